using System;
using System.Drawing;
using System.Windows.Forms;
using RAMaths;
using RAModel;
using Tao.Platform.Windows;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;

namespace RAUserInterface
{
	/// <summary>
	/// Form to show and edit parameters of robot such as its DH parameters, 
	/// link properties, acting forces on joints etc
	/// </summary>
	public partial class DHParamForm : DockContent
	{			
		#region //Control Button Click Events

		/// <summary>
		/// Create a generic robot with 6 revolute joints
		/// </summary>
		private void cmd6R_Click()
		{
			//Clear previous data
			ClearControlsData();
			
			//Create robot object
			RARobotClass robot = new RARobotClass();
			
			//Create 6 revolute joints
			RARevoluteJoint joint0 = CreateRevoluteJoint(400, 180, 90, 0, 60);
			// Joints are built in chain order. The same order is used for Index, the link pairs,
			// and JointList and LinkList.
			RARevoluteJoint joint1 = CreateRevoluteJoint(135, 600, 180, 0, 60);
			RARevoluteJoint joint2 = CreateRevoluteJoint(135, 120, -90, 0, 60);
			RARevoluteJoint joint3 = CreateRevoluteJoint(620, 0, 90, 0, 60);
			RARevoluteJoint joint4 = CreateRevoluteJoint(0, 0, -90, 0, 60);
			RARevoluteJoint joint5 = CreateRevoluteJoint(0, 0, 0, 0, 60);

			// Index must equal the joint's position in JointList, because table rows and LinkList
			// lookups use the same number.
			joint0.Index = 0;
			joint1.Index = 1;
			joint2.Index = 2;
			joint3.Index = 3;
			joint4.Index = 4;
			joint5.Index = 5;

			//Create 5 revolute links, 1 revolute and endeffector links
			RALinkRR link0 = new RALinkRR(joint0, joint1, System.Drawing.Color.BlueViolet);
			RALinkRR link1 = new RALinkRR(joint1, joint2, System.Drawing.Color.DarkOrange);
			RALinkRR link2 = new RALinkRR(joint2, joint3, System.Drawing.Color.Brown);
			RALinkRR link3 = new RALinkRR(joint3, joint4, System.Drawing.Color.Crimson);
			RALinkRR link4 = new RALinkRR(joint4, joint5, System.Drawing.Color.BlueViolet);
			RALinkRE link5 = new RALinkRE(joint5, System.Drawing.Color.Cyan);

			// Link names count from 1 while Index counts from 0.
			link0.Name = "Link1";
			link1.Name = "Link2";
			link2.Name = "Link3";
			link3.Name = "Link4";
			link4.Name = "Link5";
			link5.Name = "Link6";

			// Each link gets its list position as Index and a reference back to the robot it
			// belongs to.
			link0.Index = 0;
			link0.ParentRobot = robot;

			link1.Index = 1;
			link1.ParentRobot = robot;

			link2.Index = 2;
			link2.ParentRobot = robot;
			
			link3.Index = 3;
			link3.ParentRobot = robot;
			
			link4.Index = 4;
			link4.ParentRobot = robot;
			
			link5.Index = 5;
			link5.ParentRobot = robot;

			//Link0 mass properties
			link0.LinkMassProperty.Mass = 26.98;
			link0.LinkMassProperty.Ixx = 0.322;
			link0.LinkMassProperty.Iyy = 0.467;
			link0.LinkMassProperty.Izz = 0.478;
			link0.LinkMassProperty.Ixy = -0.018;
			link0.LinkMassProperty.Iyz = -0.014;
			link0.LinkMassProperty.Izx = -0.145;
			link0.LinkCGProperty.Rx = 0.091;
			link0.LinkCGProperty.Ry = 0.067;
			link0.LinkCGProperty.Rz = 0.006;

			//Link1 mass properties
			link1.LinkMassProperty.Mass = 15.92;
			link1.LinkMassProperty.Ixx = 0.541;
			link1.LinkMassProperty.Iyy = 0.552;
			link1.LinkMassProperty.Izz = 0.044;
			link1.LinkMassProperty.Ixy = 0.000435;
			link1.LinkMassProperty.Iyz = 0.017;
			link1.LinkMassProperty.Izx = -0.005;
			link1.LinkCGProperty.Rx = 0.333;
			link1.LinkCGProperty.Ry = 0.002;
			link1.LinkCGProperty.Rz = 0.039;

			//Link2 mass properties
			link2.LinkMassProperty.Mass = 25.852;
			link2.LinkMassProperty.Ixx = 0.775;
			link2.LinkMassProperty.Iyy = 0.750;
			link2.LinkMassProperty.Izz = 0.208;
			link2.LinkMassProperty.Ixy = -0.009;
			link2.LinkMassProperty.Iyz = 0.007;
			link2.LinkMassProperty.Izx = 0.025;
			link2.LinkCGProperty.Rx = 0.032;
			link2.LinkCGProperty.Ry = -0.008;
			link2.LinkCGProperty.Rz = -0.034;

			//Link3 mass properties
			link3.LinkMassProperty.Mass = 4.088;
			link3.LinkMassProperty.Ixx = 0.01;
			link3.LinkMassProperty.Iyy = 0.02;
			link3.LinkMassProperty.Izz = 0.024;
			link3.LinkMassProperty.Ixy = 0.002;
			link3.LinkMassProperty.Iyz = 0;
			link3.LinkMassProperty.Izx = 0;
			link3.LinkCGProperty.Rx = 0;
			link3.LinkCGProperty.Ry = 0.109;
			link3.LinkCGProperty.Rz = -0.008;

			//Link4 mass properties
			link4.LinkMassProperty.Mass = 1.615;
			link4.LinkMassProperty.Ixx = 0.002;
			link4.LinkMassProperty.Iyy = 0.004;
			link4.LinkMassProperty.Izz = 0.004;
			link4.LinkMassProperty.Ixy = 0;
			link4.LinkMassProperty.Iyz = 0;
			link4.LinkMassProperty.Izx = 0;
			link4.LinkCGProperty.Rx = 0;
			link4.LinkCGProperty.Ry = -0.010;
			link4.LinkCGProperty.Rz = -0.033;

			//Link5 mass properties
			link5.LinkMassProperty.Mass = 0.016;
			link5.LinkMassProperty.Ixx = 0.0000062;
			link5.LinkMassProperty.Iyy = 0.00000301;
			link5.LinkMassProperty.Izz = 0.00000329;
			link5.LinkMassProperty.Ixy = 0;
			link5.LinkMassProperty.Iyz = 0;
			link5.LinkMassProperty.Izx = 0;
			link5.LinkCGProperty.Rx = 0;
			link5.LinkCGProperty.Ry = 0;
			link5.LinkCGProperty.Rz = -0.111;

			//Gravity setting
			robot.GravityProperty.Gx = 0;
			robot.GravityProperty.Gy = 0;
			robot.GravityProperty.Gz = -9.81;

			//DOF
			robot.DOF = 6;

			//Populate joint list
			robot.JointList.Add(joint0);
			robot.JointList.Add(joint1);
			robot.JointList.Add(joint2);
			robot.JointList.Add(joint3);
			robot.JointList.Add(joint4);
			robot.JointList.Add(joint5);

			//Populate link list
			robot.LinkList.Add(link0);
			robot.LinkList.Add(link1);
			robot.LinkList.Add(link2);
			robot.LinkList.Add(link3);
			robot.LinkList.Add(link4);
			robot.LinkList.Add(link5);

			//Process with the robot
			ProcessRobotClass(robot);
		}

