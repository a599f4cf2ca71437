using System;
using System.Drawing;
using OpenGL = Tao.OpenGl.Gl;
using RAMaths;
using RAGeometry;

namespace RAModel
{
	/// <summary>
	/// Link after a prismatic joint, before a revolute one; its joint rules serve every link that
	/// slides.
	/// </summary>
	public class RALinkPR : RALink
	{
		public RALinkPR(RAJoint _previousJoint, RAJoint _nextJoint, Color _color)
		{
			previousJoint = _previousJoint;
			nextJoint = _nextJoint;
			linkGraphicProperty.Color = _color;
		}
		
		public RALinkPR() { }
		
		// A square housing around the sliding joint, then the turn by the constant joint angle.
		internal override void DrawFirstPart()
		{
			OpenGL.glTranslated(0, 0, -delta);
			RACubeShell _cube = new RACubeShell(linkGraphicProperty.Dimension2, linkGraphicProperty.Dimension1,
				linkGraphicProperty.Dimension2, linkGraphicProperty.Dimension1, delta * 2);
			_cube.Draw();
			OpenGL.glTranslated(0, 0, delta);
			OpenGL.glRotated(jointAngle, 0, 0, 1);
		}
		
		// The arm along x to the next joint, then the twist and the next joint's housing.
		internal override void DrawSecondPart()
		{
			OpenGL.glPushMatrix();
			OpenGL.glRotated(90, 0, 1, 0);
			new RACube(linkGraphicProperty.Dimension2, linkGraphicProperty.Dimension2, linkLength).Draw();
			OpenGL.glPopMatrix();
			OpenGL.glTranslated(linkLength, 0, 0);
			OpenGL.glRotated(twistAngle, 1, 0, 0);
			OpenGL.glTranslated(0, 0, -2 * delta);
			DrawNextJointHousing();
		}
		
		protected virtual void DrawNextJointHousing()
		{
			new RACylinder(linkGraphicProperty.Dimension2, 4 * delta).Draw();
		}
		
		internal override void UpdateDH()
		{
			UpdatePrismaticDH(this);
		}
		
		internal override void PopulateTwistAndTwistRateFirstLink(int _frame)
		{
			PopulatePrismaticTwistFirstLink(this, _frame);
		}
		
		internal override void PopulateTwistAndTwistRate(int _frame)
		{
			PopulatePrismaticTwist(this, _frame);
		}
		
		// Throws InvalidCastException if the previous joint is not an RAPrismaticJoint.
		internal static void UpdatePrismaticDH(RALink _link)
		{
			RAPrismaticJoint _prismaticJoint = (RAPrismaticJoint)_link.PreviousJoint;
			_link.jointAngle = _prismaticJoint.JointAngle;
			_link.linkLength = _prismaticJoint.JointLength;
			_link.twistAngle = _prismaticJoint.TwistAngle;
		}
		
		// The first link slides along the base z axis; gravity enters as the base's acceleration.
		internal static void PopulatePrismaticTwistFirstLink(RALink _link, int _frame)
		{
			RAGravityProperty _gravity = RAGlobalClass.ActiveRobot.GravityProperty;
			_link.TwistTop = new Vector(0, 0, 0);
			_link.TwistBottom = new Vector(0, 0, _link.PreviousJoint.VelocityList[_frame]);
			_link.TwistRateTop = new Vector(0, 0, 0);
			_link.TwistRateBottom = new Vector(-_gravity.Gx, -_gravity.Gy,
				-_gravity.Gz + _link.PreviousJoint.AccelerationList[_frame]);
		}
		
