/*
 * Models a link driven by a revolute joint: UpdateDH pulls offset, length and twist from the
 * previous joint, the two draw parts emit OpenGL geometry for the housing, arm and next-joint
 * stub, and the Populate methods compute twists for inverse dynamics.
 * PopulateTwistAndTwistRateFirstLink seeds the first link from its joint rates and gravity, and
 * PopulateTwistAndTwistRate builds each later link from values already stored on the link before
 * it, so links must be processed in index order for a frame.
 */
using System;
using System.Drawing;
using OpenGL = Tao.OpenGl.Gl;
using RAMaths;
using RAGeometry;
using System.Windows.Forms;
 namespace RAModel
{
public class RALinkRR : RALink
{
  // Offset before the joint offset.
  protected double jointOffset;
  public double JointOffset
  {
  get { return jointOffset; }
  set
  {
      jointOffset = value; 
  }
  }
 

  // Constructor.
  public RALinkRR( RAJoint _previousJoint, RAJoint _nextJoint, Color _color )
  {
    previousJoint = _previousJoint;
    nextJoint     = _nextJoint;
    // assign the colour
    linkGraphicProperty.Color = _color; 
  }
  public RALinkRR() { }
  // Drawing function.
  internal override void DrawFirstPart()
  {
   // The -delta shift makes the housing of length jointOffset + 2*delta stick out delta beyond
   // both ends of the offset.
   OpenGL.glTranslated(0, 0, -delta);
  RACylinderShell _cyl = new RACylinderShell(linkGraphicProperty.Dimension2, linkGraphicProperty.Dimension1, 
  jointOffset + 2 * delta);
  _cyl.Draw();

   // Net translation so far is jointOffset along z; the push and pop keep the arm's rotation out
   // of the frame DrawSecondPart starts from.
   OpenGL.glTranslated(0, 0, jointOffset + delta);
   OpenGL.glPushMatrix();
   OpenGL.glRotated(90, 0, 1, 0);
   OpenGL.glTranslated(0, 0, linkGraphicProperty.Dimension1 * 0.5);
    // The arm starts half Dimension1 out, so its length is linkLength - 0.5*Dimension1; e.g.
    // linkLength 1.0 and Dimension1 0.2 give 0.9.
    RACylinder _cylinder = new RACylinder(linkGraphicProperty.Dimension2,linkLength-linkGraphicProperty.Dimension1 * 0.5);
   _cylinder.Draw();
   OpenGL.glPopMatrix();
  }

  // Drawing function.
  internal override void DrawSecondPart()
  {
   // Moves along x by the link length and then twists about x; glRotated takes degrees.
   OpenGL.glTranslated(linkLength, 0, 0);
   OpenGL.glRotated(twistAngle, 1, 0, 0);
   // The -2*delta shift centres the 4*delta stub on the next joint's origin.
   OpenGL.glTranslated(0, 0, -2 * delta);
  
    RACylinder _cylinder = new RACylinder(linkGraphicProperty.Dimension2,4*delta);
   _cylinder.Draw(); 
  }

    // Update function. Override the base function
    internal override void UpdateDH()
    {
      // The cast throws InvalidCastException unless previousJoint is a RARevoluteJoint.
      RARevoluteJoint _rotateJoint = (RARevoluteJoint)previousJoint ;
      jointOffset= _rotateJoint.JointOffset ;
      linkLength = _rotateJoint.JointLength ;
      twistAngle = _rotateJoint.TwistAngle;
    }

    // This function is mainly for inverse dynamics
   internal override void PopulateTwistAndTwistRateFirstLink(int _frame)
    {

        RAGravityProperty _gravity = RAGlobalClass.ActiveRobot.GravityProperty;

        // Both lists are indexed by frame, so the frame must lie within their range.
        double _velocity = previousJoint.VelocityList[_frame];
        double _acceleration = previousJoint.AccelerationList[_frame];

        // Twist top and twist bottom.
        twistTop    = new Vector(0, 0, _velocity);
        // With twistTop = (0, 0, v), b1 below is zero and twistRateTop reduces to (0, 0,
        // acceleration); e.g. v 2, a 3 gives (0, 0, 3).
        twistBottom = new Vector(0, 0, 0);
        // Twist rate top and bottom.
        Vector _b1 = new Vector(twistTop.Y, -twistTop.X, 0);
        twistRateTop = new Vector(_b1.X * twistTop.Z, _b1.Y * twistTop.Z, _acceleration + _b1.Z * _velocity);
        // Negated gravity stands in as the base's linear acceleration; the default (0, -9.81, 0)
        // gives (0, 9.81, 0), which later links add in through their parent's bottom rate.
        twistRateBottom = new Vector(-_gravity.Gx, -_gravity.Gy, -_gravity.Gz);
      }


    // This function is mainly for inverse dynamics, link ID starts from the 2nd link.
    internal override void PopulateTwistAndTwistRate( int _frame )
      {
        // Get the parent link from the list.
        RALink _parentLink = parentRobot.LinkList[index - 1];
        // Reads the parent link and joint at index - 1, so index must be at least 1.
        RAJoint _joint = parentRobot.JointList[index - 1];

        Vector _twistTop = _parentLink.TwistTop;
        Vector _twistBottom = _parentLink.TwistBottom;
        Vector _twistRateTop = _parentLink.TwistRateTop;
        Vector _twistRateBottom = _parentLink.TwistRateBottom;

        double _jointOffset, _jointAngle, _jointLength, _twistAngle;
        _joint.GetDHParams(_frame, out _jointOffset, out _jointAngle, out _jointLength, out _twistAngle);
        double _velocity = previousJoint.VelocityList[_frame];
        double _acceleration = previousJoint.AccelerationList[_frame];
        double _cTheta = Math.Cos(_jointAngle);
        double _sTheta = Math.Sin(_jointAngle);
        double _cAlpha = Math.Cos(_twistAngle);
        double _sAlpha = Math.Sin(_twistAngle);
        // _rji is built from this frame's DH values as (a cos theta, a sin theta, d).
        Vector _rji = new Vector(_jointLength * _cTheta, _jointLength * _sTheta, _jointOffset);

        // The parent's angular twist goes through QTransposeVector with this joint's angles, then
        // the joint velocity is added on z.
        twistTop = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, _cAlpha, _sAlpha, _twistTop) + new Vector(0, 0, _velocity);
        // Both cross products use the parent's twist (local _twistTop), not the field twistTop
        // just assigned.
        Vector _wxr = Vector.Cross(_twistTop, _rji);
        Vector _centripetal = Vector.Cross(_twistTop, _wxr);
        Vector _tempSum = _twistBottom + _wxr;
        twistBottom = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, _cAlpha, _sAlpha, _tempSum);

        // Twist rate top and bottom.
        Vector _b1 = new Vector(twistTop.Y, -twistTop.X, 0);
        Vector _temp3 = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, _cAlpha, _sAlpha, _twistRateTop);
        twistRateTop = new Vector();
        twistRateTop.X = _temp3.X + _b1.X * _velocity;
        twistRateTop.Y = _temp3.Y + _b1.Y * _velocity;
        twistRateTop.Z = _temp3.Z + _b1.Z * _velocity + _acceleration;
        // Like _wxr, this uses the parent's twist rate (local _twistRateTop); the summed parent
        // bottom rate, rate cross r and centripetal term go through QTransposeVector.
        Vector _temp4 = Vector.Cross(_twistRateTop, _rji);
        Vector _temp5 = _twistRateBottom + _temp4 + _centripetal;
        twistRateBottom = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, _cAlpha, _sAlpha, _temp5);
      }



}
}
