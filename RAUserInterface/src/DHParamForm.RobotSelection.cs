/*
 * Lets the user pick a robot first by degree-of-freedom count and then by model, and builds the
 * chosen robot as an RARobotClass for display. Closing the DOF combo box refills the robot combo
 * box with fixed names and selects its first entry. Pressing OK switches on both selected indexes
 * to reach one builder method, so the order of names in each Populate method must match the cases
 * in the matching CheckAndDraw method. Each builder shown clears the form's controls, creates
 * joints and links, and fills link mass and centre-of-gravity values. It then sets gravity and
 * DOF, fills JointList and LinkList, and only then calls ProcessRobotClass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tao.Platform.Windows;
using WeifenLuo.WinFormsUI.Docking;
using System.Collections.Generic;
using RAModel;

namespace RAUserInterface
{
    public partial class DHParamForm : DockContent
    {
        // method to populate on KukaKR5 robot
        internal void PopulateKukaKR5(List <double> _initialThetaList, List <double> _finalThetaList)
        {
            // first clear all controls data
            ClearControlsData();

            // first create robot class
            RARobotClass kukaKR5 = new RARobotClass();

            // create joints
            RARevoluteJoint joint0 = CreateRevoluteJoint(400, 180, 90, _initialThetaList[0], _finalThetaList[0]);
            // Each joint takes its last two arguments from position i of the two theta lists, so
            // both lists must hold at least six items. With fewer, List indexing throws
            // ArgumentOutOfRangeException after the controls are already cleared but before
            // anything is added to the robot. The first three arguments are fixed per joint, and
            // the same values reappear in cmd4R_Click and cmd5R_Click.
            RARevoluteJoint joint1 = CreateRevoluteJoint(135, 600, 180, _initialThetaList[1], _finalThetaList[1]);
            RARevoluteJoint joint2 = CreateRevoluteJoint(135, 120, -90, _initialThetaList[2], _finalThetaList[2]);
            RARevoluteJoint joint3 = CreateRevoluteJoint(620, 0, 90, _initialThetaList[3], _finalThetaList[3]);
            RARevoluteJoint joint4 = CreateRevoluteJoint(0, 0, -90, _initialThetaList[4], _finalThetaList[4]);
            RARevoluteJoint joint5 = CreateRevoluteJoint(0, 0, 0, _initialThetaList[5], _finalThetaList[5]);

            // set joint no
            joint0.Index = 0;
            // Indexes run from 0 to 5 in creation order and match the order in which the joints
            // are appended to JointList further down. Changing one without the other would make
            // Index disagree with list position.
            joint1.Index = 1;
            joint2.Index = 2;
            joint3.Index = 3;
            joint4.Index = 4;
            joint5.Index = 5;

            // initialize virtual links
            kukaKR5.BaseLink = new RAVirtualRobotLinkRX(joint0, joint1, Color.DimGray, @"3DModels//KukaKR5//link0.stl", 1000);
            // link1 uses the same joint0/joint1 pair as the base link above. The base link is kept
            // only in BaseLink: it is never added to LinkList and gets no Name, Index or
            // ParentRobot in this method. Every link here joins joint i to joint i+1 and passes
            // the same final argument, 1000.
            RAVirtualRobotLinkRX link1 = new RAVirtualRobotLinkRX(joint0, joint1, Color.BlueViolet, @"3DModels//KukaKR5//link1.stl", 1000);
            RAVirtualRobotLinkRX link2 = new RAVirtualRobotLinkRX(joint1, joint2, Color.DarkOrange, @"3DModels//KukaKR5//link2.stl", 1000);
            RAVirtualRobotLinkRX link3 = new RAVirtualRobotLinkRX(joint2, joint3, Color.Brown, @"3DModels//KukaKR5//link3.stl", 1000);
            RAVirtualRobotLinkRX link4 = new RAVirtualRobotLinkRX(joint3, joint4, Color.DarkOrange, @"3DModels//KukaKR5//link4.stl", 1000);
            RAVirtualRobotLinkRX link5 = new RAVirtualRobotLinkRX(joint4, joint5, Color.BlueViolet, @"3DModels//KukaKR5//link5.stl", 1000);
            // link6 is the last link in the chain, so it gets null in place of a following joint.
            RAVirtualRobotLinkRX link6 = new RAVirtualRobotLinkRX(joint5, null, Color.Cyan, @"3DModels//KukaKR5//link6.stl", 1000);

            // set links name
            link1.Name = "Link1"; link2.Name = "Link2"; link3.Name = "Link3";
            link4.Name = "Link4"; link5.Name = "Link5"; link6.Name = "Link6";

            // set link no
            link1.Index = 0;
            // Link Index is zero-based while the names are one-based, so Link1 has Index 0. Each
            // Index also equals the link's position in LinkList and the index of the joint the
            // link starts from.
            link2.Index = 1;
            link3.Index = 2;
            link4.Index = 3;
            link5.Index = 4;
            link6.Index = 5;

            // set parent of links
            link1.ParentRobot = kukaKR5;
            // Each link keeps a reference back to the robot that also holds it in LinkList, so the
            // robot and its links point to each other.
            link2.ParentRobot = kukaKR5;
            link3.ParentRobot = kukaKR5;
            link4.ParentRobot = kukaKR5;
            link5.ParentRobot = kukaKR5;
            link6.ParentRobot = kukaKR5;

            // Each link gets a mass, the six inertia terms Ixx through Izx, and a
            // centre-of-gravity offset Rx, Ry, Rz. cmd4R_Click and cmd5R_Click repeat the first
            // four and first five of these sets unchanged.
            link1.LinkMassProperty.Mass = 26.98; link1.LinkMassProperty.Ixx = 0.322;
            link1.LinkMassProperty.Iyy = 0.467; link1.LinkMassProperty.Izz = 0.478;
            link1.LinkMassProperty.Ixy = -0.018; link1.LinkMassProperty.Iyz = -0.014;
            link1.LinkMassProperty.Izx = -0.145; link1.LinkCGProperty.Rx = 0.091;
            link1.LinkCGProperty.Ry = 0.067; link1.LinkCGProperty.Rz = 0.006;
            link2.LinkMassProperty.Mass = 15.92; link2.LinkMassProperty.Ixx = 0.541;
            link2.LinkMassProperty.Iyy = 0.552; link2.LinkMassProperty.Izz = 0.044;
            link2.LinkMassProperty.Ixy = 0.000435; link2.LinkMassProperty.Iyz = 0.017;
            link2.LinkMassProperty.Izx = -0.005;
            link2.LinkCGProperty.Rx = 0.333; link2.LinkCGProperty.Ry = 0.002;
            link2.LinkCGProperty.Rz = 0.039;
            link3.LinkMassProperty.Mass = 25.852; link3.LinkMassProperty.Ixx = 0.775;
            link3.LinkMassProperty.Iyy = 0.75; link3.LinkMassProperty.Izz = 0.208;
            link3.LinkMassProperty.Ixy = -0.009; link3.LinkMassProperty.Iyz = 0.007;
            link3.LinkMassProperty.Izx = 0.025;
            link3.LinkCGProperty.Rx = 0.032; link3.LinkCGProperty.Ry = -0.008;
            link3.LinkCGProperty.Rz = -0.034;
            link4.LinkMassProperty.Mass = 4.088; link4.LinkMassProperty.Ixx = 0.01;
            link4.LinkMassProperty.Iyy = 0.02; link4.LinkMassProperty.Izz = 0.024;
            link4.LinkMassProperty.Ixy = 0.002; link4.LinkMassProperty.Iyz = 0;
            link4.LinkMassProperty.Izx = 0; link4.LinkCGProperty.Rx = 0;
            link4.LinkCGProperty.Ry = 0.109; link4.LinkCGProperty.Rz = -0.008;
            link5.LinkMassProperty.Mass = 1.615; link5.LinkMassProperty.Ixx = 0.002;
            link5.LinkMassProperty.Iyy = 0.004; link5.LinkMassProperty.Izz = 0.004;
            link5.LinkMassProperty.Ixy = 0; link5.LinkMassProperty.Iyz = 0;
            link5.LinkMassProperty.Izx = 0; link5.LinkCGProperty.Rx = 0;
            link5.LinkCGProperty.Ry = -0.01; link5.LinkCGProperty.Rz = -0.033;
            link6.LinkMassProperty.Mass = 0.016; link6.LinkMassProperty.Ixx = 6.2e-06;
            link6.LinkMassProperty.Iyy = 3.01e-06; link6.LinkMassProperty.Izz = 3.29e-06;
            link6.LinkMassProperty.Ixy = 0; link6.LinkMassProperty.Iyz = 0;
            link6.LinkMassProperty.Izx = 0; link6.LinkCGProperty.Rx = 0;
            link6.LinkCGProperty.Ry = 0; link6.LinkCGProperty.Rz = -0.111;

            // set gravity property
            kukaKR5.GravityProperty.Gx = 0;
            // Gravity acts only along negative Z, with Gx and Gy left at zero. The same vector is
            // set by the 4R and 5R builders.
            kukaKR5.GravityProperty.Gy = 0;
            kukaKR5.GravityProperty.Gz = -9.81;

            // set DOF of robot
            kukaKR5.DOF = 6;

            // add joints to robot
            kukaKR5.JointList.Add(joint0);
            // Six joints are added in Index order, agreeing with the DOF of 6 set just above.
            kukaKR5.JointList.Add(joint1);
            kukaKR5.JointList.Add(joint2);
            kukaKR5.JointList.Add(joint3);
            kukaKR5.JointList.Add(joint4);
            kukaKR5.JointList.Add(joint5);

            // add links to robot
            kukaKR5.LinkList.Add(link1);
            // Six links are added in Index order, one per joint. The base link stays out of this
            // list, so LinkList counts only the moving links.
            kukaKR5.LinkList.Add(link2);
            kukaKR5.LinkList.Add(link3);
            kukaKR5.LinkList.Add(link4);
            kukaKR5.LinkList.Add(link5);
            // Once the last link is in, every property ProcessRobotClass can read has been set.
            // KR5 is the only builder here whose joint angles come from the caller rather than
            // from constants.
            kukaKR5.LinkList.Add(link6);

            // finally process robot class to display
            ProcessRobotClass(kukaKR5);
        }
        
        // method to populate on selecting from combo boxes
        private void cmbSelectDOF_DropDownClosed(object sender, EventArgs e)
        {
            // based on selected dof populate robot type
            switch (cmbSelectDOF.SelectedIndex)
            {
                // SelectedIndex values 0 to 5 stand for 1 to 6 degrees of freedom. With -1
                // (nothing chosen), no case runs and the robot list keeps its current items. The
                // assignment after the switch needs that list to hold at least one item, which
                // every Populate method here provides. Setting SelectedIndex to 0 fires
                // cmbSelectRobot_SelectedIndexChanged, whose body is empty.
                case 0: Populate1DOFRobots(); break;
                case 1: Populate2DOFRobots(); break;
                case 2: Populate3DOFRobots(); break;
                case 3: Populate4DOFRobots(); break;
                case 4: Populate5DOFRobots(); break;
                case 5: Populate6DOFRobots(); break;
            }

            // select first robot in list
            cmbSelectRobot.SelectedIndex = 0;
        }

        // method to populate 1 dof robots
        private void Populate1DOFRobots()
        {
            // Each Populate method clears the list before adding, so reopening the DOF box never
            // duplicates entries. The item order is what CheckAndDraw1DOFRobots maps back to
            // handlers: index 0 is 1R and index 1 is 1P.
            cmbSelectRobot.Items.Clear(); cmbSelectRobot.Items.Add("1R"); cmbSelectRobot.Items.Add("1P");
        }

        // method to populate 2 dof robots
        private void Populate2DOFRobots()
        {
            // This order must stay aligned with CheckAndDraw2DOFRobots, where 2R, 2P, RP and PR
            // are indexes 0 to 3.
            cmbSelectRobot.Items.Clear(); cmbSelectRobot.Items.Add("2R"); cmbSelectRobot.Items.Add("2P");
            cmbSelectRobot.Items.Add("RP"); cmbSelectRobot.Items.Add("PR");
        }

        // method to populate 3 dof robots
        private void Populate3DOFRobots()
        {
            // Eight entries, indexes 0 to 7, in the same order as the cases of
            // CheckAndDraw3DOFRobots. For example, index 4 is RPP and calls cmdRPP_Click.
            cmbSelectRobot.Items.Clear(); cmbSelectRobot.Items.Add("3R"); cmbSelectRobot.Items.Add("3P");
            cmbSelectRobot.Items.Add("RRP"); cmbSelectRobot.Items.Add("RPR"); cmbSelectRobot.Items.Add("RPP");
            cmbSelectRobot.Items.Add("PPR"); cmbSelectRobot.Items.Add("PRP"); cmbSelectRobot.Items.Add("PRR");
        }

        // method to populate 4 dof robots
        private void Populate4DOFRobots()
        {
            // A single entry, so the automatic selection of index 0 always picks 4R.
            cmbSelectRobot.Items.Clear(); cmbSelectRobot.Items.Add("4R");
        }

        // method to populate 5 dof robots
        private void Populate5DOFRobots()
        {
            // A single entry, so index 0 always maps to cmd5R_Click.
            cmbSelectRobot.Items.Clear(); cmbSelectRobot.Items.Add("5R");
        }

        // method to populate 6 dof robots
        private void Populate6DOFRobots()
        {
            // KUKA KR5 is index 0, and PUMA, STANFORD and 6R follow as 1 to 3, matching the cases
            // of CheckAndDraw6DOFRobots.
            cmbSelectRobot.Items.Clear(); cmbSelectRobot.Items.Add("KUKA KR5"); cmbSelectRobot.Items.Add("PUMA");
            cmbSelectRobot.Items.Add("STANFORD"); cmbSelectRobot.Items.Add("6R");
        }

        // method on change of selection of robot
        private void cmbSelectRobot_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        // method to draw the selected robot on ok click
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // according to dof check and draw robot
            switch (cmbSelectDOF.SelectedIndex)
            {
                // Uses the same DOF index mapping as the drop-down handler, so the robot index is
                // read against the list that the DOF selection filled. With no DOF selected,
                // nothing is drawn.
                case 0: CheckAndDraw1DOFRobots(); break;
                case 1: CheckAndDraw2DOFRobots(); break;
                case 2: CheckAndDraw3DOFRobots(); break;
                case 3: CheckAndDraw4DOFRobots(); break;
                case 4: CheckAndDraw5DOFRobots(); break;
                case 5: CheckAndDraw6DOFRobots(); break;
            }
        }

        // method to check and draw 1 dof robots
        private void CheckAndDraw1DOFRobots()
        {
            // A robot index outside the listed cases, such as -1, matches nothing and draws
            // nothing.
            switch (cmbSelectRobot.SelectedIndex)
            {
                case 0: cmd1R_Click(); break;
                case 1: cmd1P_Click(); break;
            }
        }

        // method to check and draw 2 dof robots
        private void CheckAndDraw2DOFRobots()
        {
            switch (cmbSelectRobot.SelectedIndex)
            {
                case 0: cmd2R_Click(); break;
                case 1: cmd2P_Click(); break;
                case 2: cmdRP_Click(); break;
                case 3: cmdPR_Click(); break;
            }
        }

        // method to check and draw 3 dof robots
        private void CheckAndDraw3DOFRobots()
        {
            switch (cmbSelectRobot.SelectedIndex)
            {
                case 0: cmd3R_Click(); break;
                case 1: cmd3P_Click(); break;
                // These handlers take event-handler parameters, so they are invoked directly with
                // a null sender and EventArgs.Empty.
                case 2: cmdRRP_Click(null, EventArgs.Empty); break;
                case 3: cmdRPR_Click(null, EventArgs.Empty); break;
                case 4: cmdRPP_Click(null, EventArgs.Empty); break;
                case 5: cmdPPR_Click(null, EventArgs.Empty); break;
                case 6: cmdPRP_Click(null, EventArgs.Empty); break;
                case 7: cmdPRR_Click(null, EventArgs.Empty); break;
            }
        }

        // method to check and draw 4 dof robots
        private void CheckAndDraw4DOFRobots()
        {
            switch (cmbSelectRobot.SelectedIndex)
            {
                case 0: cmd4R_Click(); break;
            }
        }

        // method to populate on 4r robot
        private void cmd4R_Click()
        {
            // first clear all controls data
            ClearControlsData();

            // first create robot class
            RARobotClass fourR = new RARobotClass();

            // create 4 revolute joints
            RARevoluteJoint joint0 = CreateRevoluteJoint(400, 180, 90, 0, 60);
            // All four joints use the fixed final arguments 0 and 60 instead of caller-supplied
            // lists. Their first three arguments equal those of the first four KR5 joints.
            RARevoluteJoint joint1 = CreateRevoluteJoint(135, 600, 180, 0, 60);
            RARevoluteJoint joint2 = CreateRevoluteJoint(135, 120, -90, 0, 60);
            RARevoluteJoint joint3 = CreateRevoluteJoint(620, 0, 90, 0, 60);

            // set joint no
            joint0.Index = 0;
            joint1.Index = 1;
            joint2.Index = 2;
            joint3.Index = 3;
            
            // create 3 revolute links
            RALinkRR link1 = new RALinkRR(joint0, joint1, Color.BlueViolet);
            // Each RALinkRR joins two consecutive joints, and the chain is closed by an RALinkRE
            // that takes only the last joint, giving four links for four joints.
            RALinkRR link2 = new RALinkRR(joint1, joint2, Color.DarkOrange);
            RALinkRR link3 = new RALinkRR(joint2, joint3, Color.Brown);

            // create 1 revolute end effector link
            RALinkRE link4 = new RALinkRE(joint3, Color.Crimson);

            // set links name
            link1.Name = "Link1"; link2.Name = "Link2"; link3.Name = "Link3"; link4.Name = "Link4";
            
            // set link no
            link1.Index = 0;
            // Link indexes 0 to 3 match both their LinkList order and the index of the joint each
            // link starts from.
            link2.Index = 1;
            link3.Index = 2;
            link4.Index = 3;

            // set parent of links
            link1.ParentRobot = fourR;
            link2.ParentRobot = fourR;
            link3.ParentRobot = fourR;
            link4.ParentRobot = fourR;

            // These mass and centre-of-gravity values are the same as those of the first four
            // links in PopulateKukaKR5.
            link1.LinkMassProperty.Mass = 26.98; link1.LinkMassProperty.Ixx = 0.322;
            link1.LinkMassProperty.Iyy = 0.467; link1.LinkMassProperty.Izz = 0.478;
            link1.LinkMassProperty.Ixy = -0.018; link1.LinkMassProperty.Iyz = -0.014;
            link1.LinkMassProperty.Izx = -0.145; link1.LinkCGProperty.Rx = 0.091;
            link1.LinkCGProperty.Ry = 0.067; link1.LinkCGProperty.Rz = 0.006;
            link2.LinkMassProperty.Mass = 15.92; link2.LinkMassProperty.Ixx = 0.541;
            link2.LinkMassProperty.Iyy = 0.552; link2.LinkMassProperty.Izz = 0.044;
            link2.LinkMassProperty.Ixy = 0.000435; link2.LinkMassProperty.Iyz = 0.017;
            link2.LinkMassProperty.Izx = -0.005;
            link2.LinkCGProperty.Rx = 0.333; link2.LinkCGProperty.Ry = 0.002;
            link2.LinkCGProperty.Rz = 0.039;
            link3.LinkMassProperty.Mass = 25.852; link3.LinkMassProperty.Ixx = 0.775;
            link3.LinkMassProperty.Iyy = 0.75; link3.LinkMassProperty.Izz = 0.208;
            link3.LinkMassProperty.Ixy = -0.009; link3.LinkMassProperty.Iyz = 0.007;
            link3.LinkMassProperty.Izx = 0.025;
            link3.LinkCGProperty.Rx = 0.032; link3.LinkCGProperty.Ry = -0.008;
            link3.LinkCGProperty.Rz = -0.034;
            link4.LinkMassProperty.Mass = 4.088; link4.LinkMassProperty.Ixx = 0.01;
            link4.LinkMassProperty.Iyy = 0.02; link4.LinkMassProperty.Izz = 0.024;
            link4.LinkMassProperty.Ixy = 0.002; link4.LinkMassProperty.Iyz = 0;
            link4.LinkMassProperty.Izx = 0; link4.LinkCGProperty.Rx = 0;
            link4.LinkCGProperty.Ry = 0.109; link4.LinkCGProperty.Rz = -0.008;

            // set gravity property
            fourR.GravityProperty.Gx = 0;
            fourR.GravityProperty.Gy = 0;
            fourR.GravityProperty.Gz = -9.81;

            // set DOF of robot
            fourR.DOF = 4;

            // add joints to robot
            fourR.JointList.Add(joint0);
            // Joints are added in Index order to agree with the DOF of 4. BaseLink is assigned
            // only after this, whereas PopulateKukaKR5 assigns it before the other links exist.
            fourR.JointList.Add(joint1);
            fourR.JointList.Add(joint2);
            fourR.JointList.Add(joint3);

            // add baselink
            fourR.BaseLink = new RABaseLinkRevolute(joint0);

            // add links to robot
            fourR.LinkList.Add(link1);
            // The base link, built from joint0 alone, stays outside LinkList, so LinkList holds
            // exactly four links.
            fourR.LinkList.Add(link2);
            fourR.LinkList.Add(link3);
            fourR.LinkList.Add(link4);

            // finally process robot class to display
            ProcessRobotClass(fourR);
        }

        // method to check and draw 5 dof robots
        private void CheckAndDraw5DOFRobots()
        {
            // Only index 0 exists in the 5-DOF list, so any other value draws nothing.
            switch (cmbSelectRobot.SelectedIndex)
            {
                case 0: cmd5R_Click(); break;
            }
        }

        // method to populate on 5r robot
        private void cmd5R_Click()
        {
            // first clear all controls data
            ClearControlsData();

            // first create robot class
            RARobotClass fiveR = new RARobotClass();

            // create 5 revolute joints
            RARevoluteJoint joint0 = CreateRevoluteJoint(400, 180, 90, 0, 60);
            // Same fixed joint layout as the first five KR5 joints, each with the final arguments
            // 0 and 60.
            RARevoluteJoint joint1 = CreateRevoluteJoint(135, 600, 180, 0, 60);
            RARevoluteJoint joint2 = CreateRevoluteJoint(135, 120, -90, 0, 60);
            RARevoluteJoint joint3 = CreateRevoluteJoint(620, 0, 90, 0, 60);
            RARevoluteJoint joint4 = CreateRevoluteJoint(0, 0, -90, 0, 60);

            // set joint no
            joint0.Index = 0;
            joint1.Index = 1;
            joint2.Index = 2;
            joint3.Index = 3;
            joint4.Index = 4;

            // create 4 revolute links
            RALinkRR link1 = new RALinkRR(joint0, joint1, Color.BlueViolet);
            // Four RALinkRR links chain joints 0 to 4, and the RALinkRE link5 ends the chain at
            // joint4, so five links match five joints.
            RALinkRR link2 = new RALinkRR(joint1, joint2, Color.DarkOrange);
            RALinkRR link3 = new RALinkRR(joint2, joint3, Color.Brown);
            RALinkRR link4 = new RALinkRR(joint3, joint4, Color.Crimson);

            // create 1 revolute end effector link
            RALinkRE link5 = new RALinkRE(joint4, Color.Cyan);

            // set links name
            link1.Name = "Link1"; link2.Name = "Link2"; link3.Name = "Link3";
            link4.Name = "Link4"; link5.Name = "Link5";

            // set link no
            link1.Index = 0;
            link2.Index = 1;
            link3.Index = 2;
            link4.Index = 3;
            link5.Index = 4;

            // set parent of links
            link1.ParentRobot = fiveR;
            link2.ParentRobot = fiveR;
            link3.ParentRobot = fiveR;
            link4.ParentRobot = fiveR;
            link5.ParentRobot = fiveR;

            // These values repeat those of KR5 links one to five, so the 4R, 5R and KR5 models
            // share the same mass inputs for the links they have in common.
            link1.LinkMassProperty.Mass = 26.98; link1.LinkMassProperty.Ixx = 0.322;
            link1.LinkMassProperty.Iyy = 0.467; link1.LinkMassProperty.Izz = 0.478;
            link1.LinkMassProperty.Ixy = -0.018; link1.LinkMassProperty.Iyz = -0.014;
            link1.LinkMassProperty.Izx = -0.145; link1.LinkCGProperty.Rx = 0.091;
            link1.LinkCGProperty.Ry = 0.067; link1.LinkCGProperty.Rz = 0.006;
            link2.LinkMassProperty.Mass = 15.92; link2.LinkMassProperty.Ixx = 0.541;
            link2.LinkMassProperty.Iyy = 0.552; link2.LinkMassProperty.Izz = 0.044;
            link2.LinkMassProperty.Ixy = 0.000435; link2.LinkMassProperty.Iyz = 0.017;
            link2.LinkMassProperty.Izx = -0.005;
            link2.LinkCGProperty.Rx = 0.333; link2.LinkCGProperty.Ry = 0.002;
            link2.LinkCGProperty.Rz = 0.039;
            link3.LinkMassProperty.Mass = 25.852; link3.LinkMassProperty.Ixx = 0.775;
            link3.LinkMassProperty.Iyy = 0.75; link3.LinkMassProperty.Izz = 0.208;
            link3.LinkMassProperty.Ixy = -0.009; link3.LinkMassProperty.Iyz = 0.007;
            link3.LinkMassProperty.Izx = 0.025;
            link3.LinkCGProperty.Rx = 0.032; link3.LinkCGProperty.Ry = -0.008;
            link3.LinkCGProperty.Rz = -0.034;
            link4.LinkMassProperty.Mass = 4.088; link4.LinkMassProperty.Ixx = 0.01;
            link4.LinkMassProperty.Iyy = 0.02; link4.LinkMassProperty.Izz = 0.024;
            link4.LinkMassProperty.Ixy = 0.002; link4.LinkMassProperty.Iyz = 0;
            link4.LinkMassProperty.Izx = 0; link4.LinkCGProperty.Rx = 0;
            link4.LinkCGProperty.Ry = 0.109; link4.LinkCGProperty.Rz = -0.008;
            link5.LinkMassProperty.Mass = 1.615; link5.LinkMassProperty.Ixx = 0.002;
            link5.LinkMassProperty.Iyy = 0.004; link5.LinkMassProperty.Izz = 0.004;
            link5.LinkMassProperty.Ixy = 0; link5.LinkMassProperty.Iyz = 0;
            link5.LinkMassProperty.Izx = 0; link5.LinkCGProperty.Rx = 0;
            link5.LinkCGProperty.Ry = -0.01; link5.LinkCGProperty.Rz = -0.033;

            // set gravity property
            fiveR.GravityProperty.Gx = 0;
            fiveR.GravityProperty.Gy = 0;
            fiveR.GravityProperty.Gz = -9.81;

            // set DOF of robot
            fiveR.DOF = 5;

            // add joints to robot
            fiveR.JointList.Add(joint0);
            // Five joints are added in Index order to agree with the DOF of 5.
            fiveR.JointList.Add(joint1);
            fiveR.JointList.Add(joint2);
            fiveR.JointList.Add(joint3);
            fiveR.JointList.Add(joint4);

            // add baselink
            fiveR.BaseLink = new RABaseLinkRevolute(joint0);

            // add links to robot
            fiveR.LinkList.Add(link1);
            // As in cmd4R_Click, the joint0 base link is kept only in BaseLink, and LinkList holds
            // exactly the five links.
            fiveR.LinkList.Add(link2);
            fiveR.LinkList.Add(link3);
            fiveR.LinkList.Add(link4);
            fiveR.LinkList.Add(link5);

            // finally process robot class to display
            ProcessRobotClass(fiveR);
        }
        
        // method to check and draw 6 dof robots
        private void CheckAndDraw6DOFRobots()
        {
            switch (cmbSelectRobot.SelectedIndex)
            {
                // Indexes 0 to 3 follow the order of Populate6DOFRobots: KUKA KR5, PUMA, STANFORD,
                // 6R.
                case 0: cmdKuka_Click(); break;
                case 1: cmdPuma_Click(); break;
                case 2: cmdStanford_Click(); break;
                case 3: cmd6R_Click(); break;
            }
        }
    }
}
