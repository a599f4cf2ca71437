/*
 * Builds preset serial robots from DH parameters and makes each one the robot the whole
 * application works on. Each preset clears the grid and the joint and link combo boxes, then
 * creates its joints through CreateRevoluteJoint or CreatePrismaticJoint. Each of those calls adds
 * one grid row and one entry to each combo, so row order, combo order and JointList order all
 * match. The preset then sets link mass, CG and gravity, and hands the robot to ProcessRobotClass.
 * That method stores it in RAGlobalClass.ActiveRobot, builds its 3D model and refreshes the main
 * form's views. Grid edits are later written back to the joint with the same row index in
 * ActiveRobot, and the model is rebuilt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using RAModel;
using RAMaths;

namespace RAUserInterface
{
    public partial class DHParamForm : DockContent
    {
        /// <summary>
        /// Selects the second DOF entry and the first robot, then builds the 2R preset directly, so
        /// the grid and ActiveRobot hold a two-joint robot by the time the timer is wired. The
        /// visualisation timer ticks every 50 ms once enabled. A Windows Forms Timer starts
        /// disabled, and nothing here enables it.
        /// </summary>
        public DHParamForm(RoboAnalyzer _mainForm)
        {
            InitializeComponent();
            mainForm = _mainForm;
            cmbSelectDOF.SelectedIndex = 1;
            Populate2DOFRobots();
            cmbSelectRobot.SelectedIndex = 0;
            cmd2R_Click();
            dhVisualizeTimer = new Timer();
            trackBarDHVisualizeSpeed.Value = 2;
            dhVisualizeTimer.Interval = 50;
            dhVisualizeTimer.Tick += new EventHandler(dhVisualizeTimer_Tick);
            cmbLinkConfigRelativeTo.SelectedIndex = 0;
        }

        /// <summary>
        /// A 1R planar robot consisting of a revolute joint and link.
        /// </summary>
        private void cmd1R_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            // Link length 1000 with a joint range of -90 to 90. The joint must be created after
            // ClearControlsData, because creating it appends the first grid row and the
            // Joint1/Link1 combo entries.
            RARobotClass robotClass = new RARobotClass();
            RARevoluteJoint joint1 = CreateRevoluteJoint(0, 1000, 0, -90, 90);
            joint1.Index = 0;
            // A single-joint robot uses only an RE link, built on its one joint. Multi-joint
            // presets use two-joint link types for the inner links and an end type for the last.
            RALinkRE link1 = new RALinkRE(joint1, Color.BlueViolet);
            link1.Name = "Link1"; link1.Index = 0; link1.ParentRobot = robotClass;
            link1.LinkMassProperty.Mass = 1;
            link1.LinkMassProperty.Ixx = 0;
            link1.LinkMassProperty.Iyy = 0.08333;
            link1.LinkMassProperty.Izz = 0.08333;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0.5;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0;
            // Gravity points along negative Y: (0, -9.81, 0).
            robotClass.GravityProperty.Gx = 0;
            robotClass.GravityProperty.Gy = -9.81;
            robotClass.GravityProperty.Gz = 0;
            robotClass.DOF = 1;
            robotClass.JointList.Add(joint1);
            // The base link wraps the first joint. It is revolute here because joint1 is revolute;
            // the prismatic presets use RABaseLinkPrismatic instead.
            robotClass.BaseLink = new RABaseLinkRevolute(joint1);
            robotClass.LinkList.Add(link1);
            ProcessRobotClass(robotClass);
        }

        /// <summary>
        /// Also populates and visualizes robot model
        /// </summary>
        private void ProcessRobotClass(RARobotClass _robotClass)
        {
            // The robot is made global before its model is built, then reset to frame 0.
            // SelectedIndex 0 needs at least one entry in the joint combo, and each Create*Joint
            // call adds one, so every robot passed in must have a joint. cmbLinkConfig gets DOF -
            // 1, which selects the last link: DOF 3 gives index 2, "Link3".
            RAGlobalClass.ActiveRobot = _robotClass;
            _robotClass.Populate3DModel();
            _robotClass.CurrentFrame = 0;
            cmbDHVisualizeJoint.SelectedIndex = 0;
            cmbLinkConfig.SelectedIndex = _robotClass.DOF - 1;
            // Browser controls are cleared before the 3D view updates and the link tree is
            // refilled from the new robot's LinkList.
            mainForm.BrowserForm.ClearControlsForNewSimulation();
            mainForm.Model3DForm.UpdateView();
            mainForm.BrowserForm.PopulateLinkTree();
        }

        /// <summary>
        /// Clear datagridview and also dhVisualizeCombobox
        /// </summary>
        private void ClearControlsData()
        {
            // Clearing all rows makes the next created joint land at row 0. That keeps grid row
            // index equal to joint Index and to the JointList position that dGView_CellEndEdit
            // relies on.
            dGView.Rows.Clear();
            cmbDHVisualizeJoint.Items.Clear();
            cmbLinkConfig.Items.Clear();
        }

        /// <summary>
        /// A 2R planar robot consisting of two revolute joints and links
        /// </summary>
        private void cmd2R_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            // Both links are 200 long. Joint1 ranges 0–180 and joint2 ranges 0–90.
            RARevoluteJoint joint1 = CreateRevoluteJoint(0, 200, 0, 0, 180);
            RARevoluteJoint joint2 = CreateRevoluteJoint(0, 200, 0, 0, 90);
            joint1.Index = 0; joint2.Index = 1;
            // link1 spans joint1 to joint2 and link2 ends at joint2. The colours distinguish the
            // links in the 3D view.
            RALinkRR link1 = new RALinkRR(joint1, joint2, Color.BlueViolet);
            RALinkRE link2 = new RALinkRE(joint2, Color.DarkOrange);
            link1.Name = "Link1"; link2.Name = "Link2";
            link1.Index = 0; link1.ParentRobot = robotClass;
            link2.Index = 1; link2.ParentRobot = robotClass;
            // Both links get the same mass 1, inertia and CG offset 0.1 along X.
            link1.LinkMassProperty.Mass = 1;
            link1.LinkMassProperty.Ixx = 0;
            link1.LinkMassProperty.Iyy = 0.00333;
            link1.LinkMassProperty.Izz = 0.00333;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0.1;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0;
            link2.LinkMassProperty.Mass = 1;
            link2.LinkMassProperty.Ixx = 0;
            link2.LinkMassProperty.Iyy = 0.00333;
            link2.LinkMassProperty.Izz = 0.00333;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0.1;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0;
            robotClass.GravityProperty.Gx = 0;
            robotClass.GravityProperty.Gy = -9.81;
            robotClass.GravityProperty.Gz = 0;
            // DOF, JointList and LinkList are kept consistent by hand. JointList order must follow
            // creation order, because joint i sits in grid row i.
            robotClass.DOF = 2;
            robotClass.JointList.Add(joint1);
            robotClass.JointList.Add(joint2);
            robotClass.BaseLink = new RABaseLinkRevolute(joint1);
            robotClass.LinkList.Add(link1);
            robotClass.LinkList.Add(link2);
            ProcessRobotClass(robotClass);
        }

        /// <summary>
        /// A 3R planar robot consisting of three revolute joints and links
        /// </summary>
        private void cmd3R_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            // Link lengths 300, 250 and 100, each joint ranging 0–90.
            RARevoluteJoint joint1 = CreateRevoluteJoint(0, 300, 0, 0, 90);
            RARevoluteJoint joint2 = CreateRevoluteJoint(0, 250, 0, 0, 90);
            RARevoluteJoint joint3 = CreateRevoluteJoint(0, 100, 0, 0, 90);
            joint1.Index = 0; joint2.Index = 1; joint3.Index = 2;
            // Chain: link1 spans joints 1–2, link2 spans joints 2–3, and link3 ends at joint 3.
            RALinkRR link1 = new RALinkRR(joint1, joint2, Color.BlueViolet);
            RALinkRR link2 = new RALinkRR(joint2, joint3, Color.DarkOrange);
            RALinkRE link3 = new RALinkRE(joint3, Color.Cyan);
            link1.Name = "Link1"; link2.Name = "Link2"; link3.Name = "Link3";
            link1.Index = 0; link1.ParentRobot = robotClass;
            link2.Index = 1; link2.ParentRobot = robotClass;
            link3.Index = 2; link3.ParentRobot = robotClass;
            // Mass and inertia fall from link1 to link3 as the lengths shrink: mass 0.5, 0.4, 0.3
            // and CG 0.15, 0.125, 0.11 along X.
            link1.LinkMassProperty.Mass = 0.5;
            link1.LinkMassProperty.Ixx = 0;
            link1.LinkMassProperty.Iyy = 0.00375;
            link1.LinkMassProperty.Izz = 0.00375;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0.15;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0;
            link2.LinkMassProperty.Mass = 0.4;
            link2.LinkMassProperty.Ixx = 0;
            link2.LinkMassProperty.Iyy = 0.00208;
            link2.LinkMassProperty.Izz = 0.00208;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0.125;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0;
            link3.LinkMassProperty.Mass = 0.3;
            link3.LinkMassProperty.Ixx = 0;
            link3.LinkMassProperty.Iyy = 0.00121;
            link3.LinkMassProperty.Izz = 0.00121;
            link3.LinkMassProperty.Ixy = 0;
            link3.LinkMassProperty.Iyz = 0;
            link3.LinkMassProperty.Izx = 0;
            link3.LinkCGProperty.Rx = 0.11;
            link3.LinkCGProperty.Ry = 0;
            link3.LinkCGProperty.Rz = 0;
            robotClass.GravityProperty.Gx = 0;
            robotClass.GravityProperty.Gy = -9.81;
            robotClass.GravityProperty.Gz = 0;

            robotClass.DOF = 3;
            robotClass.JointList.Add(joint1);
            robotClass.JointList.Add(joint2);
            robotClass.JointList.Add(joint3);
            robotClass.BaseLink = new RABaseLinkRevolute(joint1);
            robotClass.LinkList.Add(link1);
            robotClass.LinkList.Add(link2);
            robotClass.LinkList.Add(link3);
            ProcessRobotClass(robotClass);
        }

        /// <summary>
        /// Create revolute joint and add info in grid view
        /// </summary>
        private RARevoluteJoint CreateRevoluteJoint(double _jointOffset,
            double _linkLength, double _twistAngle,
            double _initialValue, double _finalValue)
        {
            // The new row's index is RowCount - 1, and the displayed joint number is RowCount, so
            // it is 1-based. For example, the third call in a preset fills row 2 with number 3 and
            // adds "Joint3" and "Link3".
            dGView.Rows.Add();
            int indx = dGView.RowCount - 1;
            DataGridViewRow row = dGView.Rows[indx];
            row.Cells["GridJointNo"].Value = dGView.RowCount;
            row.Cells["GridJointType"].Value = "Revolute";
            // Numbers are stored as strings because dGView_CellEndEdit casts cell values to string
            // before parsing.
            row.Cells["GridJointOffset"].Value = _jointOffset.ToString();
            // For a revolute joint the angle is the joint variable. Its cell shows "Variable" and
            // is locked grey, so it can never reach the edit handler's case 3, which casts to a
            // prismatic joint.
            row.Cells["GridJointAngle"].Value = "Variable";
            row.Cells["GridJointAngle"].ReadOnly = true;
            row.Cells["GridJointAngle"].Style.BackColor = Color.Gainsboro;
            row.Cells["GridLinkLength"].Value = _linkLength.ToString();
            row.Cells["GridTwistAngle"].Value = _twistAngle.ToString();
            row.Cells["GridInitialValue"].Value = _initialValue.ToString();
            row.Cells["GridFinalValue"].Value = _finalValue.ToString();

            // The joint gets its own copy of the same values. From here on, grid and joint stay in
            // step only through dGView_CellEndEdit.
            RARevoluteJoint joint = new RARevoluteJoint(_jointOffset, _linkLength,
                _twistAngle, _initialValue, _finalValue);
            // Combo entries are added in step with rows, so combo index i names joint i.
            cmbDHVisualizeJoint.Items.Add("Joint" + (indx + 1).ToString());
            cmbLinkConfig.Items.Add("Link" + (indx + 1).ToString());
            return joint;
        }

        /// <summary>
        /// Create prismatic joint and add info in grid view
        /// </summary>
        private RAPrismaticJoint CreatePrismaticJoint(double _jointAngle,
            double _linkLength, double _twistAngle,
            double _initialValue, double _finalValue)
        {
            // Same row layout as the revolute case, but the offset is the variable here and the
            // angle is fixed.
            dGView.Rows.Add();
            int indx = dGView.RowCount - 1;
            DataGridViewRow row = dGView.Rows[indx];
            row.Cells["GridJointNo"].Value = dGView.RowCount;
            row.Cells["GridJointType"].Value = "Prismatic";
            row.Cells["GridJointAngle"].Value = _jointAngle.ToString();
            row.Cells["GridJointOffset"].Value = "Variable";
            // Locking the offset cell keeps case 2 of the edit handler, which casts to a revolute
            // joint, from running on a prismatic row.
            row.Cells["GridJointOffset"].ReadOnly = true;
            row.Cells["GridJointOffset"].Style.BackColor = Color.Gainsboro;
            row.Cells["GridLinkLength"].Value = _linkLength.ToString();
            row.Cells["GridTwistAngle"].Value = _twistAngle.ToString();
            row.Cells["GridInitialValue"].Value = _initialValue.ToString();
            row.Cells["GridFinalValue"].Value = _finalValue.ToString();
            
            // The prismatic constructor takes the joint angle first where the revolute one takes
            // the offset. The remaining argument order is the same.
            RAPrismaticJoint joint = new RAPrismaticJoint(_jointAngle,
                _linkLength, _twistAngle, _initialValue, _finalValue);
            cmbDHVisualizeJoint.Items.Add("Joint" + (indx + 1).ToString());
            cmbLinkConfig.Items.Add("Link" + (indx + 1).ToString());
            return joint;
        }

        // The edited cell's value before the edit, put back when the new text is not a number.
        private object valueBeforeEdit;

        private void dGView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Captured when editing starts, so dGView_CellEndEdit can restore it if the typed text
            // does not parse.
            valueBeforeEdit = dGView[e.ColumnIndex, e.RowIndex].Value;
        }

        /// <summary>
        /// Updates DH Parameter values on editing the grid view cells
        /// </summary>
        private void dGView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Get active robot
            RARobotClass robotClass = RAGlobalClass.ActiveRobot;
            // Row index is used directly as the joint index. This holds only while grid rows and
            // JointList were filled in the same order by a preset.
            int jntIndx = e.RowIndex;
            int cIndx = e.ColumnIndex;
            // Get joint corresponding to row index
            RAJoint joint = robotClass.JointList[jntIndx];
            DataGridViewRow row = dGView.Rows[jntIndx];
            // Text that is not a number is rejected: the cell gets back its value from before the
            // edit and the joint keeps its own. An emptied cell still reads as 0.
            string text = (string)row.Cells[cIndx].Value;
            double value;
            if (text != null && !double.TryParse(text, out value))
            {
                row.Cells[cIndx].Value = valueBeforeEdit;
                return;
            }
            // Update DH and joint parameters based on cell edited
            switch (cIndx)
            {
                // Column 2 is the joint offset, which is editable only on revolute rows. Column 3
                // is the joint angle, editable only on prismatic rows. Columns 4–7 apply to either
                // joint type through the RAJoint base.
                case 2:
                    RARevoluteJoint rJnt = (RARevoluteJoint)joint;
                    rJnt.JointOffset =
                        Convert.ToDouble((string)row.Cells["GridJointOffset"].Value);
                    break;
                case 3:
                    RAPrismaticJoint pJnt = (RAPrismaticJoint)joint;
                    pJnt.JointAngle =
                        Convert.ToDouble((string)row.Cells["GridJointAngle"].Value);
                    break;
                // Column 4 is the link length. It updates JointLength on the joint, not on a link
                // object.
                case 4:
                    joint.JointLength =
                        Convert.ToDouble((string)row.Cells["GridLinkLength"].Value);
                    break;
                case 5:
                    joint.TwistAngle =
                        Convert.ToDouble((string)row.Cells["GridTwistAngle"].Value);
                    break;
                // Columns 6 and 7 set the start and end of the joint variable's range, in the same
                // units the presets pass as initial and final values.
                case 6:
                    joint.JVInitial =
                        Convert.ToDouble((string)row.Cells["GridInitialValue"].Value);
                    break;
                case 7:
                    joint.JVFinal =
                        Convert.ToDouble((string)row.Cells["GridFinalValue"].Value);
                    break;
            }

            // regenerate 3D model
            robotClass.Populate3DModel();
            // Resetting to frame 0 keeps playback from pointing at a frame of the old model.
            robotClass.CurrentFrame = 0;
            mainForm.BrowserForm.ClearControlsForNewSimulation();
            mainForm.Model3DForm.UpdateView();
        }

        /// <summary>
        /// A 1P planar robot consisting of a prismatic joint and link.
        /// </summary>
        private void cmd1P_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            // Angle 90, length 150 and twist 90, with the slider ranging 50–100. No mass, CG or
            // gravity is set, so those keep the defaults of RARobotClass and RALinkPE.
            RAPrismaticJoint joint1 = CreatePrismaticJoint(90, 150, 90, 50, 100);
            joint1.Index = 0;
            RALinkPE link1 = new RALinkPE(joint1, Color.BlueViolet);
            link1.Name = "Link1"; link1.Index = 0; link1.ParentRobot = robotClass;
            robotClass.DOF = 1;
            robotClass.JointList.Add(joint1);
            // A prismatic first joint gives a prismatic base link.
            robotClass.BaseLink = new RABaseLinkPrismatic(joint1);
            robotClass.LinkList.Add(link1);
            ProcessRobotClass(robotClass);
        }

        /// <summary>
        /// A 2P planar robot consisting of two prismatic joints and links.
        /// </summary>
        private void cmd2P_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            // Joint1 has zero link length and slides 0–300. Joint2 sits at -90 with length 150 and
            // slides 0–200.
            RAPrismaticJoint joint1 = CreatePrismaticJoint(90, 0, 90, 0, 300);
            RAPrismaticJoint joint2 = CreatePrismaticJoint(-90, 150, 90, 0, 200);
            joint1.Index = 0; joint2.Index = 1;
            RALinkPP link1 = new RALinkPP(joint1, joint2, Color.BlueViolet);
            RALinkPE link2 = new RALinkPE(joint2, Color.DarkOrange);
            link1.Name = "Link1"; link2.Name = "Link2";
            link1.Index = 0; link1.ParentRobot = robotClass;
            link2.Index = 1; link2.ParentRobot = robotClass;

            // Gravity has X and Z parts and no Y part. Link mass properties are left at their
            // defaults.
            robotClass.GravityProperty.Gx = 4.905;
            robotClass.GravityProperty.Gy = 0;
            robotClass.GravityProperty.Gz = 9.81;
            robotClass.DOF = 2;
            robotClass.JointList.Add(joint1);
            robotClass.JointList.Add(joint2);
            robotClass.BaseLink = new RABaseLinkPrismatic(joint1);
            robotClass.LinkList.Add(link1);
            robotClass.LinkList.Add(link2);
            ProcessRobotClass(robotClass);
        }

        /// <summary>
        /// A 2P planar robot consisting of two prismatic joints and links.
        /// </summary>
        public void Populate2P(double _a2, double _b1, double _b2)
        {
            // Clean previously entered values.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            // The second link length and the two initial slider positions come from the caller;
            // the other values are fixed.
            RAPrismaticJoint joint1 = CreatePrismaticJoint(90, 0, 90, _b1, 300);
            // If _b1 or _b2 exceeds 300, the start lies past the final value. No check is made
            // here.
            RAPrismaticJoint joint2 = CreatePrismaticJoint(-90, _a2, 0, _b2, 300);
            joint1.Index = 0; joint2.Index = 1;
            RALinkPP link1 = new RALinkPP(joint1, joint2, Color.BlueViolet);
            RALinkPE link2 = new RALinkPE(joint2, Color.DarkOrange);
            link1.Name = "Link1"; link2.Name = "Link2";
            link1.Index = 0; link1.ParentRobot = robotClass;
            link2.Index = 1; link2.ParentRobot = robotClass;

            robotClass.GravityProperty.Gx = 4.905;
            robotClass.GravityProperty.Gy = 0;
            robotClass.GravityProperty.Gz = 9.81;
            robotClass.DOF = 2;
            robotClass.JointList.Add(joint1);
            robotClass.JointList.Add(joint2);
            robotClass.BaseLink = new RABaseLinkPrismatic(joint1);
            robotClass.LinkList.Add(link1);
            robotClass.LinkList.Add(link2);
            ProcessRobotClass(robotClass);
        }

        /// <summary>
        /// A RP planar robot consisting of a revolute and prismatic joints.
        /// </summary>
        private void cmdRP_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            // The revolute joint1 has twist 90 and zero length, ranging 0–90. The prismatic joint2
            // slides 0–100 along its axis.
            RARevoluteJoint joint1 = CreateRevoluteJoint(0, 0, 90, 0, 90);
            RAPrismaticJoint joint2 = CreatePrismaticJoint(0, 0, 0, 0, 100);
            joint1.Index = 0; joint2.Index = 1;
            RALinkRP link1 = new RALinkRP(joint1, joint2, Color.BlueViolet);
            RALinkPE link2 = new RALinkPE(joint2, Color.DarkOrange);
            link1.Name = "Link1"; link2.Name = "Link2";
            link1.Index = 0; link1.ParentRobot = robotClass;
            link2.Index = 1; link2.ParentRobot = robotClass;
            // Link1 is massless. Link2 carries mass 1 with its CG 0.5 along Z and inertia about X
            // and Y.
            link1.LinkMassProperty.Mass = 0;
            link1.LinkMassProperty.Ixx = 0;
            link1.LinkMassProperty.Iyy = 0;
            link1.LinkMassProperty.Izz = 0;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0;
            link2.LinkMassProperty.Mass = 1;
            link2.LinkMassProperty.Ixx = 0.08333;
            link2.LinkMassProperty.Iyy = 0.08333;
            link2.LinkMassProperty.Izz = 0;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0.5;
            robotClass.GravityProperty.Gx = 0;
            robotClass.GravityProperty.Gy = -9.81;
            robotClass.GravityProperty.Gz = 0;
            robotClass.DOF = 2;
            robotClass.JointList.Add(joint1);
            robotClass.JointList.Add(joint2);
            // Base link type follows joint1, here revolute.
            robotClass.BaseLink = new RABaseLinkRevolute(joint1);
            robotClass.LinkList.Add(link1);
            robotClass.LinkList.Add(link2);
            ProcessRobotClass(robotClass);
        }

        /// <summary>
        /// A PR planar robot consisting of a revolute and prismatic joints.
        /// </summary>
        private void cmdPR_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            // The prismatic joint comes first, so the base link is prismatic. The revolute joint2
            // has length 1000 and ranges 0–90.
            RAPrismaticJoint joint1 = CreatePrismaticJoint(0, 0, 90, 0, 100);
            RARevoluteJoint joint2 = CreateRevoluteJoint(0, 1000, 0, 0, 90);
            joint1.Index = 0; joint2.Index = 1;
            RALinkPR link1 = new RALinkPR(joint1, joint2, Color.BlueViolet);
            RALinkRE link2 = new RALinkRE(joint2, Color.DarkOrange);
            link1.Name = "Link1"; link2.Name = "Link2";
            link1.Index = 0; link1.ParentRobot = robotClass;
            link2.Index = 1; link2.ParentRobot = robotClass;
            // Link1's CG lies along Z and link2's along X, each at 0.5. Both have mass 1.
            link1.LinkMassProperty.Mass = 1;
            link1.LinkMassProperty.Ixx = 0.08333;
            link1.LinkMassProperty.Iyy = 0.08333;
            link1.LinkMassProperty.Izz = 0;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0.5;
            link2.LinkMassProperty.Mass = 1;
            link2.LinkMassProperty.Ixx = 0;
            link2.LinkMassProperty.Iyy = 0.08333;
            link2.LinkMassProperty.Izz = 0.08333;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0.5;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0;
            // Gravity points along negative X: (-9.81, 0, 0).
            robotClass.GravityProperty.Gx = -9.81;
            robotClass.GravityProperty.Gy = 0;
            robotClass.GravityProperty.Gz = 0;
            robotClass.DOF = 2;
            robotClass.JointList.Add(joint1);
            robotClass.JointList.Add(joint2);
            robotClass.BaseLink = new RABaseLinkPrismatic(joint1);
            robotClass.LinkList.Add(link1);
            robotClass.LinkList.Add(link2);
            ProcessRobotClass(robotClass);
        }

        /// <summary>
        /// A 3P planar robot consisting of three prismatic joints and links.
        /// </summary>
        private void cmd3P_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            // All three sliders start at 100. Joint1 reaches 300, and joints 2 and 3 reach 200.
            RAPrismaticJoint joint1 = CreatePrismaticJoint(90, 0, 90, 100, 300);
            RAPrismaticJoint joint2 = CreatePrismaticJoint(-90, 150, 90, 100, 200);
            RAPrismaticJoint joint3 = CreatePrismaticJoint(0, 150, 90, 100, 200);
            joint1.Index = 0; joint2.Index = 1; joint3.Index = 2;
            // Two PP links chain the three joints and a PE link ends at joint3.
            RALinkPP link1 = new RALinkPP(joint1, joint2, Color.BlueViolet);
            RALinkPP link2 = new RALinkPP(joint2, joint3, Color.DarkOrange);
            RALinkPE link3 = new RALinkPE(joint3, Color.RosyBrown);
            link1.Name = "Link1"; link2.Name = "Link2"; link3.Name = "Link3";
            link1.Index = 0; link1.ParentRobot = robotClass;
            link2.Index = 1; link2.ParentRobot = robotClass;
            link3.Index = 2; link3.ParentRobot = robotClass;
            
            // No mass, CG or gravity values are set, so the defaults stay in place as in
            // cmd1P_Click.
            robotClass.DOF = 3;
            robotClass.JointList.Add(joint1);
            robotClass.JointList.Add(joint2);
            robotClass.JointList.Add(joint3);
            robotClass.BaseLink = new RABaseLinkPrismatic(joint1);
            robotClass.LinkList.Add(link1);
            robotClass.LinkList.Add(link2);
            robotClass.LinkList.Add(link3);
            ProcessRobotClass(robotClass);
        }
       
        /// <summary>
        /// A robot without any axis.
        /// </summary>
        private void cmdNone_Click()
        {
            // Clean previously entered values.
            ClearControlsData();
            // No joints are created, so ProcessRobotClass is not used. Its SelectedIndex = 0 and
            // DOF - 1 assignments need combo entries. The empty robot is made active and the world
            // view is refreshed with UpdateWorld instead, leaving the grid empty and the browser
            // form untouched.
            RARobotClass robotClass = new RARobotClass();
            RAGlobalClass.ActiveRobot = robotClass;
            mainForm.Model3DForm.UpdateWorld();
        }
    }
}
