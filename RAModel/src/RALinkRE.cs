/*
 * Revolute link that keeps RALinkRR's first-part drawing but overrides DrawSecondPart to draw
 * nothing, while UpdateDH copies offset, length and twist from the previous joint, which must be a
 * RARevoluteJoint.
 */
using System.Drawing;
using OpenGL = Tao.OpenGl.Gl;
using RAMaths;
using RAGeometry;
 namespace RAModel{ 
public class RALinkRE : RALinkRR
{

  // Constructor.
  public RALinkRE(RAJoint _prevJoint, Color _color)
  {
   previousJoint = _prevJoint;
   nextJoint = null; 
   linkGraphicProperty.Color = _color; 
  }
  public RALinkRE() { }
  // Drawing function.
  internal override void DrawSecondPart()
  {
  }

   

    // Update function. Override the base function
    internal override void UpdateDH()
    {
      RARevoluteJoint _rotateJoint=(RARevoluteJoint)previousJoint;
      jointOffset=_rotateJoint.JointOffset ;
   linkLength=_rotateJoint.JointLength ;
   twistAngle=_rotateJoint.TwistAngle;

    }
}

  
}
