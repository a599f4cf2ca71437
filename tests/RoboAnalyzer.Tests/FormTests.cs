using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using RAModel;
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
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		RAUserInterface.RoboAnalyzer mainForm;
		
		public FormTests()
		{
			// The mesh arms open their STL files relative to the program's folder.
			Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(new Uri(typeof(FormTests).Assembly.CodeBase).LocalPath);
			mainForm = new RAUserInterface.RoboAnalyzer();
		}
		
		internal static T Get<T>(object _owner, string _field)
		{
			return (T)_owner.GetType().GetField(_field, Members).GetValue(_owner);
		}
		
		internal static object Call(object _owner, string _method, params object[] _arguments)
		{
			return _owner.GetType().GetMethod(_method, Members).Invoke(_owner, _arguments);
		}
		
		DHParamForm DHForm {
			get {return Get<DHParamForm>(mainForm, "dhParamForm");}
		}
		
		// Chooses a robot in the two lists and presses OK.
		void Choose(int _dof, int _robot)
		{
			Get<ComboBox>(DHForm, "cmbSelectDOF").SelectedIndex = _dof;
			Call(DHForm, "cmbSelectDOF_DropDownClosed", null, EventArgs.Empty);
			Get<ComboBox>(DHForm, "cmbSelectRobot").SelectedIndex = _robot;
			Call(DHForm, "cmdOK_Click", null, EventArgs.Empty);
		}
		
		TreeNode RobotNode {
			get {return Get<TreeView>(mainForm.BrowserForm, "treeView").Nodes[0];}
		}
		
		[Fact]
		public void StartShowsThe2RArm()
		{
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			Assert.Equal(2, robot.DOF);
			Assert.Equal(400, robot.LinkList[1].TransEndF[0, 3], 9);
			Assert.Equal(2, Get<DataGridView>(DHForm, "dGView").Rows.Count);
			Assert.Equal("Link1", RobotNode.Nodes[0].Text);
			Assert.Equal("Link2", RobotNode.Nodes[1].Text);
		}
		
		[Fact]
		public void EveryPresetOfTheListsIsBuilt()
		{
			int[] robots = {2, 4, 8, 1, 1, 4};
			for (int dof = 0; dof < 6; dof++) {
				for (int r = 0; r < robots[dof]; r++) {
					Choose(dof, r);
					RARobotClass robot = RAGlobalClass.ActiveRobot;
					string chosen = Get<ComboBox>(DHForm, "cmbSelectRobot").Text;
					Assert.True(dof + 1 == robot.DOF, chosen);
					Assert.Equal(dof + 1, robot.LinkList.Count);
					Assert.Equal(dof + 1, Get<DataGridView>(DHForm, "dGView").Rows.Count);
					Assert.Equal("Link" + (dof + 1), RobotNode.Nodes[dof].Text);
				}
			}
		}
		
		[Fact]
		public void EditingADHCellRebuildsTheArm()
		{
			DataGridView grid = Get<DataGridView>(DHForm, "dGView");
			grid.Rows[1].Cells["GridLinkLength"].Value = "300";
			Call(DHForm, "dGView_CellEndEdit", grid, new DataGridViewCellEventArgs(4, 1));
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			Assert.Equal(300, robot.JointList[1].JointLength);
			Assert.Equal(500, robot.LinkList[1].TransEndF[0, 3], 9);
			
			grid.Rows[0].Cells["GridTwistAngle"].Value = "90";
			Call(DHForm, "dGView_CellEndEdit", grid, new DataGridViewCellEventArgs(5, 0));
			Assert.Equal(1, robot.LinkList[1].TransEndF[2, 1], 9);
		}
		
		[Fact]
		public void EachRadioButtonSetsTheMotionType()
		{
			string[] buttons = {"radCubic", "radCosine", "radQuintic", "radCycloidal"};
			MotionTrajectory[] trajectories = {MotionTrajectory.CUBIC, MotionTrajectory.COSINE, MotionTrajectory.QUINTIC, MotionTrajectory.CYCLOIDAL};
			for (int i = 0; i < buttons.Length; i++) {
				Get<RadioButton>(DHForm, buttons[i]).Checked = true;
				Assert.Equal(trajectories[i], RAGlobalClass.ActiveRobot.MotionTrajectory);
			}
		}
		
		[Fact]
		public void SelectingALinkShowsItsProperties()
		{
			TreeView tree = Get<TreeView>(mainForm.BrowserForm, "treeView");
			tree.SelectedNode = RobotNode.Nodes[1];
			object shown = Get<PropertyGrid>(mainForm.BrowserForm, "propertyGrid").SelectedObject;
			RALink link = RAGlobalClass.ActiveRobot.LinkList[1];
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(shown);
			Assert.Same(link.LinkMassProperty, properties["Mass"].GetValue(shown));
			Assert.Same(link.LinkCGProperty, properties["CG"].GetValue(shown));
			Assert.Same(link.LinkGraphicProperty, properties["Graphic"].GetValue(shown));
		}
	}
}
