/*
 * Draws and updates a link whose previous joint is prismatic: UpdateDH copies the joint angle,
 * length and twist from that joint, DrawFirstPart renders a hollow box around the slide and turns
 * by the joint angle, and DrawSecondPart renders the solid arm.
 */
using System.Drawing;
using OpenGL = Tao.OpenGl.Gl;
using RAMaths;
using RAGeometry;
 namespace RAModel{ 
public class RALinkPE : RALinkPR
{

  // Constructor.
  public RALinkPE(RAJoint _prevJoint, Color _color)
  {
   previousJoint = _prevJoint;
   nextJoint = null; 
   linkGraphicProperty.Color = _color; 
  }

public RALinkPE() { }

  // Drawing function.
  internal override void DrawFirstPart()
  {
    
      //draw the base cube
   OpenGL.glTranslated(0, 0, -delta);
   // The shell is 2*delta deep and, after the -delta shift, is centred on the joint origin; the
   // next translate returns to that origin before the z rotation.
   RACubeShell _cube = new RACubeShell(linkGraphicProperty.Dimension2, linkGraphicProperty.Dimension1, 
   linkGraphicProperty.Dimension2, linkGraphicProperty.Dimension1, delta*2);
   _cube.Draw();
   // move along prismatic joint
   OpenGL.glTranslated(0, 0, delta);
   OpenGL.glRotated(jointAngle, 0, 0, 1);
  
  }
  // Drawing function.
  internal override void DrawSecondPart()
  {
    
     // draw the extension arm
  OpenGL.glRotated(90, 0, 1, 0);
  // After the 90 degree turn about y, local z runs along the original x, so the arm starts
  // Dimension2 out; e.g. linkLength 1.0 and Dimension2 0.1 give a 0.9 long box.
  OpenGL.glTranslated(0, 0, linkGraphicProperty.Dimension2);
  RACube _cube = new RACube(linkGraphicProperty.Dimension2,linkGraphicProperty.Dimension2,
  linkLength - linkGraphicProperty.Dimension2);
  _cube.Draw();
   }

    // Update function. Override the base function
    internal override void UpdateDH()
    {
      // The cast throws InvalidCastException unless previousJoint is a RAPrismaticJoint.
      RAPrismaticJoint _prismaticJoint=(RAPrismaticJoint)previousJoint;
      jointAngle = _prismaticJoint.JointAngle;
      linkLength = _prismaticJoint.JointLength;
      twistAngle = _prismaticJoint.TwistAngle;

    }
    

 

}
}
