using System;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics;
using Tao.OpenGl;
using WeifenLuo.WinFormsUI.Docking;
using RAGeometry;
using RAMaths;
using RAModel;

namespace RAUserInterface
{
	/// <summary>
	/// The 3D view: an OpenTK GLControl gives the GL context, Tao's Gl and Glu draw the world axes
	/// and the active robot at its current frame, in millimetres.
	/// </summary>
	public class Model3DForm : DockContent
	{
		GLControl glControl;
		// The robot's reach in millimetres, which the camera fits.
		double reach = 500;
		// Plays the frames of the last analysis.
		Timer playbackTimer = new Timer();
		
		public Model3DForm()
		{
			Text = "3D Model";
			glControl = new GLControl(new GraphicsMode(32, 24));
			glControl.Dock = DockStyle.Fill;
			glControl.Paint += new PaintEventHandler(glControl_Paint);
			Controls.Add(glControl);
			playbackTimer.Interval = 50;
			playbackTimer.Tick += new EventHandler(playbackTimer_Tick);
		}
		
		internal void MakeCurrent()
		{
			// Reading the handle creates the window and with it the GL context.
			IntPtr handle = glControl.Handle;
			glControl.MakeCurrent();
		}
		
		/// <summary>
		/// Fits the camera to the active robot after it is built or its DH values change.
		/// </summary>
		public void UpdateView()
		{
			reach = 100;
			foreach (RAJoint iJoint in RAGlobalClass.ActiveRobot.JointList) {
				RARevoluteJoint revolute = iJoint as RARevoluteJoint;
				double offset = (revolute != null) ? revolute.JointOffset : Math.Max(Math.Abs(iJoint.JVInitial), Math.Abs(iJoint.JVFinal));
				reach += Math.Abs(iJoint.JointLength) + Math.Abs(offset);
			}
			UpdateWorld();
		}
		
		/// <summary>
		/// Redraws the world.
		/// </summary>
		public void UpdateWorld()
		{
			glControl.Invalidate();
		}
		
		/// <summary>
		/// Shows the analysed frames from 1 to the last one, and stays on the last.
		/// </summary>
		internal void Play()
		{
			RAGlobalClass.ActiveRobot.CurrentFrame = 0;
			playbackTimer.Start();
		}
		
		internal void StopPlayback()
		{
			playbackTimer.Stop();
		}
		
		void playbackTimer_Tick(object sender, EventArgs e)
		{
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			if (robot.CurrentFrame >= robot.TimeList.Count - 1) {
				playbackTimer.Stop();
				return;
			}
			robot.CurrentFrame = robot.CurrentFrame + 1;
			UpdateWorld();
		}
		
		void glControl_Paint(object sender, PaintEventArgs e)
		{
			glControl.MakeCurrent();
			Gl.glViewport(0, 0, glControl.Width, glControl.Height);
			Gl.glClearColor(1, 1, 1, 1);
			Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
			Gl.glEnable(Gl.GL_DEPTH_TEST);
			Gl.glEnable(Gl.GL_NORMALIZE);
			Gl.glEnable(Gl.GL_LIGHT0);
			Gl.glEnable(Gl.GL_COLOR_MATERIAL);
			Gl.glColorMaterial(Gl.GL_FRONT_AND_BACK, Gl.GL_AMBIENT_AND_DIFFUSE);
			
			Gl.glMatrixMode(Gl.GL_PROJECTION);
			Gl.glLoadIdentity();
			Glu.gluPerspective(45, Math.Max(1, glControl.Width) / (double)Math.Max(1, glControl.Height), reach / 20, reach * 10);
			Gl.glMatrixMode(Gl.GL_MODELVIEW);
			Gl.glLoadIdentity();
			double distance = 2.0 * reach;
			Glu.gluLookAt(0.45 * distance, -0.6 * distance, 0.65 * distance, 0, 0, 0, 0, 0, 1);
			Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_POSITION, new float[] {1, -1, 2, 0});
			
			RAAxes.Draw((float)(reach / 4), 2);
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			if (robot != null) {
				Gl.glEnable(Gl.GL_LIGHTING);
				robot.BaseLink.Draw(0);
				foreach (RALink iLink in robot.LinkList) {
					iLink.Draw(robot.CurrentFrame);
				}
				Gl.glDisable(Gl.GL_LIGHTING);
				DrawMarker(robot);
			}
			glControl.SwapBuffers();
		}
		
		// EE configuration marks the last link's end frame, link configuration the chosen link's.
		void DrawMarker(RARobotClass _robot)
		{
			RALink marked = null;
			if (_robot.MarkerMode == MarkerMode.EEConfig) {
				marked = _robot.LinkList[_robot.DOF - 1];
			} else if (_robot.MarkerMode == MarkerMode.LinkConfig) {
				marked = _robot.LinkList[_robot.LinkConfigIndex];
			}
			if (marked == null) {
				return;
			}
			float[] endF = new float[16];
			(_robot.CurrentFrame == 0 ? marked.TransEndF : marked.SimTransListEndF[_robot.CurrentFrame]).GetColumnMajor(endF);
			Gl.glPushMatrix();
			Gl.glMultMatrixf(endF);
			RAAxes.Draw((float)(reach / 5), 3);
			Gl.glPopMatrix();
		}
	}
}