        #endregion

		#region //Timer events to visualize DH parameters of link movements

		/// <summary>
		/// Dh visualize movement on timer tick
		/// </summary>
		private void dhVisualizeTimer_Tick(object sender, System.EventArgs e)
		{
			// Each tick advances the animation by one step and then redraws the 3D view, so the
			// timer interval sets how fast the parameter moves.
			if (dhVisualizeAllJoints == true)
	        {
                DHVisualizeAllJoints();
	        }
	        else
	        {
                DHVisualizeEachJoint();
	        }

	        mainForm.Model3DForm.UpdateWorld();
		}

		/// <summary>
		/// Dh visualize all joints
		/// </summary>
		private void DHVisualizeAllJoints()
		{
			// Runs every joint in turn. Each joint gets 200 steps, and its four parameter cells
			// are highlighted at steps 0, 50, 100 and 150.
			RARobotClass robot = RAGlobalClass.ActiveRobot;
			int dhVisualizeIndex = robot.DHVisualizeIndex;
			
			if (dhVisualizeJointsIndex < robot.DOF)
			{
				// DHVisualizeIndex counts steps within the current joint. When it reaches 200, the
				// animation moves on to the next joint instead of stopping.
				if (dhVisualizeIndex < 200)
				{
					HighlightDHRowForAllParameters(dhVisualizeIndex, dhVisualizeJointsIndex);
					RAGlobalClass.ActiveRobot.DHVisualizeIndex = RAGlobalClass.ActiveRobot.DHVisualizeIndex + 1;
				}
				else
				{
					// cmdDHVisualizeAllJoints_Click starts this index at -1 with DHVisualizeIndex
					// at 200. The first tick therefore lands here, moves to joint 0 and resets the
					// step count, so joint 0 also gets a full 0..200 run.
					dhVisualizeJointsIndex = dhVisualizeJointsIndex + 1;
					// Stops after the last joint, so LinkList must hold at least DOF entries for
					// the indexing below.
					if (dhVisualizeJointsIndex == robot.DOF)
					{
						dhVisualizeTimer.Stop();
					}
					else
					{
						// Only the link of the current joint shows its markers. The previous
						// joint's link is hidden before the next one is shown.
						foreach (RALink link in robot.LinkList)
						{
							link.ShowDHVisualize = false;
						}

						robot.LinkList[dhVisualizeJointsIndex].ShowDHVisualize = true;
						robot.LinkList[dhVisualizeJointsIndex].DHVisualize = RAModel.DHVisualize.All;
						// Restarting at 0 lets HighlightDHRowForAllParameters move the row
						// highlight on the first step of the new joint.
						RAGlobalClass.ActiveRobot.DHVisualizeIndex = 0;
					}
				}
			}
			else
			{
				dhVisualizeTimer.Stop();
			}
		}

