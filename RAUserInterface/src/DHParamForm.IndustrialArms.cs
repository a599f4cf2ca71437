/*
 * Builds three fixed six-joint robot presets in code and hands each finished robot to
 * ProcessRobotClass. Each preset method follows the same order. It calls ClearControlsData,
 * creates six joints through CreateRevoluteJoint or CreatePrismaticJoint and numbers them 0 to 5,
 * then builds a base link and six chained links with their STL model paths. It then fills each
 * link's mass, inertia and centre-of-gravity values, sets gravity and DOF, and fills JointList and
 * LinkList in index order. ProcessRobotClass is called only at the very end, once the robot is
 * complete.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using RAMaths;
using RAModel;
using Tao.Platform.Windows;

namespace RAUserInterface
{
    public partial class DHParamForm : DockContent
    {
        /// <summary>
        /// Takes no sender or event arguments, so it is called as a plain method rather than
        /// attached directly as a standard WinForms event handler. Builds the first preset from six
        /// revolute joints and revolute-type links, each link created with a final argument of 1.
        /// </summary>
        private void cmdPuma_Click()
        {
            // Runs before any robot object exists, so the form is emptied before ProcessRobotClass
            // later receives the new robot.
            ClearControlsData();
            RARobotClass robot = new RARobotClass();

            // The five numbers for each joint are passed to CreateRevoluteJoint in its own
            // parameter order, and their meaning is set there. In this preset joint2 is the only
            // joint with a negative last argument, -60.
            RARevoluteJoint joint0 = this.CreateRevoluteJoint(774.21, 0, -90, 0, 60);
            RARevoluteJoint joint1 = this.CreateRevoluteJoint(101.592, 506.628, 180, 0, 60);
            RARevoluteJoint joint2 = this.CreateRevoluteJoint(-38.1, 20, -90, 0, -60);
            RARevoluteJoint joint3 = this.CreateRevoluteJoint(267.969, 0, 90, 0, 60);
            RARevoluteJoint joint4 = this.CreateRevoluteJoint(0, 0, -90, 0, 60);
            RARevoluteJoint joint5 = this.CreateRevoluteJoint(58.42, 0, 0, 0, 60);

            // Indexes run 0 to 5 in the same order the joints are later appended to JointList, so
            // each joint's Index equals its position in that list.
            joint0.Index = 0;
            joint1.Index = 1;
            joint2.Index = 2;
            joint3.Index = 3;
            joint4.Index = 4;
            joint5.Index = 5;

            // The base link is built from the same joint0/joint1 pair as link1, but it is stored
            // only in BaseLink. It gets no Name, Index or ParentRobot and is never added to
            // LinkList.
            robot.BaseLink = new RAVirtualRobotLinkRX(joint0, joint1, Color.DimGray, "3DModels//Puma//link0.stl", 1);

            // Each link takes the joint at its near end and the next joint, so neighbouring links
            // share a joint. For example, link2 uses joint1 and joint2, and link3 uses joint2 and
            // joint3.
            RAVirtualRobotLinkRX link1 = new RAVirtualRobotLinkRX(joint0, joint1, Color.BlueViolet, "3DModels//Puma//link1.stl", 1);           
            RAVirtualRobotLinkRX link2 = new RAVirtualRobotLinkRX(joint1, joint2, Color.DarkOrange, "3DModels//Puma//link2.stl", 1);
            RAVirtualRobotLinkRX link3 = new RAVirtualRobotLinkRX(joint2, joint3, Color.Brown, "3DModels//Puma//link3.stl", 1);
            RAVirtualRobotLinkRX link4 = new RAVirtualRobotLinkRX(joint3, joint4, Color.DarkOrange, "3DModels//Puma//link4.stl", 1);
            RAVirtualRobotLinkRX link5 = new RAVirtualRobotLinkRX(joint4, joint5, Color.BlueViolet, "3DModels//Puma//link5.stl", 1);
            // The last link passes null as its second joint because joint5 is the final joint, so
            // this link closes the chain.
            RAVirtualRobotLinkRX link6 = new RAVirtualRobotLinkRX(joint5, null, Color.Cyan, "3DModels//Puma//link6.stl", 1);
            
            // Names count from 1 while Index, set below, counts from 0. As a result Link1 has
            // Index 0 and Link6 has Index 5.
            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";
            link4.Name = "Link4";
            link5.Name = "Link5";
            link6.Name = "Link6";

            // ParentRobot is set before the link is added to robot.LinkList, so every link already
            // points back to its robot when ProcessRobotClass runs.
            link1.Index = 0;
            link1.ParentRobot = robot;
            link2.Index = 1;
            link2.ParentRobot = robot;
            link3.Index = 2;
            link3.ParentRobot = robot;
            link4.Index = 3;
            link4.ParentRobot = robot;
            link5.Index = 4;
            link5.ParentRobot = robot;
            link6.Index = 5;
            link6.ParentRobot = robot;


            // Every mass, inertia and centre-of-gravity field is assigned, including the zero
            // products of inertia. This keeps the preset independent of whatever values the
            // property objects hold when created.
            link1.LinkMassProperty.Mass = 10.521;
            link1.LinkMassProperty.Ixx = 1.612;
            link1.LinkMassProperty.Iyy = 1.612;
            link1.LinkMassProperty.Izz = 0.5091;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0.054;


            // All products of inertia in this preset are zero, so each link's inertia comes only
            // from its diagonal terms Ixx, Iyy and Izz. Link2's centre of gravity lies on x alone
            // (0.292).
            link2.LinkMassProperty.Mass = 15.761;
            link2.LinkMassProperty.Ixx = 0.4898;
            link2.LinkMassProperty.Iyy = 8.0783;
            link2.LinkMassProperty.Izz = 8.2672;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0.292;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0;

            link3.LinkMassProperty.Mass = 8.767;
            link3.LinkMassProperty.Ixx = 3.3768;
            link3.LinkMassProperty.Iyy = 3.3768;
            link3.LinkMassProperty.Izz = 0.3009;
            link3.LinkMassProperty.Ixy = 0;
            link3.LinkMassProperty.Iyz = 0;
            link3.LinkMassProperty.Izx = 0;
            link3.LinkCGProperty.Rx = 0.02;
            link3.LinkCGProperty.Ry = 0;
            link3.LinkCGProperty.Rz = -0.197;

            link4.LinkMassProperty.Mass = 1.052;
            link4.LinkMassProperty.Ixx = 0.181;
            link4.LinkMassProperty.Iyy = 0.1273;
            link4.LinkMassProperty.Izz = 0.181;
            link4.LinkMassProperty.Ixy = 0;
            link4.LinkMassProperty.Iyz = 0;
            link4.LinkMassProperty.Izx = 0;
            link4.LinkCGProperty.Rx = 0;
            link4.LinkCGProperty.Ry = -0.057;
            link4.LinkCGProperty.Rz = 0;

            link5.LinkMassProperty.Mass = 1.052;
            link5.LinkMassProperty.Ixx = 0.0735;
            link5.LinkMassProperty.Iyy = 0.1273;
            link5.LinkMassProperty.Izz = 0.0735;
            link5.LinkMassProperty.Ixy = 0;
            link5.LinkMassProperty.Iyz = 0;
            link5.LinkMassProperty.Izx = 0;
            link5.LinkCGProperty.Rx = 0;
            link5.LinkCGProperty.Ry = 0;
            link5.LinkCGProperty.Rz = -0.007;

            // Link6 is the lightest link here at 0.351, and it is the only link in this preset
            // whose Izz is larger than its Ixx and Iyy.
            link6.LinkMassProperty.Mass = 0.351;
            link6.LinkMassProperty.Ixx = 0.0071;
            link6.LinkMassProperty.Iyy = 0.0071;
            link6.LinkMassProperty.Izz = 0.0141;
            link6.LinkMassProperty.Ixy = 0;
            link6.LinkMassProperty.Iyz = 0;
            link6.LinkMassProperty.Izx = 0;
            link6.LinkCGProperty.Rx = 0;
            link6.LinkCGProperty.Ry = 0;
            link6.LinkCGProperty.Rz = 0.019;

            // Gravity points along negative z with magnitude 9.81. The same vector is set in all
            // three presets.
            robot.GravityProperty.Gx = 0;
            robot.GravityProperty.Gy = 0;
            robot.GravityProperty.Gz = -9.81;
            // DOF is set to 6, matching the six joints and six links appended next.
            robot.DOF = 6;
            // Joints and links are appended in index order, so list position, Index and chain
            // order all agree.
            robot.JointList.Add(joint0);
            robot.JointList.Add(joint1);
            robot.JointList.Add(joint2);
            robot.JointList.Add(joint3);
            robot.JointList.Add(joint4);
            robot.JointList.Add(joint5);

            robot.LinkList.Add(link1);
            robot.LinkList.Add(link2);
            robot.LinkList.Add(link3);
            robot.LinkList.Add(link4);
            robot.LinkList.Add(link5);
            robot.LinkList.Add(link6);

            // Called last, after both lists hold all six entries, so the robot it receives is
            // complete.
            ProcessRobotClass(robot);

        }


        /// <summary>
        /// Builds the second preset with the same steps as the first. The differences are the joint
        /// arguments, the model folder, a final link argument of 1000 instead of 1, and nonzero
        /// products of inertia.
        /// </summary>
        private void cmdKuka_Click()
        {
            ClearControlsData();
            RARobotClass robot = new RARobotClass();

            // Unlike the first preset, all six joints here pass 60 as their last argument.
            RARevoluteJoint joint0 = this.CreateRevoluteJoint(400, 180, 90, 0, 60);
            RARevoluteJoint joint1 = this.CreateRevoluteJoint(135, 600, 180, 0, 60);
            RARevoluteJoint joint2 = this.CreateRevoluteJoint(135, 120, -90, 0, 60);
            RARevoluteJoint joint3 = this.CreateRevoluteJoint(620, 0, 90, 0, 60);
            RARevoluteJoint joint4 = this.CreateRevoluteJoint(0, 0, -90, 0, 60);
            RARevoluteJoint joint5 = this.CreateRevoluteJoint(115, 0, 0, 0, 60);

            joint0.Index = 0;
            joint1.Index = 1;
            joint2.Index = 2;
            joint3.Index = 3;
            joint4.Index = 4;
            joint5.Index = 5;

            // Every link in this preset, base link included, receives 1000 where the other two
            // presets pass 1. What that argument controls is defined in the RAVirtualRobotLinkRX
            // constructor.
            robot.BaseLink = new RAVirtualRobotLinkRX(joint0, joint1, Color.DimGray, "3DModels//KukaKR5//link0.stl", 1000);

            RAVirtualRobotLinkRX link1 = new RAVirtualRobotLinkRX(joint0, joint1, Color.BlueViolet, "3DModels//KukaKR5//link1.stl", 1000);
            RAVirtualRobotLinkRX link2 = new RAVirtualRobotLinkRX(joint1, joint2, Color.DarkOrange, "3DModels//KukaKR5//link2.stl", 1000);
            RAVirtualRobotLinkRX link3 = new RAVirtualRobotLinkRX(joint2, joint3, Color.Brown, "3DModels//KukaKR5//link3.stl", 1000);
            RAVirtualRobotLinkRX link4 = new RAVirtualRobotLinkRX(joint3, joint4, Color.DarkOrange, "3DModels//KukaKR5//link4.stl", 1000);
            RAVirtualRobotLinkRX link5 = new RAVirtualRobotLinkRX(joint4, joint5, Color.BlueViolet, "3DModels//KukaKR5//link5.stl", 1000);
            RAVirtualRobotLinkRX link6 = new RAVirtualRobotLinkRX(joint5, null, Color.Cyan, "3DModels//KukaKR5//link6.stl", 1000);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";
            link4.Name = "Link4";
            link5.Name = "Link5";
            link6.Name = "Link6";

            link1.Index = 0;
            link1.ParentRobot = robot;
            link2.Index = 1;
            link2.ParentRobot = robot;
            link3.Index = 2;
            link3.ParentRobot = robot;
            link4.Index = 3;
            link4.ParentRobot = robot;
            link5.Index = 4;
            link5.ParentRobot = robot;
            link6.Index = 5;
            link6.ParentRobot = robot;
            
            // Ixy, Iyz and Izx are nonzero for the first four links here, so these lines carry
            // real values rather than zeros. For example, link1 has Izx = -0.145.
            link1.LinkMassProperty.Mass = 26.98;
            link1.LinkMassProperty.Ixx = 0.322;
            link1.LinkMassProperty.Iyy = 0.467;
            link1.LinkMassProperty.Izz = 0.478;
            link1.LinkMassProperty.Ixy = -0.018;
            link1.LinkMassProperty.Iyz = -0.014;
            link1.LinkMassProperty.Izx = -0.145;
            link1.LinkCGProperty.Rx = 0.091;
            link1.LinkCGProperty.Ry = 0.067;
            link1.LinkCGProperty.Rz = 0.006;


            // Ixy for link2 is 0.000435, far smaller than its other off-diagonal terms, 0.017 and
            // -0.005.
            link2.LinkMassProperty.Mass = 15.92;
            link2.LinkMassProperty.Ixx = 0.541;
            link2.LinkMassProperty.Iyy = 0.552;
            link2.LinkMassProperty.Izz = 0.044;
            link2.LinkMassProperty.Ixy = 0.000435;
            link2.LinkMassProperty.Iyz = 0.017;
            link2.LinkMassProperty.Izx = -0.005;
            link2.LinkCGProperty.Rx = 0.333;
            link2.LinkCGProperty.Ry = 0.002;
            link2.LinkCGProperty.Rz = 0.039;

            link3.LinkMassProperty.Mass = 25.852;
            link3.LinkMassProperty.Ixx = 0.775;
            link3.LinkMassProperty.Iyy = 0.75;
            link3.LinkMassProperty.Izz = 0.208;
            link3.LinkMassProperty.Ixy = -0.009;
            link3.LinkMassProperty.Iyz = 0.007;
            link3.LinkMassProperty.Izx = 0.025;
            link3.LinkCGProperty.Rx = 0.032;
            link3.LinkCGProperty.Ry = -0.008;
            link3.LinkCGProperty.Rz = -0.034;

            link4.LinkMassProperty.Mass = 4.088;
            link4.LinkMassProperty.Ixx = 0.01;
            link4.LinkMassProperty.Iyy = 0.02;
            link4.LinkMassProperty.Izz = 0.024;
            link4.LinkMassProperty.Ixy = 0.002;
            link4.LinkMassProperty.Iyz = 0;
            link4.LinkMassProperty.Izx = 0;
            link4.LinkCGProperty.Rx = 0;
            link4.LinkCGProperty.Ry = 0.109;
            link4.LinkCGProperty.Rz = -0.008;

            link5.LinkMassProperty.Mass = 1.615;
            link5.LinkMassProperty.Ixx = 0.002;
            link5.LinkMassProperty.Iyy = 0.004;
            link5.LinkMassProperty.Izz = 0.004;
            link5.LinkMassProperty.Ixy = 0;
            link5.LinkMassProperty.Iyz = 0;
            link5.LinkMassProperty.Izx = 0;
            link5.LinkCGProperty.Rx = 0;
            link5.LinkCGProperty.Ry = -0.010;
            link5.LinkCGProperty.Rz = -0.033;

            // The end link is much lighter than the rest, at 0.016 compared with 1.615 for link5.
            // Its inertia terms use exponent form, so 6.2e-6 means 0.0000062.
            link6.LinkMassProperty.Mass = 0.016;
            link6.LinkMassProperty.Ixx = 6.2e-6;
            link6.LinkMassProperty.Iyy = 3.01e-6;
            link6.LinkMassProperty.Izz = 3.29e-6;
            link6.LinkMassProperty.Ixy = 0;
            link6.LinkMassProperty.Iyz = 0;
            link6.LinkMassProperty.Izx = 0;
            link6.LinkCGProperty.Rx = 0;
            link6.LinkCGProperty.Ry = 0;
            link6.LinkCGProperty.Rz = -0.111;

            // Same gravity vector as the other presets: zero in x and y, -9.81 in z.
            robot.GravityProperty.Gx = 0;
            robot.GravityProperty.Gy = 0;
            robot.GravityProperty.Gz = -9.81;
            robot.DOF = 6;
            // Appended in index order so that JointList position matches each joint's Index.
            robot.JointList.Add(joint0);
            robot.JointList.Add(joint1);
            robot.JointList.Add(joint2);
            robot.JointList.Add(joint3);
            robot.JointList.Add(joint4);
            robot.JointList.Add(joint5);

            robot.LinkList.Add(link1);
            robot.LinkList.Add(link2);
            robot.LinkList.Add(link3);
            robot.LinkList.Add(link4);
            robot.LinkList.Add(link5);
            robot.LinkList.Add(link6);
            // Called only after both lists are full, as in the other presets.
            ProcessRobotClass(robot);
        }


        /// <summary>
        /// Builds the third preset, the only one with a sliding joint. joint2 is made by
        /// CreatePrismaticJoint, and the link that starts at it is an RAVirtualRobotLinkPX.
        /// </summary>
        private void cmdStanford_Click()
        {
            ClearControlsData();
            RARobotClass robot = new RARobotClass();

            RARevoluteJoint joint0 = this.CreateRevoluteJoint(762, 0, -90, 0, 60);
            // joint1 is the only joint here with a nonzero fourth argument, -90. joint4 and joint5
            // pass 180 there.
            RARevoluteJoint joint1 = this.CreateRevoluteJoint(393.412, 0, -90, -90, -150);
            // CreatePrismaticJoint returns an RAPrismaticJoint, yet it goes into the same
            // JointList as the revolute joints and gets Index 2 like any other joint. Its argument
            // order is set by that method.
            RAPrismaticJoint joint2 = this.CreatePrismaticJoint(-90, 0, 0, 635, 735);
            RARevoluteJoint joint3 = this.CreateRevoluteJoint(226.8, 0, -90, 0, 60);
            RARevoluteJoint joint4 = this.CreateRevoluteJoint(0, 0, -90, 180, 150);
            RARevoluteJoint joint5 = this.CreateRevoluteJoint(431.8, 0, 0, 180, 150);

            joint0.Index = 0;
            joint1.Index = 1;
            joint2.Index = 2;
            joint3.Index = 3;
            joint4.Index = 4;
            joint5.Index = 5;

            robot.BaseLink = new RAVirtualRobotLinkRX(joint0, joint1, Color.DimGray, "3DModels//Stanford//link0.stl", 1);

            RAVirtualRobotLinkRX link1 = new RAVirtualRobotLinkRX(joint0, joint1, Color.BlueViolet, "3DModels//Stanford//link1.stl", 1);
            RAVirtualRobotLinkRX link2 = new RAVirtualRobotLinkRX(joint1, joint2, Color.DarkOrange, "3DModels//Stanford//link2.stl", 1);
            // In this file the link type follows the kind of joint at the link's near end. link3
            // starts at the prismatic joint2 and so uses RAVirtualRobotLinkPX, while every other
            // link starts at a revolute joint and uses RAVirtualRobotLinkRX.
            RAVirtualRobotLinkPX link3 = new RAVirtualRobotLinkPX(joint2, joint3, Color.Brown, "3DModels//Stanford//link3.stl", 1);
            RAVirtualRobotLinkRX link4 = new RAVirtualRobotLinkRX(joint3, joint4, Color.DarkOrange, "3DModels//Stanford//link4.stl", 1);
            RAVirtualRobotLinkRX link5 = new RAVirtualRobotLinkRX(joint4, joint5, Color.BlueViolet, "3DModels//Stanford//link5.stl", 1);
            RAVirtualRobotLinkRX link6 = new RAVirtualRobotLinkRX(joint5, null, Color.Cyan, "3DModels//Stanford//link6.stl", 1);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";
            link4.Name = "Link4";
            link5.Name = "Link5";
            link6.Name = "Link6";

            link1.Index = 0;
            link1.ParentRobot = robot;
            link2.Index = 1;
            link2.ParentRobot = robot;
            link3.Index = 2;
            link3.ParentRobot = robot;
            link4.Index = 3;
            link4.ParentRobot = robot;
            link5.Index = 4;
            link5.ParentRobot = robot;
            link6.Index = 5;
            link6.ParentRobot = robot;
           
            link1.LinkMassProperty.Mass = 9;
            // The d suffix makes each fraction a double division. Without it, 1/100 would be
            // integer division and give 0. Here 1/100d = 0.01 and 2/100d = 0.02.
            link1.LinkMassProperty.Ixx = 1/100d;
            link1.LinkMassProperty.Iyy = 2/100d;
            link1.LinkMassProperty.Izz = 1/100d;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0;
            // -1/10d evaluates to -0.1. The minus is applied to 1 before the division, which gives
            // the same result.
            link1.LinkCGProperty.Ry = -1/10d;
            link1.LinkCGProperty.Rz = 0;


            // Link2 and link3 both have an all-zero centre of gravity, so their Rx, Ry and Rz
            // lines are written out as zeros.
            link2.LinkMassProperty.Mass =6;
            link2.LinkMassProperty.Ixx = 5/100d;
            link2.LinkMassProperty.Iyy = 6/100d;
            link2.LinkMassProperty.Izz = 1/100d;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0;

            link3.LinkMassProperty.Mass = 4;
            link3.LinkMassProperty.Ixx = 40/100d;
            link3.LinkMassProperty.Iyy = 40/100d;
            link3.LinkMassProperty.Izz = 1/100d;
            link3.LinkMassProperty.Ixy = 0;
            link3.LinkMassProperty.Iyz = 0;
            link3.LinkMassProperty.Izx = 0;
            link3.LinkCGProperty.Rx = 0;
            link3.LinkCGProperty.Ry = 0;
            link3.LinkCGProperty.Rz = 0;

            // Link4 uses thousandths and ten-thousandths: 1/1000d = 0.001 and 5/10000d = 0.0005.
            link4.LinkMassProperty.Mass = 1;
            link4.LinkMassProperty.Ixx = 1/1000d;
            link4.LinkMassProperty.Iyy = 1/1000d;
            link4.LinkMassProperty.Izz = 5/10000d;
            link4.LinkMassProperty.Ixy = 0;
            link4.LinkMassProperty.Iyz = 0;
            link4.LinkMassProperty.Izx = 0;
            link4.LinkCGProperty.Rx = 0;
            link4.LinkCGProperty.Ry = -1/10d;
            link4.LinkCGProperty.Rz = 0;

            // 6/10d gives a mass of 0.6. Without the d it would be integer division and set the
            // mass to 0.
            link5.LinkMassProperty.Mass = 6/10d;
            link5.LinkMassProperty.Ixx = 5/10000d;
            link5.LinkMassProperty.Iyy = 5/10000d;
            link5.LinkMassProperty.Izz = 2/10000d;
            link5.LinkMassProperty.Ixy = 0;
            link5.LinkMassProperty.Iyz = 0;
            link5.LinkMassProperty.Izx = 0;
            link5.LinkCGProperty.Rx = 0;
            link5.LinkCGProperty.Ry = 0;
            link5.LinkCGProperty.Rz = -6/100d;

            link6.LinkMassProperty.Mass = 5/10d;
            link6.LinkMassProperty.Ixx = 3/1000d;
            link6.LinkMassProperty.Iyy = 1/1000d;
            link6.LinkMassProperty.Izz = 2/1000d;
            link6.LinkMassProperty.Ixy = 0;
            link6.LinkMassProperty.Iyz = 0;
            link6.LinkMassProperty.Izx = 0;
            link6.LinkCGProperty.Rx = 0;
            link6.LinkCGProperty.Ry = 0;
            // -2/10d = -0.2, the largest centre-of-gravity offset in this preset, compared with
            // -0.1 for link1 and link4 and -0.06 for link5.
            link6.LinkCGProperty.Rz = -2/10d;

            // Same gravity vector as the other presets, so only the links and joints differ
            // between them.
            robot.GravityProperty.Gx = 0;
            robot.GravityProperty.Gy = 0;
            robot.GravityProperty.Gz = -9.81;
            robot.DOF = 6;
            // The prismatic joint2 sits between the revolute joints in list order, keeping
            // JointList position equal to Index.
            robot.JointList.Add(joint0);
            robot.JointList.Add(joint1);
            robot.JointList.Add(joint2);
            robot.JointList.Add(joint3);
            robot.JointList.Add(joint4);
            robot.JointList.Add(joint5);

            robot.LinkList.Add(link1);
            robot.LinkList.Add(link2);
            robot.LinkList.Add(link3);
            robot.LinkList.Add(link4);
            robot.LinkList.Add(link5);
            robot.LinkList.Add(link6);
            // Called last, once the lists hold the full chain, including the PX link at position
            // 2.
            ProcessRobotClass(robot);
        }

    }
}
