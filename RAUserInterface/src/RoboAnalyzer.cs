using System;
using System.Drawing;
using System.Windows.Forms;
using RAModel;

namespace RAUserInterface
{
	/// <summary>
	/// The main form: the browser on the left, the 3D view above the DH table on the right.
	/// DockPanelSuite has no theme here, so the dock contents are hosted as child forms.
	/// </summary>
	public class RoboAnalyzer : Form
	{
		Model3DForm model3DForm;
		BrowserForm browserForm;
		DHParamForm dhParamForm;
		GraphForm graphForm;
		
		public Model3DForm Model3DForm {
			get {return model3DForm;}
		}
		
		public BrowserForm BrowserForm {
			get {return browserForm;}
		}
		
		public GraphForm GraphForm {
			get {return graphForm;}
		}
		
		public RoboAnalyzer()
		{
			Text = "RoboAnalyzer";
			ClientSize = new Size(1260, 980);
			StartPosition = FormStartPosition.Manual;
			Location = new Point(0, 0);
			SplitContainer mainSplit = new SplitContainer();
			mainSplit.Dock = DockStyle.Fill;
			Controls.Add(mainSplit);
			mainSplit.SplitterDistance = 260;
			SplitContainer viewSplit = new SplitContainer();
			viewSplit.Dock = DockStyle.Fill;
			viewSplit.Orientation = Orientation.Horizontal;
			mainSplit.Panel2.Controls.Add(viewSplit);
			viewSplit.SplitterDistance = 600;
			ToolStrip toolStrip = new ToolStrip();
			toolStrip.Items.Add("FKin", null, new EventHandler(cmdFKin_Click));
			toolStrip.Items.Add("IDyn", null, new EventHandler(cmdIDyn_Click));
			toolStrip.Items.Add("FDyn", null, new EventHandler(cmdFDyn_Click));
			toolStrip.Items.Add("Wrist IKin", null, new EventHandler(cmdWristIKin_Click));
			Controls.Add(toolStrip);
			
			// The 3D view's GL context is made current before any robot is built.
			model3DForm = new Model3DForm();
			Host(model3DForm, viewSplit.Panel1);
			model3DForm.MakeCurrent();
			browserForm = new BrowserForm(this);
			Host(browserForm, mainSplit.Panel1);
			dhParamForm = new DHParamForm(this);
			Host(dhParamForm, viewSplit.Panel2);
			graphForm = new GraphForm(this);
			graphForm.StartPosition = FormStartPosition.Manual;
			graphForm.Location = new Point(600, 40);
			// Closing the graph hides it, so that a later plot can show it again.
			graphForm.FormClosing += delegate(object sender, FormClosingEventArgs e) { e.Cancel = true; graphForm.Hide(); };
		}
		
		// Forward kinematics on the current motion type; the view then plays it.
		void cmdFKin_Click(object sender, EventArgs e)
		{
			browserForm.ClearControlsForNewSimulation();
			if (RAGlobalClass.ActiveRobot.AnalyzeFKin()) {
				browserForm.PopulateResults(false);
				model3DForm.Play();
			}
		}
		
		// Inverse dynamics along a forward kinematics run on the current motion type.
		void cmdIDyn_Click(object sender, EventArgs e)
		{
			browserForm.ClearControlsForNewSimulation();
			if (RAGlobalClass.ActiveRobot.AnalyzeFKin() && RAGlobalClass.ActiveRobot.AnalyzeIDyn()) {
				browserForm.PopulateResults(true);
				model3DForm.Play();
			}
		}
		
		// The motion under gravity alone; the view then plays it.
		void cmdFDyn_Click(object sender, EventArgs e)
		{
			browserForm.ClearControlsForNewSimulation();
			if (RAGlobalClass.ActiveRobot.AnalyzeFDyn()) {
				browserForm.PopulateResults(false);
				model3DForm.Play();
			}
		}
		
		// A window with the wrist inverse kinematics, which builds its solutions in the DH form.
		void cmdWristIKin_Click(object sender, EventArgs e)
		{
			UserControlWrist wrist = new UserControlWrist(dhParamForm);
			Form wristForm = new Form();
			wristForm.Text = "Wrist IKin";
			wristForm.StartPosition = FormStartPosition.Manual;
			wristForm.Location = new Point(300, 80);
			wristForm.ClientSize = wrist.Size;
			wrist.Dock = DockStyle.Fill;
			wristForm.Controls.Add(wrist);
			wristForm.Show();
		}
		
		static void Host(Form _form, Control _parent)
		{
			_form.TopLevel = false;
			_form.FormBorderStyle = FormBorderStyle.None;
			_form.Dock = DockStyle.Fill;
			_parent.Controls.Add(_form);
			_form.Show();
		}
	}
}