		/// <summary>
		/// Dh visualize each joint
		/// </summary>
		private void DHVisualizeEachJoint()
		{
			// Runs one joint chosen in cmbDHVisualizeJoint. A single parameter animates for 50
			// steps, and "All" animates for 200 steps.
			int dhVisualizeIndex = RAGlobalClass.ActiveRobot.DHVisualizeIndex;

			// A single parameter needs no cell changes while it runs, because the button handler
			// has already highlighted its cell.
			if (dhVisualize != RAModel.DHVisualize.All)
			{
				if (dhVisualizeIndex < 50)
				{
					RAGlobalClass.ActiveRobot.DHVisualizeIndex = 
						RAGlobalClass.ActiveRobot.DHVisualizeIndex + 1;
				}
				else
				{
					dhVisualizeTimer.Stop();
				}
			}
			else
			{
				int jointIndex = cmbDHVisualizeJoint.SelectedIndex;
				// The highlight is applied before the step count advances, so step 0 also gets its
				// cell highlighted.
				HighlightDHRowForAllParameters(dhVisualizeIndex, jointIndex);
				
				if (dhVisualizeIndex < 200)
				{
					RAGlobalClass.ActiveRobot.DHVisualizeIndex = 
						RAGlobalClass.ActiveRobot.DHVisualizeIndex + 1;
				}
				else
				{
					dhVisualizeTimer.Stop();
				}
			}
		}

        /// <summary>
        /// Highlights the dh row for link movement simulation
        /// </summary>
        /// <param name="_dhVisualizeIndex">dh visualize index</param>
        /// <param name="_jointIndex">index of joint to be highlighted</param>
        private void HighlightDHRowForAllParameters(int _dhVisualizeIndex, int _jointIndex)
        {
            // Steps 0, 50, 100 and 150 mark the start of each parameter phase. At each one the
            // previous column is cleared and the next is highlighted. Columns 2..5 hold joint
            // offset, joint angle, link length and twist angle, matching the single-parameter
            // buttons. All other steps change nothing.
            if (_dhVisualizeIndex == 0)
            {
                HighlightSelectedDHCell(2, _jointIndex);
                // On a move to a later joint, the previous row's twist-angle cell and joint-number
                // cells are cleared. The joint-number highlight then moves to the new row. Joint 0
                // has no previous row.
                if (_jointIndex > 0)
                {
                    DeHighlightSelectedDHCell(5, _jointIndex - 1);
                    DeHighlightSelectedJointNo(_jointIndex - 1);
                    HighlightSelectedJointNo(_jointIndex);
                }
            }
            else if (_dhVisualizeIndex == 50)
            {
                DeHighlightSelectedDHCell(2, _jointIndex);
                HighlightSelectedDHCell(3, _jointIndex);
            }
            else if (_dhVisualizeIndex == 100)
            {
                DeHighlightSelectedDHCell(3, _jointIndex);
                HighlightSelectedDHCell(4, _jointIndex);
            }
            else if (_dhVisualizeIndex == 150)
            {
                DeHighlightSelectedDHCell(4, _jointIndex);
                HighlightSelectedDHCell(5, _jointIndex);
            }
        }

        /// <summary>
        /// Disable dh visualize for all links
        /// </summary>
        private void DisableAllDHVisualize()
        {
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            foreach (RALink link in robot.LinkList)
            {
                link.ShowDHVisualize = false;
            }
        }

        #endregion

        #region //DH control button events

        /// <summary>
		/// Control dh visualization on index change events
		/// </summary>
		private void cmbDHVisualizeJoint_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UncheckDHVisualizationButtons();
			HighlightSelectedJointNo();
		}

        /// <summary>
        /// Highlights the selected joint no.
        /// </summary>
        private void HighlightSelectedJointNo()
        {
            int jointIndex = cmbDHVisualizeJoint.SelectedIndex;
            // Columns 0 and 1 together identify the joint in the table and are highlighted as a
            // pair.
            HighlightSelectedDHCell(0, jointIndex);
            HighlightSelectedDHCell(1, jointIndex);
        }

