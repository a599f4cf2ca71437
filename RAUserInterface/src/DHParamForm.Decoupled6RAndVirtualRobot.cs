/*
 * Builds a six-joint revolute robot model from per-joint DH parameter lists and hands it to
 * ProcessRobotClass; a button handler separately starts an external VirtualRobotXML.exe process.
 * The joints come from the caller's lists, but every link's mass, inertia and centre-of-gravity
 * values are fixed constants, and gravity is fixed as well. The joints, links and robot are
 * cross-linked through index and ParentRobot assignments before the finished model is passed on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using RAModel;

using WeifenLuo.WinFormsUI.Docking;

namespace RAUserInterface
{
    public partial class DHParamForm : DockContent
    {
        /// <summary>
        /// Element i of each of the five lists describes joint i+1, so every list needs at least
        /// six entries; a shorter list makes the List indexer throw ArgumentOutOfRangeException,
        /// and entries past the sixth are ignored.
        /// </summary>
        internal void Populate6RDecoupled(List<double> _bList, List<double> _aList, List<double> _alphaList, List<double> _initialThetaList, List<double> _finalThetaList)        
        {
            // Form data is cleared before the new robot is built, so the model that
            // ProcessRobotClass receives is not mixed with the previous one.
            ClearControlsData();
            RARobotClass robotClass = new RARobotClass();
            
            
            RARevoluteJoint joint1 = CreateRevoluteJoint(_bList[0], _aList[0], _alphaList[0], _initialThetaList[0], _finalThetaList[0]);
            RARevoluteJoint joint2 = CreateRevoluteJoint(_bList[1], _aList[1], _alphaList[1], _initialThetaList[1], _finalThetaList[1]);
            RARevoluteJoint joint3 = CreateRevoluteJoint(_bList[2], _aList[2], _alphaList[2], _initialThetaList[2], _finalThetaList[2]);
            RARevoluteJoint joint4 = CreateRevoluteJoint(_bList[3], _aList[3], _alphaList[3], _initialThetaList[3], _finalThetaList[3]);
            RARevoluteJoint joint5 = CreateRevoluteJoint(_bList[4], _aList[4], _alphaList[4], _initialThetaList[4], _finalThetaList[4]);
            RARevoluteJoint joint6 = CreateRevoluteJoint(_bList[5], _aList[5], _alphaList[5], _initialThetaList[5], _finalThetaList[5]);
            
            // Joint indexes are zero-based and equal each joint's position in JointList once the
            // joints are added below, so the two orders must stay in step.
            joint1.Index = 0;
            joint2.Index = 1;
            joint3.Index = 2;
            joint4.Index = 3;
            joint5.Index = 4;
            joint6.Index = 5;

            // Links 1 to 5 each join consecutive joints (link k joins joint k and joint k+1); the
            // last link is an RALinkRE built from joint6 alone.
            RALinkRR link1 = new RALinkRR(joint1, joint2, Color.BlueViolet);
            RALinkRR link2 = new RALinkRR(joint2, joint3, Color.DarkOrange);
            RALinkRR link3 = new RALinkRR(joint3, joint4, Color.Brown);
            RALinkRR link4 = new RALinkRR(joint4, joint5, Color.Crimson);
            RALinkRR link5 = new RALinkRR(joint5, joint6, Color.BlueViolet);
            RALinkRE link6 = new RALinkRE(joint6, Color.Cyan);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";
            link4.Name = "Link4";
            link5.Name = "Link5";
            link6.Name = "Link6";

            // Every link gets the same robotClass instance as ParentRobot, and its Index equals
            // its later position in LinkList.
            link1.Index = 0;
            link1.ParentRobot = robotClass;
            link2.Index = 1;
            link2.ParentRobot = robotClass;
            link3.Index = 2;
            link3.ParentRobot = robotClass;
            link4.Index = 3;
            link4.ParentRobot = robotClass;
            link5.Index = 4;
            link5.ParentRobot = robotClass;
            link6.Index = 5;
            link6.ParentRobot = robotClass;

            // These mass, inertia and centre-of-gravity values are constants and do not depend on
            // the DH lists, so changing the input parameters leaves them as they are; each link
            // gets a mass, three diagonal inertia terms (Ixx, Iyy, Izz), three product terms (Ixy,
            // Iyz, Izx) and an offset (Rx, Ry, Rz).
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
            link3.LinkMassProperty.Iyy = 0.750;
            link3.LinkMassProperty.Izz = 0.208;
            link3.LinkMassProperty.Ixy = -0.009;
            link3.LinkMassProperty.Iyz = 0.007;
            link3.LinkMassProperty.Izx = 0.025;

            link3.LinkCGProperty.Rx = 0.032;
            link3.LinkCGProperty.Ry = -0.008;
            link3.LinkCGProperty.Rz = -0.034;

            link4.LinkMassProperty.Mass = 4.088;
            link4.LinkMassProperty.Ixx = 0.010;
            link4.LinkMassProperty.Iyy = 0.020;
            link4.LinkMassProperty.Izz = 0.024;
            link4.LinkMassProperty.Ixy = 0.002;
            link4.LinkMassProperty.Iyz = 0.000;
            link4.LinkMassProperty.Izx = 0.000;

            link4.LinkCGProperty.Rx = 0.000;
            link4.LinkCGProperty.Ry = 0.109;
            link4.LinkCGProperty.Rz = -0.008;

            link5.LinkMassProperty.Mass = 1.615;
            link5.LinkMassProperty.Ixx = 0.002;
            link5.LinkMassProperty.Iyy = 0.004;
            link5.LinkMassProperty.Izz = 0.004;
            link5.LinkMassProperty.Ixy = 0.000;
            link5.LinkMassProperty.Iyz = 0.000;
            link5.LinkMassProperty.Izx = 0.000;

            link5.LinkCGProperty.Rx = 0.000;
            link5.LinkCGProperty.Ry = -0.010;
            link5.LinkCGProperty.Rz = -0.033;

            // The end link's inertia values are written in scientific notation, so 6.2E-6 is
            // 0.0000062.
            link6.LinkMassProperty.Mass = 0.016;
            link6.LinkMassProperty.Ixx = 6.2E-6;
            link6.LinkMassProperty.Iyy = 3.01E-6;
            link6.LinkMassProperty.Izz = 3.29E-6;
            link6.LinkMassProperty.Ixy = 0.000;
            link6.LinkMassProperty.Iyz = 0.000;
            link6.LinkMassProperty.Izx = 0.000;

            link6.LinkCGProperty.Rx = 0.000;
            link6.LinkCGProperty.Ry = 0.0000;
            link6.LinkCGProperty.Rz = -0.111;
                        
            // Gravity points only along the negative z axis with magnitude 9.81; the x and y
            // components are zero.
            robotClass.GravityProperty.Gx = 0.0;
            robotClass.GravityProperty.Gy = 0.0;
            robotClass.GravityProperty.Gz = -9.81;
            
            // DOF is set to 6 to match the six joints and six links added next, in index order.
            robotClass.DOF = 6;
            robotClass.JointList.Add(joint1);
            robotClass.JointList.Add(joint2);
            robotClass.JointList.Add(joint3);
            robotClass.JointList.Add(joint4);
            robotClass.JointList.Add(joint5);
            robotClass.JointList.Add(joint6);
            
            robotClass.LinkList.Add(link1);
            robotClass.LinkList.Add(link2);
            robotClass.LinkList.Add(link3);
            robotClass.LinkList.Add(link4);
            robotClass.LinkList.Add(link5);
            robotClass.LinkList.Add(link6);
            

            // The model is passed on only after all joints, links, properties and gravity have
            // been set.
            ProcessRobotClass(robotClass);
        }


        /// <summary>
        /// The executable is named without a path, so it has to be found from the working directory
        /// or the search path; any exception from the start attempt is shown in full in a message
        /// box and is not rethrown.
        /// </summary>
        private void cmdVirtualRobot_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("VirtualRobotXML.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

    }
}