		// The parent's twists carried to this link's origin frame, plus this link's slide along z
		// and its Coriolis term 2 w x (b' z).
		internal static void PopulatePrismaticTwist(RALink _link, int _frame)
		{
			RALink _parentLink = _link.ParentRobot.LinkList[_link.Index - 1];
			double _jointOffset, _jointAngle, _jointLength, _twistAngle;
			_parentLink.PreviousJoint.GetDHParams(_frame, out _jointOffset, out _jointAngle, out _jointLength, out _twistAngle);
			double _velocity = _link.PreviousJoint.VelocityList[_frame];
			double _acceleration = _link.PreviousJoint.AccelerationList[_frame];
			double _cTheta = Math.Cos(_jointAngle);
			double _sTheta = Math.Sin(_jointAngle);
			double _cAlpha = Math.Cos(_twistAngle);
			double _sAlpha = Math.Sin(_twistAngle);
			Vector _rji = new Vector(_jointLength * _cTheta, _jointLength * _sTheta, _jointOffset);
			
			Vector _w = _parentLink.TwistTop;
			Vector _wxr = Vector.Cross(_w, _rji);
			_link.TwistTop = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, _cAlpha, _sAlpha, _w);
			_link.TwistRateTop = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, _cAlpha, _sAlpha, _parentLink.TwistRateTop);
			_link.TwistBottom = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, _cAlpha, _sAlpha, _parentLink.TwistBottom + _wxr)
				+ new Vector(0, 0, _velocity);
			Vector _rate = _parentLink.TwistRateBottom + Vector.Cross(_parentLink.TwistRateTop, _rji) + Vector.Cross(_w, _wxr);
			_link.TwistRateBottom = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, _cAlpha, _sAlpha, _rate)
				+ new Vector(0, 0, _acceleration) + Vector.Cross(_link.TwistTop, new Vector(0, 0, 2 * _velocity));
		}
	}
	
	/// <summary>
	/// Link between two prismatic joints.
	/// </summary>
	public class RALinkPP : RALinkPR
	{
		public RALinkPP(RAJoint _previousJoint, RAJoint _nextJoint, Color _color)
			: base(_previousJoint, _nextJoint, _color)
		{
		}
		
		protected override void DrawNextJointHousing()
		{
			new RACube(linkGraphicProperty.Dimension2, linkGraphicProperty.Dimension2, 4 * delta).Draw();
		}
	}
	
	/// <summary>
	/// Link after a revolute joint, before a prismatic one; it keeps RALinkRR's joint rules.
	/// </summary>
	public class RALinkRP : RALinkRR
	{
		public RALinkRP(RAJoint _previousJoint, RAJoint _nextJoint, Color _color)
			: base(_previousJoint, _nextJoint, _color)
		{
		}
		
		// The arm's tip holds the square housing of the sliding joint that follows.
		internal override void DrawSecondPart()
		{
			OpenGL.glTranslated(linkLength, 0, 0);
			OpenGL.glRotated(twistAngle, 1, 0, 0);
			OpenGL.glTranslated(0, 0, -2 * delta);
			new RACube(linkGraphicProperty.Dimension2, linkGraphicProperty.Dimension2, 4 * delta).Draw();
		}
	}
	
	/// <summary>
	/// Mesh link after a prismatic joint: RAVirtualRobotLinkRX's reading and drawing with
	/// RALinkPR's joint rules.
	/// </summary>
	public class RAVirtualRobotLinkPX : RAVirtualRobotLinkRX
	{
		public RAVirtualRobotLinkPX(RAJoint _prevJoint, RAJoint _nextJoint, Color _color, string _fileName, double _scale)
			: base(_prevJoint, _nextJoint, _color, _fileName, _scale)
		{
		}
		
		internal override void UpdateDH()
		{
			RALinkPR.UpdatePrismaticDH(this);
		}
		
		internal override void PopulateTwistAndTwistRateFirstLink(int _frame)
		{
			RALinkPR.PopulatePrismaticTwistFirstLink(this, _frame);
		}
		
		internal override void PopulateTwistAndTwistRate(int _frame)
		{
			RALinkPR.PopulatePrismaticTwist(this, _frame);
		}
	}
}