        /// <summary>
        /// Highlights the selected joint no.
        /// </summary>
        /// <param name="_jointIndex">index of joint to be highlighted</param>
        private void HighlightSelectedJointNo(int _jointIndex)
        {
            HighlightSelectedDHCell(0, _jointIndex);
            HighlightSelectedDHCell(1, _jointIndex);
        }

        /// <summary>
        /// De-highlight the given joint in parameter
        /// </summary>
        /// <param name="_jointIndex">index of joint</param>
        private void DeHighlightSelectedJointNo(int _jointIndex)
        {
            DeHighlightSelectedDHCell(0, _jointIndex);
            DeHighlightSelectedDHCell(1, _jointIndex);
        }

		/// <summary>
		/// Highlight Selected DH cell for a simulation step
		/// </summary>
        /// <param name="_col">column</param>
		/// <param name="_row">row</param>
		private void HighlightSelectedDHCell(int _col, int _row)
        {
            // Selection colours are set as well so the highlight stays visible while the cell is
            // selected.
            dGView[_col, _row].Style.ForeColor = System.Drawing.Color.Red;
            dGView[_col, _row].Style.SelectionForeColor = System.Drawing.Color.Red;
            dGView[_col, _row].Style.BackColor = System.Drawing.Color.Yellow;
            dGView[_col, _row].Style.SelectionBackColor = System.Drawing.Color.Yellow;
            // Mono's grid does not repaint a cell when its style changes.
            dGView.InvalidateCell(_col, _row);
		}

		/// <summary>
		/// De-highlight Selected DH cell for a simulation step
		/// </summary>
        /// <param name="_col">column</param>
		/// <param name="_row">row</param>
		private void DeHighlightSelectedDHCell(int _col, int _row)
        {
            // Restores black on white, including the selection colours. The grid's own default
            // style is not restored.
            dGView[_col, _row].Style.ForeColor = System.Drawing.Color.Black;
            dGView[_col, _row].Style.SelectionForeColor = System.Drawing.Color.Black;
            dGView[_col, _row].Style.BackColor = System.Drawing.Color.White;
            dGView[_col, _row].Style.SelectionBackColor = System.Drawing.Color.White;
            dGView.InvalidateCell(_col, _row);
		}

		/// <summary>
		/// specify which parameter to be visualized
		/// </summary>
		private void cmdDHVisualizeJointOffset_Click(object sender, System.EventArgs e)
		{
            // first uncheck all other buttons
            UncheckDHVisualizationButtons();
			//need to check Joint Offset button
			cmdDHVisualizeJointOffset.Checked = true;
			
			// Enable visualised display property
            RARobotClass robot = RAGlobalClass.ActiveRobot;
			// MarkerMode tells the 3D view which markers to draw. DHVisualize makes the per-link
			// DH markers appear.
			robot.MarkerMode = RAModel.MarkerMode.DHVisualize;
			
            // The selected joint index is used directly as a LinkList index, so link i is the link
            // of joint i. A combo box with no selection gives -1 here.
            int jointIndex = cmbDHVisualizeJoint.SelectedIndex;
            RALink link = robot.LinkList[jointIndex];
			//need to visualize parameter for link corresponding to that joint
			link.ShowDHVisualize = true;
			link.DHVisualize = RAModel.DHVisualize.JointOffset;

			// The form-level dhVisualize decides, on each tick, between a 50-step single-parameter
			// run and a 200-step "All" run.
			dhVisualize = RAModel.DHVisualize.JointOffset;

            //highlight the joint no. in table
            HighlightSelectedJointNo();

            //highlight the cell for selected joint and parameter
            HighlightSelectedDHCell(2, jointIndex);

            //start the movement
            dhVisualizeTimer.Start();
		}

		/// <summary>
		/// specify which parameter to be visualized
		/// </summary>
		private void cmdDHVisualizeJointAngle_Click(object sender, System.EventArgs e)
		{
		    // first uncheck all other buttons
            UncheckDHVisualizationButtons();
			//need to check Joint Angle button
			cmdDHVisualizeJointAngle.Checked = true;

			// Enable visualised display property
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            robot.MarkerMode = RAModel.MarkerMode.DHVisualize;
			
            int jointIndex = cmbDHVisualizeJoint.SelectedIndex;
            RALink link = robot.LinkList[jointIndex];
            //need to visualize parameter for link corresponding to that joint
			link.ShowDHVisualize = true;
			link.DHVisualize = RAModel.DHVisualize.JointAngle;

			dhVisualize = RAModel.DHVisualize.JointAngle;

            //highlight the joint no. in table
            HighlightSelectedJointNo();

            //highlight the cell for selected joint and parameter
            HighlightSelectedDHCell(3, jointIndex);

            //start the movement
            dhVisualizeTimer.Start();
		}

