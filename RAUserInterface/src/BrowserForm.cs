using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using RAModel;

namespace RAUserInterface
{
	/// <summary>
	/// A tree of the active robot (its links, gravity and simulation settings, and after an
	/// analysis its results) above a property grid for the selected node.
	/// </summary>
	public class BrowserForm : DockContent
	{
		RoboAnalyzer mainForm;
		TreeView treeView;
		PropertyGrid propertyGrid;
		TreeNode resultsNode;
		
		public BrowserForm(RoboAnalyzer _mainForm)
		{
			mainForm = _mainForm;
			Text = "Browser";
			ClientSize = new System.Drawing.Size(260, 980);
			SplitContainer split = new SplitContainer();
			split.Dock = DockStyle.Fill;
			split.Orientation = Orientation.Horizontal;
			Controls.Add(split);
			split.SplitterDistance = 500;
			treeView = new TreeView();
			treeView.Dock = DockStyle.Fill;
			treeView.CheckBoxes = true;
			treeView.HideSelection = false;
			treeView.AfterSelect += new TreeViewEventHandler(treeView_AfterSelect);
			treeView.AfterCheck += new TreeViewEventHandler(treeView_AfterCheck);
			propertyGrid = new PropertyGrid();
			propertyGrid.Dock = DockStyle.Fill;
			propertyGrid.ToolbarVisible = false;
			propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid_PropertyValueChanged);
			split.Panel1.Controls.Add(treeView);
			split.Panel2.Controls.Add(propertyGrid);
		}
		
		/// <summary>
		/// Fills the tree with the active robot's links, gravity and simulation settings.
		/// </summary>
		public void PopulateLinkTree()
		{
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			treeView.Nodes.Clear();
			resultsNode = null;
			propertyGrid.SelectedObject = null;
			TreeNode robotNode = treeView.Nodes.Add("Robot");
			foreach (RALink iLink in robot.LinkList) {
				robotNode.Nodes.Add(new TreeNode(iLink.Name) {Tag = new LinkProperties(iLink)});
			}
			robotNode.Nodes.Add(new TreeNode("Gravity") {Tag = robot.GravityProperty});
			robotNode.Nodes.Add(new TreeNode("Simulation Settings") {Tag = robot.SimulationSettings});
			robotNode.ExpandAll();
		}
		
		/// <summary>
		/// A node per joint with its value, velocity and acceleration, and with _withForces its
		/// torque or force, each a plot against the robot's time list.
		/// </summary>
		internal void PopulateResults(bool _withForces)
		{
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			resultsNode = treeView.Nodes.Add("Results");
			foreach (RAJoint iJoint in robot.JointList) {
				string joint = "Joint" + (iJoint.Index + 1);
				bool revolute = iJoint is RARevoluteJoint;
				TreeNode jointNode = resultsNode.Nodes.Add(joint);
				AddPlot(jointNode, joint + (revolute ? " Value (rad)" : " Value (m)"), iJoint.JVList);
				AddPlot(jointNode, joint + (revolute ? " Velocity (rad/s)" : " Velocity (m/s)"), iJoint.VelocityList);
				AddPlot(jointNode, joint + (revolute ? " Acceleration (rad/s^2)" : " Acceleration (m/s^2)"), iJoint.AccelerationList);
				if (_withForces) {
					AddPlot(jointNode, joint + (revolute ? " Torque (N m)" : " Force (N)"), iJoint.GenForceList);
				}
			}
			resultsNode.ExpandAll();
		}
		
		void AddPlot(TreeNode _jointNode, string _name, List<double> _values)
		{
			RAGraphPlot plot = new RAGraphPlot();
			plot.GraphPlotProperty.Name = _name;
			List<double> timeList = RAGlobalClass.ActiveRobot.TimeList;
			for (int i = 0; i < _values.Count; i++) {
				plot.PointPairList.Add(timeList[i], _values[i]);
			}
			_jointNode.Nodes.Add(new TreeNode(_name) {Tag = plot});
		}
		
		/// <summary>
		/// Stops the playback and removes what an analysis left: the result nodes and the graphs.
		/// </summary>
		public void ClearControlsForNewSimulation()
		{
			mainForm.Model3DForm.StopPlayback();
			if (resultsNode != null) {
				treeView.Nodes.Remove(resultsNode);
				resultsNode = null;
				propertyGrid.SelectedObject = null;
			}
			if (mainForm.GraphForm != null) {
				mainForm.GraphForm.ClearAllGraphs();
				mainForm.GraphForm.Refresh();
			}
		}
		
		void treeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			RAGraphPlot plot = e.Node.Tag as RAGraphPlot;
			propertyGrid.SelectedObject = (plot != null) ? plot.GraphPlotProperty : e.Node.Tag;
			propertyGrid.ExpandAllGridItems();
		}
		
		// A checked result is plotted in the graph form, an unchecked one removed from it.
		void treeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			RAGraphPlot plot = e.Node.Tag as RAGraphPlot;
			if (plot == null) {
				return;
			}
			if (e.Node.Checked) {
				mainForm.GraphForm.AddGraph(plot);
				mainForm.GraphForm.Show();
			} else {
				mainForm.GraphForm.RemoveGraph(plot);
			}
		}
		
		void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			RAGraphPlotProperty plotProperty = propertyGrid.SelectedObject as RAGraphPlotProperty;
			if (plotProperty != null) {
				mainForm.GraphForm.UpdateGraph(plotProperty.GetParentGraphPlotClass());
			} else {
				mainForm.Model3DForm.UpdateWorld();
			}
		}
		
		/// <summary>
		/// A link's mass, centre of gravity and graphic properties in one grid.
		/// </summary>
		class LinkProperties
		{
			RALink link;
			
			public LinkProperties(RALink _link)
			{
				link = _link;
			}
			
			[TypeConverter(typeof(ExpandableObjectConverter))]
			public RALinkMassProperty Mass {
				get {return link.LinkMassProperty;}
			}
			
			[TypeConverter(typeof(ExpandableObjectConverter))]
			public RALinkCGProperty CG {
				get {return link.LinkCGProperty;}
			}
			
			[TypeConverter(typeof(ExpandableObjectConverter))]
			public RALinkGraphicProperty Graphic {
				get {return link.LinkGraphicProperty;}
			}
		}
	}
}
