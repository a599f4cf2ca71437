using System;
using System.Collections.Generic;
using RAMaths;
using RAGeometry;
using OpenGL = Tao.OpenGl.Gl;

namespace RAModel
{
	/// <summary>
	/// A link moved by its previous joint. Its origin frame is the end frame of the link before
	/// it, its end frame adds its own joint's DH transform.
	/// </summary>
	public abstract class RALink: RABaseLink
	{
		protected RAJoint previousJoint;
		protected RAJoint nextJoint;
		protected RARobotClass parentRobot;
		
		protected RALinkGraphicProperty linkGraphicProperty = new RALinkGraphicProperty();
		protected RALinkMassProperty linkMassProperty = new RALinkMassProperty();
		protected RALinkCGProperty linkCGProperty = new RALinkCGProperty();
		
		protected internal double linkLength;
		protected internal double twistAngle;
		protected internal double jointAngle;
		
		protected Matrix transformation = Identity();
		protected Matrix transEndF = Identity();
		protected List<Matrix> simTransListOriginF = new List<Matrix>();
		protected List<Matrix> simTransListEndF = new List<Matrix>();
		protected int callListID;
		protected object matrixLock = new object();
		
		protected Vector twistTop = new Vector();
		protected Vector twistBottom = new Vector();
		protected Vector twistRateTop = new Vector();
		protected Vector twistRateBottom = new Vector();
		
		bool showDHVisualize;
		DHVisualize dhVisualize;
		
		#region Properties
		public RAJoint PreviousJoint {
			get {return previousJoint;}
		}
		
		public RAJoint NextJoint {
			get {return nextJoint;}
		}
		
		public RARobotClass ParentRobot {
			get {return parentRobot;}
			set {parentRobot = value;}
		}
		
		public RALinkGraphicProperty LinkGraphicProperty {
			get {return linkGraphicProperty;}
		}
		
		public RALinkMassProperty LinkMassProperty {
			get {return linkMassProperty;}
		}
		
		public RALinkCGProperty LinkCGProperty {
			get {return linkCGProperty;}
		}
		
		public Matrix Transformation {
			get {return transformation;}
			set {lock (matrixLock) {transformation = value;}}
		}
		
		public Matrix TransEndF {
			get {return transEndF;}
			set {lock (matrixLock) {transEndF = value;}}
		}
		
		public List<Matrix> SimTransListOriginF {
			get {return simTransListOriginF;}
			set {simTransListOriginF = value;}
		}
		
		public List<Matrix> SimTransListEndF {
			get {return simTransListEndF;}
			set {simTransListEndF = value;}
		}
		
		public Vector TwistTop {
			get {return twistTop;}
			set {twistTop = value;}
		}
		
		public Vector TwistBottom {
			get {return twistBottom;}
			set {twistBottom = value;}
		}
		
		public Vector TwistRateTop {
			get {return twistRateTop;}
			set {twistRateTop = value;}
		}
		
		public Vector TwistRateBottom {
			get {return twistRateBottom;}
			set {twistRateBottom = value;}
		}
		
		public bool ShowDHVisualize {
			get {return showDHVisualize;}
			set {showDHVisualize = value;}
		}
		
		public DHVisualize DHVisualize {
			get {return dhVisualize;}
			set {dhVisualize = value;}
		}
		#endregion
		
		static Matrix Identity()
		{
			Matrix identity = new Matrix(4, 4);
			identity.SetIdentity();
			return identity;
		}
		
		/// <summary>
		/// Takes the link's constant DH values from its previous joint.
		/// </summary>
		internal virtual void UpdateDH()
		{
		}
		
		internal override void Populate3DModel()
		{
			UpdateDH();
		}
		
		// Drawn from the origin frame after the joint angle of a turning joint.
		internal virtual void DrawFirstPart()
		{
		}
		
		// Drawn after the joint offset of a sliding joint; ends on the end frame.
		internal virtual void DrawSecondPart()
		{
		}
		
		/// <summary>
		/// Draws the link at its pose of the given frame: frame 0 is the display pose, a later
		/// frame one of the last analysis.
		/// </summary>
		internal override void Draw(int _frame)
		{
			double b, theta, a, alpha;
			previousJoint.GetDHParams(_frame, out b, out theta, out a, out alpha);
			float[] originF = new float[16];
			lock (matrixLock)
			{ (_frame == 0 ? transformation : simTransListOriginF[_frame]).GetColumnMajor(originF); }
			
			OpenGL.glPushMatrix();
			OpenGL.glMultMatrixf(originF);
			if (showDHVisualize && parentRobot.MarkerMode == MarkerMode.DHVisualize)
			{
				DrawDHVisualize(b * 1000, theta * 180 / Math.PI, a * 1000, alpha * 180 / Math.PI);
			}
			OpenGL.glColor3fv(linkGraphicProperty.GetColorVector());
			if (previousJoint is RARevoluteJoint)
			{
				OpenGL.glRotated(theta * 180 / Math.PI, 0, 0, 1);
			}
			DrawFirstPart();
			if (previousJoint is RAPrismaticJoint)
			{
				OpenGL.glTranslated(0, 0, b * 1000);
			}
			DrawSecondPart();
			OpenGL.glPopMatrix();
		}
		
		/// <summary>
		/// Axes that start on the origin frame and move through the DH parameters in their order:
		/// a single parameter over 50 steps of the robot's DHVisualizeIndex, the ones before it
		/// already applied, or all four over 200 steps, 50 each.
		/// </summary>
		void DrawDHVisualize(double _jointOffset, double _jointAngle, double _linkLength, double _twistAngle)
		{
			double progress = parentRobot.DHVisualizeIndex / 50.0;
			if (dhVisualize != DHVisualize.All)
			{
				progress = (int)dhVisualize + Math.Min(progress, 1);
			}
			OpenGL.glPushMatrix();
			OpenGL.glTranslated(0, 0, _jointOffset * Phase(progress, 0));
			OpenGL.glRotated(_jointAngle * Phase(progress, 1), 0, 0, 1);
			OpenGL.glTranslated(_linkLength * Phase(progress, 2), 0, 0);
			OpenGL.glRotated(_twistAngle * Phase(progress, 3), 1, 0, 0);
			RAAxes.Draw(100, 2);
			OpenGL.glPopMatrix();
		}
		
		static double Phase(double _progress, int _parameter)
		{
			return Math.Max(0, Math.Min(1, _progress - _parameter));
		}
		
		// Inverse dynamics: the twists of the first link, with gravity entering through the base.
		internal virtual void PopulateTwistAndTwistRateFirstLink(int _frame)
		{
		}
		
		// Inverse dynamics: the twists from the link before, for links after the first.
		internal virtual void PopulateTwistAndTwistRate(int _frame)
		{
		}
	}
}