		/// <summary>
		/// specify which parameter to be visualized
		/// </summary>
		private void cmdDHVisualizeLinkLength_Click(object sender, System.EventArgs e)
		{
            // first uncheck all other buttons
            UncheckDHVisualizationButtons();
			//need to check Link Length button
			cmdDHVisualizeLinkLength.Checked = true;

			// Enable visualised display property
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            robot.MarkerMode = RAModel.MarkerMode.DHVisualize;
			
            int jointIndex = cmbDHVisualizeJoint.SelectedIndex;
            RALink link = robot.LinkList[jointIndex];
            //need to visualize parameter for link corresponding to that joint
			link.ShowDHVisualize = true;
			link.DHVisualize = RAModel.DHVisualize.LinkLength;

			dhVisualize = RAModel.DHVisualize.LinkLength;

            //highlight the joint no. in table
            HighlightSelectedJointNo();

            //highlight the cell for selected joint and parameter
            HighlightSelectedDHCell(4, jointIndex);

            //start the movement
            dhVisualizeTimer.Start();
		}

		/// <summary>
		/// specify which parameter to be visualized
		/// </summary>
		private void cmdDHVisualizeTwistAngle_Click(object sender, System.EventArgs e)
		{
            // first uncheck all other buttons
            UncheckDHVisualizationButtons();
			//need to check Twist Angle button
			cmdDHVisualizeTwistAngle.Checked = true;

			// Enable visualised display property
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            robot.MarkerMode = RAModel.MarkerMode.DHVisualize;
			
            int jointIndex = cmbDHVisualizeJoint.SelectedIndex;
            RALink link = robot.LinkList[jointIndex];
            //need to visualize parameter for link corresponding to that joint
			link.ShowDHVisualize = true;
			link.DHVisualize = RAModel.DHVisualize.TwistAngle;

			dhVisualize = RAModel.DHVisualize.TwistAngle;

            //highlight the joint no. in table
            HighlightSelectedJointNo();

            //highlight the cell for selected joint and parameter
            HighlightSelectedDHCell(5, jointIndex);

            //start the movement
            dhVisualizeTimer.Start();
		}

		/// <summary>
		/// specify which parameter to be visualized
        /// this visualization is for selected joint only
		/// </summary>
		private void cmdDHVisualizeAll_Click(object sender, System.EventArgs e)
		{
            // first uncheck all other buttons
            UncheckDHVisualizationButtons();
			//need to check All button
			cmdDHVisualizeAll.Checked = true;

			// Enable visualised display property
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            robot.MarkerMode = RAModel.MarkerMode.DHVisualize;
			
            int jointIndex = cmbDHVisualizeJoint.SelectedIndex;
            RALink link = robot.LinkList[jointIndex];
            //need to visualize parameter for link corresponding to that joint
			link.ShowDHVisualize = true;
			link.DHVisualize = RAModel.DHVisualize.All;
            
			dhVisualize = RAModel.DHVisualize.All;

			//highlight the joint no. in table
            HighlightSelectedJointNo();

            //highlight the cell for selected joint and parameter
            HighlightSelectedDHCell(2, jointIndex);

            //start the movement
            dhVisualizeTimer.Start();
		}

		/// <summary>
		/// specify which parameter to be visualized
		/// </summary>
		private void cmdDHVisualizeNone_Click(object sender, System.EventArgs e)
		{
            // first uncheck all other buttons
            UncheckDHVisualizationButtons();
			//need to check None button
			cmdDHVisualizeNone.Checked = true;

			// Disable visualised display property
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            // Leaves the step count as UncheckDHVisualizationButtons reset it, so a later button
            // starts from step 0.
            robot.MarkerMode = RAModel.MarkerMode.Noting;
			
            int jointIndex = cmbDHVisualizeJoint.SelectedIndex;
            RALink link = robot.LinkList[jointIndex];
            //no need to visualize parameter for link corresponding to that joint
			link.ShowDHVisualize = false;

            dhVisualizeTimer.Stop();
		}

		/// <summary>
		/// uncheck dh visualization buttons
		/// </summary>
		private void UncheckDHVisualizationButtons()
		{
			//uncheck buttons
            cmdDHVisualizeJointOffset.Checked = false;
			cmdDHVisualizeJointAngle.Checked = false;
			cmdDHVisualizeLinkLength.Checked = false;
			cmdDHVisualizeTwistAngle.Checked = false;
			cmdDHVisualizeAll.Checked = false;
			cmdDHVisualizeNone.Checked = false;

			// Every visualization button goes through here. Clearing the flag and the step count
			// means each click restarts from the beginning rather than resuming.
			dhVisualizeAllJoints = false;

            //clear visualize parameter for all links
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            robot.DHVisualizeIndex = 0;
            foreach (RALink link in robot.LinkList)
            {
                link.ShowDHVisualize = false;
            }

            //dehighlight all selected cells
            for (int r = 0; r < dGView.Rows.Count; r++)
            {
                // Columns 0..5 are the ones the visualization can highlight. Every row is cleared,
                // whichever joint was active.
                for (int c = 0; c < 6; c++)
                {
                    DeHighlightSelectedDHCell(c, r);
                }
            }
		}

