/*
 * Drives the RoboAnalyzer main form and the forms it owns (DH parameters, browser tree, 3D model,
 * graphs, wrist control) the way a user would. The tests set private combo boxes, grid cells and
 * text boxes, invoke private event handlers by reflection, and then check
 * RAGlobalClass.ActiveRobot, the result tree and the label texts. xUnit builds a new FormTests,
 * and so a new main form, for each test. State is still shared through the static active robot and
 * the thread culture, which is why the assembly turns off test parallelization. Choose, Labels,
 * ResultNode and Play give the tests short ways to pick a preset, read a 4x4 matrix display, reach
 * a result plot and run playback.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using Thread = System.Threading.Thread;
using System.Windows.Forms;
using RAGeometry;
using RAModel;
using Tao.OpenGl;
using RAUserInterface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RoboAnalyzer.Tests
{
	/// <summary>
	/// The program's jobs through the forms as RoboAnalyzer builds them; private controls and
	/// handlers are reached by reflection, as a click would reach them.
	/// </summary>
	public class FormTests
	{
		/// <summary>
		/// These flags find public and private instance members. Static members are not found, and
		/// neither are private members declared on a base class.
		/// </summary>
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		RAUserInterface.RoboAnalyzer mainForm;
		
		public FormTests()
		{
			// The mesh arms open their STL files relative to the program's folder.
			Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(new Uri(typeof(FormTests).Assembly.CodeBase).LocalPath);
			// Building the form creates the default 2R arm as the active robot, and that is the
			// state StartShowsThe2RArm checks.
			mainForm = new RAUserInterface.RoboAnalyzer();
		}
		
		/// <summary>
		/// GetField returns null for a misspelt name, so GetValue then throws. A field of another
		/// type fails at the cast.
		/// </summary>
		internal static T Get<T>(object _owner, string _field)
		{
			return (T)_owner.GetType().GetField(_field, Members).GetValue(_owner);
		}
		
		/// <summary>
		/// Each argument must match the handler's parameters. The tests pass null as the sender
		/// where the handler ignores it. An exception thrown inside the handler reaches the test
		/// wrapped in a TargetInvocationException.
		/// </summary>
		internal static object Call(object _owner, string _method, params object[] _arguments)
		{
			return _owner.GetType().GetMethod(_method, Members).Invoke(_owner, _arguments);
		}
		
		/// <summary>
		/// The field is read again on every access, so it always gives the form's current
		/// DHParamForm.
		/// </summary>
		DHParamForm DHForm {
			get {return Get<DHParamForm>(mainForm, "dhParamForm");}
		}
		
		// Chooses a robot in the two lists and presses OK.
		void Choose(int _dof, int _robot)
		{
			// The DOF index is set and its DropDownClosed handler runs before the robot index is
			// set, the same order a user follows.
			Get<ComboBox>(DHForm, "cmbSelectDOF").SelectedIndex = _dof;
			Call(DHForm, "cmbSelectDOF_DropDownClosed", null, EventArgs.Empty);
			Get<ComboBox>(DHForm, "cmbSelectRobot").SelectedIndex = _robot;
			// Pressing OK is the step that builds the chosen robot, replacing
			// RAGlobalClass.ActiveRobot.
			Call(DHForm, "cmdOK_Click", null, EventArgs.Empty);
		}
		
		/// <summary>
		/// The first root node of the browser tree is the robot, and its children are the links
		/// Link1, Link2 and so on, in order.
		/// </summary>
		TreeNode RobotNode {
			get {return Get<TreeView>(mainForm.BrowserForm, "treeView").Nodes[0];}
		}
		
		[Fact]
		public void StartShowsThe2RArm()
		{
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			Assert.Equal(2, robot.DOF);
			// Two links of 200 each put the second link's end frame at x = 200 + 200 = 400.
			Assert.Equal(400, robot.LinkList[1].TransEndF[0, 3], 9);
			Assert.Equal(2, Get<DataGridView>(DHForm, "dGView").Rows.Count);
			Assert.Equal("Link1", RobotNode.Nodes[0].Text);
			Assert.Equal("Link2", RobotNode.Nodes[1].Text);
		}
		
		[Fact]
		public void EveryPresetOfTheListsIsBuilt()
		{
			// The number of presets in the robot list for each DOF index 0 to 5: for example, 2
			// one-DOF robots and 8 three-DOF robots, 20 in all.
			int[] robots = {2, 4, 8, 1, 1, 4};
			for (int dof = 0; dof < 6; dof++) {
				for (int r = 0; r < robots[dof]; r++) {
					Choose(dof, r);
					RARobotClass robot = RAGlobalClass.ActiveRobot;
					// The preset's name is passed as the failure message, so a failing assertion
					// names the robot.
					string chosen = Get<ComboBox>(DHForm, "cmbSelectRobot").Text;
					Assert.True(dof + 1 == robot.DOF, chosen);
					Assert.Equal(dof + 1, robot.LinkList.Count);
					Assert.Equal(dof + 1, Get<DataGridView>(DHForm, "dGView").Rows.Count);
					Assert.Equal("Link" + (dof + 1), RobotNode.Nodes[dof].Text);
				}
			}
			
			// The 2P arm built from values: its second link takes the given length.
			DHForm.Populate2P(150, 20, 30);
			Assert.Equal(150, RAGlobalClass.ActiveRobot.JointList[1].JointLength);
		}
		
		[Fact]
		public void EditingADHCellRebuildsTheArm()
		{
			DataGridView grid = Get<DataGridView>(DHForm, "dGView");
			grid.Rows[1].Cells["GridLinkLength"].Value = "300";
			// Column 4 is the link length column and row 1 is the second joint, matching the cell
			// edited above.
			Call(DHForm, "dGView_CellEndEdit", grid, new DataGridViewCellEventArgs(4, 1));
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			Assert.Equal(300, robot.JointList[1].JointLength);
			// The tip moves to x = 200 + 300 = 500.
			Assert.Equal(500, robot.LinkList[1].TransEndF[0, 3], 9);
			
			grid.Rows[0].Cells["GridTwistAngle"].Value = "90";
			Call(DHForm, "dGView_CellEndEdit", grid, new DataGridViewCellEventArgs(5, 0));
			// A 90 degree twist on joint 1 turns the second link's y axis from (0, 1, 0) to (0,
			// cos 90, sin 90) = (0, 0, 1), so entry [2, 1] becomes 1.
			Assert.Equal(1, robot.LinkList[1].TransEndF[2, 1], 9);
			
			// Text that is not a number is refused, and the cell shows the length again.
			Call(DHForm, "dGView_CellBeginEdit", grid, new DataGridViewCellCancelEventArgs(4, 1));
			grid.Rows[1].Cells["GridLinkLength"].Value = "abc";
			Call(DHForm, "dGView_CellEndEdit", grid, new DataGridViewCellEventArgs(4, 1));
			Assert.Equal("300", grid.Rows[1].Cells["GridLinkLength"].Value);
			Assert.Equal(300, robot.JointList[1].JointLength);
		}
		
		[Fact]
		public void EachRadioButtonSetsTheMotionType()
		{
			string[] buttons = {"radCubic", "radCosine", "radQuintic", "radCycloidal"};
			MotionTrajectory[] trajectories = {MotionTrajectory.CUBIC, MotionTrajectory.COSINE, MotionTrajectory.QUINTIC, MotionTrajectory.CYCLOIDAL};
			for (int i = 0; i < buttons.Length; i++) {
				// Setting Checked raises the button's change event synchronously, so the model is
				// updated without naming a handler.
				Get<RadioButton>(DHForm, buttons[i]).Checked = true;
				Assert.Equal(trajectories[i], RAGlobalClass.ActiveRobot.MotionTrajectory);
			}
		}
		
		[Fact]
		public void SelectingALinkShowsItsProperties()
		{
			TreeView tree = Get<TreeView>(mainForm.BrowserForm, "treeView");
			tree.SelectedNode = RobotNode.Nodes[1];
			// Selecting the Link2 node puts a wrapper object into the property grid. Its Mass, CG
			// and Graphic properties must be the very objects held by the link, not copies.
			object shown = Get<PropertyGrid>(mainForm.BrowserForm, "propertyGrid").SelectedObject;
			RALink link = RAGlobalClass.ActiveRobot.LinkList[1];
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(shown);
			Assert.Same(link.LinkMassProperty, properties["Mass"].GetValue(shown));
			Assert.Same(link.LinkCGProperty, properties["CG"].GetValue(shown));
			Assert.Same(link.LinkGraphicProperty, properties["Graphic"].GetValue(shown));
		}
			/// <summary>
			/// Reads the 16 labels named prefix + row + column in row-major order. For example, i =
			/// 6 reads prefix + "23", so indices 3, 7 and 11 hold the translation column.
			/// </summary>
			string[] Labels(string _prefix)
		{
			string[] texts = new string[16];
			for (int i = 0; i < 16; i++)
				texts[i] = Get<Label>(DHForm, _prefix + (i / 4 + 1) + (i % 4 + 1)).Text;
			return texts;
		}
		
		[Fact]
		public void DHVisualizationStepsThroughTheParameters()
		{
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			DataGridView grid = Get<DataGridView>(DHForm, "dGView");
			Timer timer = Get<Timer>(DHForm, "dhVisualizeTimer");
			// Link-length visualization starts on the first link and highlights that row's length
			// cell (column 4).
			Call(DHForm, "cmdDHVisualizeLinkLength_Click", null, EventArgs.Empty);
			Assert.Equal(MarkerMode.DHVisualize, robot.MarkerMode);
			Assert.True(robot.LinkList[0].ShowDHVisualize);
			Assert.Equal(DHVisualize.LinkLength, robot.LinkList[0].DHVisualize);
			Assert.Equal(System.Drawing.Color.Yellow, grid[4, 0].Style.BackColor);
			// Sixty ticks are more than the run needs: it stops with the index at 50 and turns the
			// timer off.
			for (int i = 0; i < 60; i++)
				Call(DHForm, "dhVisualizeTimer_Tick", null, EventArgs.Empty);
			Assert.Equal(50, robot.DHVisualizeIndex);
			Assert.False(timer.Enabled);
			
			// All joints: 200 steps for each joint in turn, the row highlight moving on.
			Call(DHForm, "cmdDHVisualizeAllJoints_Click", null, EventArgs.Empty);
			// 260 ticks are 200 for joint 1 and then 60 into joint 2. The highlight has therefore
			// moved to row 1, and row 0's cells are white again.
			for (int i = 0; i < 260; i++)
				Call(DHForm, "dhVisualizeTimer_Tick", null, EventArgs.Empty);
			Assert.True(robot.LinkList[1].ShowDHVisualize);
			Assert.False(robot.LinkList[0].ShowDHVisualize);
			Assert.Equal(System.Drawing.Color.Yellow, grid[3, 1].Style.BackColor);
			Assert.Equal(System.Drawing.Color.White, grid[5, 0].Style.BackColor);
			
			// Choosing None ends the visualization: the marker mode is reset, the timer stops, and
			// no link keeps its flag.
			Call(DHForm, "cmdDHVisualizeNone_Click", null, EventArgs.Empty);
			Assert.Equal(MarkerMode.Noting, robot.MarkerMode);
			Assert.False(timer.Enabled);
			Assert.False(robot.LinkList[1].ShowDHVisualize);
		}
		
		[Fact]
		public void EndEffectorAndLinkConfigurationShowTheFrames()
		{
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			Call(DHForm, "cmdEEConfigUpdate_Click", null, EventArgs.Empty);
			Assert.Equal(MarkerMode.EEConfig, robot.MarkerMode);
			// The start pose is the identity rotation with the tip at x = 400.
			Assert.Equal(new[] {"1", "0", "0", "400", "0", "1", "0", "0", "0", "0", "1", "0", "0", "0", "0", "1"}, Labels("lblEEConfig"));
			
			// Link2 with joint 1 at 90 degrees: Tx(200) in its DH frame, (0, 400) in the base frame.
			DataGridView grid = Get<DataGridView>(DHForm, "dGView");
			// Column 6 holds the joint's initial value. Setting it to 90 turns joint 1 before the
			// frames are read.
			grid.Rows[0].Cells["GridInitialValue"].Value = "90";
			Call(DHForm, "dGView_CellEndEdit", grid, new DataGridViewCellEventArgs(6, 0));
			Get<ComboBox>(DHForm, "cmbLinkConfig").SelectedIndex = 1;
			Call(DHForm, "cmdLinkConfigUpdate_Click", null, EventArgs.Empty);
			Assert.Equal(MarkerMode.LinkConfig, robot.MarkerMode);
			Assert.Equal(1, robot.LinkConfigIndex);
			// Only the first two rows are compared. Assert.Equal compares the ArraySegment with
			// the array element by element.
			Assert.Equal(new[] {"1", "0", "0", "200", "0", "1", "0", "0"}, new ArraySegment<string>(Labels("lblLinkConfig"), 0, 8));
			Get<ComboBox>(DHForm, "cmbLinkConfigRelativeTo").SelectedIndex = 1;
			Call(DHForm, "cmdLinkConfigUpdate_Click", null, EventArgs.Empty);
			// Relative to the other choice, the same frame carries joint 1's Rz(90) rotation.
			Assert.Equal(new[] {"0", "-1", "0", "0", "1", "0", "0", "400"}, new ArraySegment<string>(Labels("lblLinkConfig"), 0, 8));
		}
		
		[Fact]
		public void TheMeshArmsStandAtTheirDHChains()
		{
			// Expected tip positions (x, y, z) of the three six-DOF mesh arms, taken from the
			// translation labels 3, 7 and 11.
			string[][] tips = {new[] {"900", "0", "-335"}, new[] {"526.628", "139.692", "1100.599"}, new[] {"1293.6", "393.412", "762"}};
			for (int arm = 0; arm < 3; arm++) {
				Choose(5, arm);
				Call(DHForm, "cmdEEConfigUpdate_Click", null, EventArgs.Empty);
				string[] labels = Labels("lblEEConfig");
				Assert.Equal(tips[arm], new[] {labels[3], labels[7], labels[11]});
			}
			
			// Under a culture with a decimal comma, the KUKA facet's 0.04 m still reads as 40 mm.
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The culture is changed only while the arm is built and is restored in finally, so a
			// failing build does not leave de-DE for later tests.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try {
				Choose(5, 0);
			} finally {
				Thread.CurrentThread.CurrentCulture = culture;
			}
			var triangles = Get<System.Collections.Generic.List<RAMaths.Triangle>>(RAGlobalClass.ActiveRobot.LinkList[0], "trianglesList");
			Assert.Equal(40, triangles[0].VectorB.X, 9);
		}
		
		// The number of values that GL's feedback mode records for what _draw draws.
		static int FeedbackValues(Action _draw)
		{
			// Space for 200000 GL floats of 4 bytes each. The buffer has to be set before feedback
			// mode is entered.
			IntPtr buffer = Marshal.AllocHGlobal(4 * 200000);
			try {
				Gl.glFeedbackBuffer(200000, Gl.GL_3D, buffer);
				// In feedback mode, primitives are recorded into the buffer instead of being
				// drawn.
				Gl.glRenderMode(Gl.GL_FEEDBACK);
				Gl.glMatrixMode(Gl.GL_PROJECTION);
				// Identity projection and modelview matrices make the count depend only on what
				// _draw emits.
				Gl.glLoadIdentity();
				Gl.glMatrixMode(Gl.GL_MODELVIEW);
				Gl.glLoadIdentity();
				_draw();
				// Leaving feedback mode returns the number of values written, and the buffer is
				// freed after that.
				return Gl.glRenderMode(Gl.GL_RENDER);
			} finally {
				Marshal.FreeHGlobal(buffer);
			}
		}
		
		[Fact]
		public void ShapesDrawAlikeThroughTheirBaseType()
		{
			RACubeShell shell = new RACubeShell(0.2, 0.4, 0.2, 0.4, 0.5);
			RAConeForMarker cone = new RAConeForMarker(0.2f, 0.5f);
			RAAxes axes = new RAAxes(0.5f, 0.1f);
			RAGeometry.RAGeometry[] shapes = {shell, cone, axes};
			// Each Draw is bound through the shape's own type here, and through the RAGeometry
			// reference in the loop. Equal, non-zero counts show that both reach the same drawing
			// code.
			int[] own = {FeedbackValues(shell.Draw), FeedbackValues(cone.Draw), FeedbackValues(axes.Draw)};
			for (int i = 0; i < shapes.Length; i++) {
				Assert.True(own[i] > 0);
				Assert.Equal(own[i], FeedbackValues(shapes[i].Draw));
			}
		}
			/// <summary>
			/// After an analysis, root node 1 holds one node per joint. Under each joint node the
			/// results are ordered value 0, velocity 1, acceleration 2 and, after inverse dynamics,
			/// torque 3.
			/// </summary>
			TreeNode ResultNode(int _joint, int _result)
		{
			TreeView tree = Get<TreeView>(mainForm.BrowserForm, "treeView");
			return tree.Nodes[1].Nodes[_joint].Nodes[_result];
		}
		
		void Play()
		{
			// Ticks once more than there are time points. For 101 points that is 102 ticks, which
			// ends at frame 100.
			for (int i = 0; i <= RAGlobalClass.ActiveRobot.TimeList.Count; i++)
				Call(mainForm.Model3DForm, "playbackTimer_Tick", null, EventArgs.Empty);
		}
		
		[Fact]
		public void ForwardKinematicsPlaysToTheFinalPose()
		{
			Call(mainForm, "cmdFKin_Click", null, EventArgs.Empty);
			Play();
			Assert.Equal(100, RAGlobalClass.ActiveRobot.CurrentFrame);
			Call(DHForm, "cmdEEConfigUpdate_Click", null, EventArgs.Empty);
			// The final pose has theta1 = 180 and theta2 = 90, so the tip is at (-200, -200).
			Assert.Equal(new[] {"0", "1", "0", "-200", "-1", "0", "0", "-200"}, new ArraySegment<string>(Labels("lblEEConfig"), 0, 8));
			// Forward kinematics gives each joint three result nodes: value, velocity and
			// acceleration.
			Assert.Equal(3, ResultNode(0, 0).Parent.Nodes.Count);
		}
		
		[Fact]
		public void InverseDynamicsPlotsTheTorques()
		{
			Call(mainForm, "cmdIDyn_Click", null, EventArgs.Empty);
			// Node 3 under joint 2 is its torque plot.
			RAGraphPlot torque = (RAGraphPlot)ResultNode(1, 3).Tag;
			RAJoint joint2 = RAGlobalClass.ActiveRobot.JointList[1];
			Assert.Equal(101, torque.PointPairList.Count);
			Assert.Equal(joint2.GenForceList[30], torque.PointPairList[30].Y);
			// X is time: point 30 at 0.1 s per frame gives 3.
			Assert.Equal(3, torque.PointPairList[30].X, 9);
		}
		
		[Fact]
		public void ForwardDynamicsSwingsTheEditedPendulum()
		{
			// The one-DOF revolute preset is chosen, and its initial value is then set to 0 so the
			// arm starts horizontal.
			Choose(0, 0);
			DataGridView grid = Get<DataGridView>(DHForm, "dGView");
			grid.Rows[0].Cells["GridInitialValue"].Value = "0";
			Call(DHForm, "dGView_CellEndEdit", grid, new DataGridViewCellEventArgs(6, 0));
			Call(mainForm, "cmdFDyn_Click", null, EventArgs.Empty);
			RAGraphPlot value = (RAGraphPlot)ResultNode(0, 0).Tag;
			RAGraphPlot acceleration = (RAGraphPlot)ResultNode(0, 2).Tag;
			Assert.Equal(0, value.PointPairList[0].Y);
			// The start acceleration is -m g lc / (Izz + m lc^2) = -9.81 * 0.5 / (0.08333 + 0.25),
			// about -14.715 rad/s^2.
			Assert.Equal(-14.715, acceleration.PointPairList[0].Y, 2);
			Assert.True(value.PointPairList[10].Y < -0.5);
			
			// The 3R's light links with the default settings: finite, and as with 1000 frames.
			Choose(2, 0);
			Call(mainForm, "cmdFDyn_Click", null, EventArgs.Empty);
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			Assert.Equal(101, robot.TimeList.Count);
			double[] last = new double[3];
			for (int j = 0; j < 3; j++) {
				RAJoint joint = robot.JointList[j];
				Assert.True(joint.JVList.TrueForAll(IsFinite) && joint.VelocityList.TrueForAll(IsFinite) && joint.AccelerationList.TrueForAll(IsFinite));
				last[j] = joint.JVList[100];
			}
			// The same motion is run at ten times the steps. Its last value, JVList[1000], is the
			// same end time as JVList[100] and must agree within 1e-3.
			robot.SimulationSettings.No_Of_Steps = 1000;
			robot.AnalyzeFDyn();
			for (int j = 0; j < 3; j++) {
				Assert.Equal(last[j], robot.JointList[j].JVList[1000], 1e-3);
			}
		}
		
		static bool IsFinite(double _value)
		{
			return !double.IsNaN(_value) && !double.IsInfinity(_value);
		}
		
		[Fact]
		public void GraphsFollowTheChecksAndExportAsCSV()
		{
			GraphForm graph = mainForm.GraphForm;
			Call(mainForm, "cmdFKin_Click", null, EventArgs.Empty);
			// Checking a result node adds its curve to the graph's dictionary, which is keyed by
			// the plot.
			ResultNode(0, 0).Checked = true;
			ResultNode(1, 1).Checked = true;
			var curves = Get<System.Collections.Generic.Dictionary<RAGraphPlot, ZedGraph.CurveItem>>(graph, "plotCurveDictionary");
			Assert.Equal(2, curves.Count);
			
			RAGraphPlot plot = (RAGraphPlot)ResultNode(1, 1).Tag;
			Get<TreeView>(mainForm.BrowserForm, "treeView").SelectedNode = ResultNode(1, 1);
			PropertyGrid grid = Get<PropertyGrid>(mainForm.BrowserForm, "propertyGrid");
			Assert.Same(plot.GraphPlotProperty, grid.SelectedObject);
			plot.GraphPlotProperty.Color = System.Drawing.Color.Red;
			plot.GraphPlotProperty.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			// The handler is called with null event args after the plot's properties change. It
			// copies the colour and dash style onto the plot's curve.
			Call(mainForm.BrowserForm, "propertyGrid_PropertyValueChanged", grid, null);
			Assert.Equal(System.Drawing.Color.Red, curves[plot].Color);
			Assert.Equal(System.Drawing.Drawing2D.DashStyle.Dash, ((ZedGraph.LineItem)curves[plot]).Line.Style);
			
			// Unchecking removes that plot's curve and leaves the other one.
			ResultNode(0, 0).Checked = false;
			Assert.Single(curves);
			// Numbers keep a decimal point under a culture with a decimal comma.
			string file = System.IO.Path.GetTempFileName();
			// The graph's private writer is replaced with one on a temporary file, so
			// WriteCSVToStream writes there.
			graph.GetType().GetField("m_CSVwriter", Members).SetValue(graph, new System.IO.StreamWriter(file));
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try {
				Call(graph, "WriteCSVToStream");
			} finally {
				Thread.CurrentThread.CurrentCulture = culture;
			}
			// Closing the writer flushes what was written before the file is read back.
			Get<System.IO.StreamWriter>(graph, "m_CSVwriter").Close();
			string[] rows = System.IO.File.ReadAllText(file).TrimEnd('\n').Split('\n');
			Assert.Equal("frame, time,Joint2 Velocity (rad/s),", rows[0]);
			// One header row plus 101 frames gives 102 rows.
			Assert.Equal(102, rows.Length);
			// Frames are numbered from 1. Row 2 is therefore frame 2 at time 0.1 with point 1, and
			// the value must be written with a decimal point.
			Assert.Equal("2,0.1," + plot.PointPairList[1].Y.ToString(CultureInfo.InvariantCulture) + ",", rows[2]);
			
			// Choosing another robot clears the results and the graph.
			Choose(0, 0);
			Assert.Empty(curves);
			// Only the robot node remains; the results node is gone.
			Assert.Single(Get<TreeView>(mainForm.BrowserForm, "treeView").Nodes);
		}
		
		[Fact]
		public void WristInverseKinematicsBuildsBothSolutions()
		{
			UserControlWrist wrist = new UserControlWrist(DHForm);
			Form window = new Form();
			window.Controls.Add(wrist);
			// The wrist control is hosted in a shown window, as it is in the application, and the
			// window is closed at the end.
			window.Show();
			Call(wrist, "cmdGenWrist_Click", null, EventArgs.Empty);
			Assert.Equal("326.633", Get<TextBox>(wrist, "txtGenWristSoln1Theta1").Text);
			// The default inputs give theta1 of 326.633 for solution 1 and -213.367 for solution
			// 2.
			Assert.Equal("-213.367", Get<TextBox>(wrist, "txtGenWristSoln2Theta1").Text);
			
			// Show builds the wrist at solution 2, with links of 60 and final values of 0; its
			// end-effector rotation is the input matrix.
			Call(wrist, "cmdWristSoln2_Click", null, EventArgs.Empty);
			Assert.Equal(3, RAGlobalClass.ActiveRobot.DOF);
			Assert.Equal(60, RAGlobalClass.ActiveRobot.JointList[0].JointLength);
			Assert.Equal(0, RAGlobalClass.ActiveRobot.JointList[0].JVFinal);
			string[] input = {"11", "12", "13", "21", "22", "23", "31", "32", "33"};
			// Compares the rotation part of the end-effector labels with the nine input boxes.
			// Entry i maps to label i / 3 * 4 + i % 3; for example i = 4 reads label 5, row 2
			// column 2.
			Action endEffectorIsTheInput = () => {
				Call(DHForm, "cmdEEConfigUpdate_Click", null, EventArgs.Empty);
				string[] labels = Labels("lblEEConfig");
				for (int i = 0; i < 9; i++)
					Assert.InRange(double.Parse(labels[i / 3 * 4 + i % 3]) - double.Parse(Get<TextBox>(wrist, "txtGenWrist" + input[i]).Text), -1e-3, 1e-3);
			};
			endEffectorIsTheInput();
			
			// OK writes solution 1's theta1 into joint 1's initial value and solution 2's theta1
			// into its final value.
			Call(wrist, "cmdOK_Click", null, EventArgs.Empty);
			RAJoint joint1 = RAGlobalClass.ActiveRobot.JointList[0];
			Assert.Equal(326.633, joint1.JVInitial, 2);
			Assert.Equal(-213.367, joint1.JVFinal, 2);
			
			// A matrix made from 30, 45 and 60 degrees gives those angles back.
			Action<double[,]> enter = _matrix => {
				for (int i = 0; i < 9; i++)
					Get<TextBox>(wrist, "txtGenWrist" + input[i]).Text = _matrix[i / 3, i % 3].ToString();
			};
			enter(new double[,] {{-0.1268, -0.7803, -0.6124}, {0.9268, 0.1268, -0.3536}, {0.3536, -0.6124, 0.7071}});
			Call(wrist, "cmdGenWrist_Click", null, EventArgs.Empty);
			Assert.Equal(new[] {"30", "45", "60"}, new[] {Math.Round(double.Parse(Get<TextBox>(wrist, "txtGenWristSoln1Theta1").Text)).ToString(),
				Math.Round(double.Parse(Get<TextBox>(wrist, "txtGenWristSoln1Theta2").Text)).ToString(),
				Math.Round(double.Parse(Get<TextBox>(wrist, "txtGenWristSoln1Theta3").Text)).ToString()});
			
			// A first twist of -90 degrees, whose sine is negative, also turns the wrist to the input.
			Get<TextBox>(wrist, "txtGenWristJTwist1").Text = "-90";
			Call(wrist, "cmdGenWrist_Click", null, EventArgs.Empty);
			Call(wrist, "cmdWristSoln1_Click", null, EventArgs.Empty);
			endEffectorIsTheInput();
			
			// Only solution 2 exists for this matrix, and its Show button builds it.
			Get<TextBox>(wrist, "txtGenWristJTwist1").Text = "90";
			enter(new double[,] {{0, 0, -1}, {0, 1, 0}, {1, 0, 0}});
			Call(wrist, "cmdGenWrist_Click", null, EventArgs.Empty);
			// When solution 1 does not exist, its Show button is disabled.
			Assert.False(Get<Button>(wrist, "cmdWristSoln1").Enabled);
			Call(wrist, "cmdWristSoln2_Click", null, EventArgs.Empty);
			endEffectorIsTheInput();
			
			Get<TextBox>(wrist, "txtGenWrist11").Text = "a";
			Call(wrist, "cmdGenWrist_Click", null, EventArgs.Empty);
			// One non-numeric box shows the invalid-data label.
			Assert.True(Get<Label>(wrist, "lblGenWristInvalidData").Visible);
			window.Close();
		}
	}
}
