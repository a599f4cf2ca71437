using OpenGL = Tao.OpenGl.Gl;
using RAGeometry;

namespace RAModel
{
	/// <summary>
	/// What stands under the first joint; the plain base link draws nothing.
	/// </summary>
	public class RABaseLink: RAObject
	{
		// Half the length of a drawn joint housing, in millimetres.
		protected double delta = 30;
		
		internal virtual void Populate3DModel()
		{
		}
		
		internal virtual void Draw(int _frame)
		{
		}
	}
	
	/// <summary>
	/// A round pedestal under a first joint that turns.
	/// </summary>
	public class RABaseLinkRevolute: RABaseLink
	{
		public RABaseLinkRevolute(RAJoint _joint)
		{
		}
		
		internal override void Draw(int _frame)
		{
			OpenGL.glPushMatrix();
			OpenGL.glColor3f(0.4f, 0.4f, 0.4f);
			OpenGL.glTranslated(0, 0, -delta - 100);
			new RACylinder(40, 100).Draw();
			OpenGL.glPopMatrix();
		}
	}
	
	/// <summary>
	/// A square pedestal under a first joint that slides.
	/// </summary>
	public class RABaseLinkPrismatic: RABaseLink
	{
		public RABaseLinkPrismatic(RAJoint _joint)
		{
		}
		
		internal override void Draw(int _frame)
		{
			OpenGL.glPushMatrix();
			OpenGL.glColor3f(0.4f, 0.4f, 0.4f);
			OpenGL.glTranslated(0, 0, -delta - 100);
			new RACube(40, 40, 100).Draw();
			OpenGL.glPopMatrix();
		}
	}
}