		/// <summary>
		/// DH visualize all joints specific properties
		/// </summary>
		private void cmdDHVisualizeAllJoints_Click(object sender, System.EventArgs e)
		{
			//uncheck buttons
            UncheckDHVisualizationButtons();

            //replace with all joints, whose parameters will be visualized in turn
			dhVisualizeAllJoints = true;

            // Starts one before joint 0 and sets the step count to its end value (200). The first
            // tick then switches to joint 0 and resets to step 0 (see DHVisualizeAllJoints).
            dhVisualizeJointsIndex = -1;

            // Enable visualised display property
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            robot.MarkerMode = RAModel.MarkerMode.DHVisualize;

            robot.DHVisualizeIndex = 200;

            //highlight the joint no. in table for joint 0
            HighlightSelectedJointNo(0);

            //highlight the cell for joint 0 and joint offset
            HighlightSelectedDHCell(2, 0);

			//start the movement
            dhVisualizeTimer.Start();
		}

        /// <summary>
        /// Visualize speed trackbar mouse scroll event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarDHVisualizeSpeed_Scroll(object sender, System.EventArgs e)
        {
            // Halving the interval doubles the animation speed. For example, at 1.0X (100 ms) a
            // 200-step "All" run of one joint takes about 20 seconds, and at 8.0X (10 ms) it takes
            // about 2 seconds. Trackbar values outside 0..4 leave the interval unchanged.
            switch (trackBarDHVisualizeSpeed.Value)
            {
                case 0: //0.5X
                    dhVisualizeTimer.Interval = 200;
                    break;
                case 1: //1.0X
                    dhVisualizeTimer.Interval = 100;
                    break;
                case 2: //2.0X
                    dhVisualizeTimer.Interval = 50;
                    break;
                case 3: //4.0X
                    dhVisualizeTimer.Interval = 25;
                    break;
                case 4: //8.0X
                    dhVisualizeTimer.Interval = 10;
                    break;
            }
        }
        #endregion

        #region //Link Config control events

        /// <summary>
		/// Update EE configuration on button click
		/// </summary>
		private void cmdEEConfigUpdate_Click(object sender, System.EventArgs e)
		{
			// Always reads the last link (index DOF-1), so DOF must not exceed the number of links
			// in LinkList.
			RARobotClass robot = RAGlobalClass.ActiveRobot;

			//Enable EE Config marking
			robot.MarkerMode = RAModel.MarkerMode.EEConfig;
			
			//We are always calculating end effector wrt base frame
			RALink link = robot.LinkList[robot.DOF-1];
			Matrix transf;
            // Frame 0 is the static pose. Any later frame reads the matrix stored for that
            // simulation frame, so CurrentFrame must be within SimTransListEndF.
            if (robot.CurrentFrame == 0)
            {
                transf = link.TransEndF;
            }
            else
            {
                transf = link.SimTransListEndF[robot.CurrentFrame];
            }

			//Populate the results
            lblEEConfig11.Text = GetRoundedValue(transf[0, 0]);
            lblEEConfig12.Text = GetRoundedValue(transf[0, 1]);
            lblEEConfig13.Text = GetRoundedValue(transf[0, 2]);
            lblEEConfig14.Text = GetRoundedValue(transf[0, 3]);

            lblEEConfig21.Text = GetRoundedValue(transf[1, 0]);
            lblEEConfig22.Text = GetRoundedValue(transf[1, 1]);
            lblEEConfig23.Text = GetRoundedValue(transf[1, 2]);
            lblEEConfig24.Text = GetRoundedValue(transf[1, 3]);

            lblEEConfig31.Text = GetRoundedValue(transf[2, 0]);
            lblEEConfig32.Text = GetRoundedValue(transf[2, 1]);
            lblEEConfig33.Text = GetRoundedValue(transf[2, 2]);
            lblEEConfig34.Text = GetRoundedValue(transf[2, 3]);

            lblEEConfig41.Text = GetRoundedValue(transf[3, 0]);
            lblEEConfig42.Text = GetRoundedValue(transf[3, 1]);
            lblEEConfig43.Text = GetRoundedValue(transf[3, 2]);
            lblEEConfig44.Text = GetRoundedValue(transf[3, 3]);

            mainForm.Model3DForm.UpdateWorld();
		}

		/// <summary>
		/// Gets the rounded value
		/// </summary>
		/// <param name="_value">double value to round off</param>
		/// <returns>rounded off double value</returns>
		private string GetRoundedValue(double _value)
		{
			// Rounds to 6 decimal places before formatting. ToString uses the current culture, so
			// the decimal separator follows the system settings.
			return Math.Round(_value,6).ToString();
		}

		/// <summary>
		/// Updates the link configuration details
		/// </summary>
		private void cmdLinkConfigUpdate_Click(object sender, System.EventArgs e)
		{
			//Get the appropriate inputs - link number, and reference frame index
			int linkIndex = cmbLinkConfig.SelectedIndex;
			// Reference index 0 shows the joint's DH transform for the current frame. Index 1
			// shows the link's end-frame matrix, either static or taken from the simulation list.
			int referenceFrameIndex = cmbLinkConfigRelativeTo.SelectedIndex;

			//Enable Link Config marking
            RARobotClass robot = RAGlobalClass.ActiveRobot;
            robot.MarkerMode = RAModel.MarkerMode.LinkConfig;

			//Remember the index
            robot.LinkConfigIndex = linkIndex;
            robot.LinkConfigRelativeIndex = referenceFrameIndex;

			//Create an empty object
			Matrix transf = new Matrix();
            switch (referenceFrameIndex)
            {
                case 0: //DH Frame
                    transf = robot.JointList[linkIndex].GetDHTransf(robot.CurrentFrame);
                    break;
                case 1:
                    if (robot.CurrentFrame == 0)
                    {
                        transf = robot.LinkList[linkIndex].TransEndF;
                    }
                    else
                    {
                        transf = robot.LinkList[linkIndex].SimTransListEndF[robot.CurrentFrame];
                    }
                    break;
            }
			
			//Populate the results
			lblLinkConfig11.Text = GetRoundedValue(transf[0,0]);
			lblLinkConfig12.Text = GetRoundedValue(transf[0,1]);
			lblLinkConfig13.Text = GetRoundedValue(transf[0,2]);
			lblLinkConfig14.Text = GetRoundedValue(transf[0,3]);

			lblLinkConfig21.Text = GetRoundedValue(transf[1,0]);
			lblLinkConfig22.Text = GetRoundedValue(transf[1,1]);
			lblLinkConfig23.Text = GetRoundedValue(transf[1,2]);
			lblLinkConfig24.Text = GetRoundedValue(transf[1,3]);

			lblLinkConfig31.Text = GetRoundedValue(transf[2,0]);
			lblLinkConfig32.Text = GetRoundedValue(transf[2,1]);
			lblLinkConfig33.Text = GetRoundedValue(transf[2,2]);
			lblLinkConfig34.Text = GetRoundedValue(transf[2,3]);

			lblLinkConfig41.Text = GetRoundedValue(transf[3,0]);
			lblLinkConfig42.Text = GetRoundedValue(transf[3,1]);
			lblLinkConfig43.Text = GetRoundedValue(transf[3,2]);
			lblLinkConfig44.Text = GetRoundedValue(transf[3,3]);

            mainForm.Model3DForm.UpdateWorld();
		}
		#endregion
		
		#region //Motion Type
		
		/// <summary>
		/// Specify CYCLOIDAL motion
		/// </summary>
		private void radCycloidal_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires when a radio button is unchecked. Every change of
			// selection therefore updates the trajectory and clears the simulation controls, so a
			// previous simulation is not reused with a different motion profile.
			RAGlobalClass.ActiveRobot.MotionTrajectory = RAModel.MotionTrajectory.CYCLOIDAL;
            mainForm.BrowserForm.ClearControlsForNewSimulation();
		}

		/// <summary>
		/// Specify CUBIC motion
		/// </summary>
		private void radCubic_CheckedChanged(object sender, EventArgs e)
		{
			RAGlobalClass.ActiveRobot.MotionTrajectory = RAModel.MotionTrajectory.CUBIC;
			mainForm.BrowserForm.ClearControlsForNewSimulation();
		}

		/// <summary>
		/// Specify COSINE motion
		/// </summary>
		private void radCosine_CheckedChanged(object sender, EventArgs e)
		{
			RAGlobalClass.ActiveRobot.MotionTrajectory = RAModel.MotionTrajectory.COSINE;
            mainForm.BrowserForm.ClearControlsForNewSimulation();
		}

		/// <summary>
		/// Specify QUINTIC Motion
		/// </summary>
		private void radQuintic_CheckedChanged(object sender, EventArgs e)
		{
			RAGlobalClass.ActiveRobot.MotionTrajectory = RAModel.MotionTrajectory.QUINTIC;
            mainForm.BrowserForm.ClearControlsForNewSimulation();
		}

        #endregion

        #region //Default 2R manipulator

        /// <summary>
		/// Populate the grid data - default 2R manipulator
		/// </summary>
		public void Populate2R(double _a1, double _a2, double _theta1, double _theta2)
		{
			//Clear previous data
			ClearControlsData();
			
			//Create robot object
			RARobotClass robot = new RARobotClass();
			
			//Create 2 revolute joints
			RARevoluteJoint joint0 = CreateRevoluteJoint(0, _a1, 0, _theta1, 180);
			RARevoluteJoint joint1 = CreateRevoluteJoint(0, _a2, 0, _theta2, 90);

			joint0.Index = 0;
			joint1.Index = 1;

			//Create a revolute link and revolute endeffector link
			RALinkRR link0 = new RALinkRR(joint0, joint1, System.Drawing.Color.BlueViolet);
			RALinkRE link1 = new RALinkRE(joint1, System.Drawing.Color.DarkOrange);
			
			link0.Name = "Link1";
			link1.Name = "Link2";

			link0.Index = 0;
			link0.ParentRobot = robot;
			link1.Index = 1;
			link1.ParentRobot = robot;

			//Mass properties
			link0.LinkMassProperty.Mass = 1;
			link0.LinkMassProperty.Ixx = 0;
			link0.LinkMassProperty.Iyy = 0.00333;
			link0.LinkMassProperty.Izz = 0.00333;
			link0.LinkMassProperty.Ixy = 0;
			link0.LinkMassProperty.Iyz = 0;
			link0.LinkMassProperty.Izx = 0;
			link0.LinkCGProperty.Rx = 0.1;
			link0.LinkCGProperty.Ry = 0;
			link0.LinkCGProperty.Rz = 0;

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

			//Gravity setting
			robot.GravityProperty.Gx = 0;
			robot.GravityProperty.Gy = -9.81;
			robot.GravityProperty.Gz = 0;

		    //DOF
		    robot.DOF = 2;

			//Populate joint list
			robot.JointList.Add(joint0);
			robot.JointList.Add(joint1);

			//Create an object of base link
            RABaseLinkRevolute baseLink = new RABaseLinkRevolute(joint0);
			
			//Populate BaseLink
			robot.BaseLink = baseLink;

			//Populate link list
			robot.LinkList.Add(link0);
			robot.LinkList.Add(link1);

			//Process with robot
			ProcessRobotClass(robot);
		}

		/// <summary>
		/// Populate the grid data - default 2R manipulator
		/// </summary>
		public void Populate2R(double _a1, double _a2, double _theta1Initial, 
			double _theta2Initial, double _theta1Final, double _theta2Final)
		{
			//Clear previous data
			ClearControlsData();
			
			//Create robot object
			RARobotClass robot = new RARobotClass();
			
			//Create 2 revolute joints
			RARevoluteJoint joint0 = CreateRevoluteJoint(0, _a1, 0, _theta1Initial, _theta1Final);
			RARevoluteJoint joint1 = CreateRevoluteJoint(0, _a2, 0, _theta2Initial, _theta2Final);

			joint0.Index = 0;
			joint1.Index = 1;

			//Create a revolute link and revolute endeffector link
			RALinkRR link0 = new RALinkRR(joint0, joint1, System.Drawing.Color.BlueViolet);
			RALinkRE link1 = new RALinkRE(joint1, System.Drawing.Color.DarkOrange);
			
			link0.Name = "Link1";
			link1.Name = "Link2";

			link0.Index = 0;
			link0.ParentRobot = robot;
			link1.Index = 1;
			link1.ParentRobot = robot;

			//Mass properties
			link0.LinkMassProperty.Mass = 1;
			link0.LinkMassProperty.Ixx = 0;
			link0.LinkMassProperty.Iyy = 0.00333;
			link0.LinkMassProperty.Izz = 0.00333;
			link0.LinkMassProperty.Ixy = 0;
			link0.LinkMassProperty.Iyz = 0;
			link0.LinkMassProperty.Izx = 0;
			link0.LinkCGProperty.Rx = 0.1;
			link0.LinkCGProperty.Ry = 0;
			link0.LinkCGProperty.Rz = 0;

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

			//Gravity setting
			robot.GravityProperty.Gx = 0;
			robot.GravityProperty.Gy = -9.81;
			robot.GravityProperty.Gz = 0;

			//DOF
            robot.DOF = 2;

			//Populate joint list
			robot.JointList.Add(joint0);
			robot.JointList.Add(joint1);

			//Create an object of base link
            RABaseLinkRevolute baseLink = new RABaseLinkRevolute(joint0);
			
			//Populate BaseLink
			robot.BaseLink = baseLink;

			//Populate link list
			robot.LinkList.Add(link0);
			robot.LinkList.Add(link1);

			//Process with robot
			ProcessRobotClass(robot);
		}
        #endregion
    }
}
