/*
 * Builds six preset three-joint robot models, one per click handler, each mixing revolute and
 * prismatic joints in the order that the R and P letters of its handler name spell from base to
 * tip. Every handler follows the same sequence: clear the form's controls, create three joints
 * with CreateRevoluteJoint or CreatePrismaticJoint, number them, and chain them with links whose
 * type names the joint pair each link joins. It then sets each link's name, index and parent
 * robot, sets mass, inertia, centre of gravity and gravity in four of the six, fills the robot's
 * joint and link lists, and hands the finished RARobotClass to ProcessRobotClass. The handlers
 * share no state with each other; each works only on the new robot object it builds itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using RAModel;
using RAMaths;

namespace RAUserInterface
{
    public partial class DHParamForm : DockContent
    {
        private void cmdRRP_Click(object sender, EventArgs e)
        {
            // Called first, ahead of ProcessRobotClass at the end, so the clear always comes
            // before the new model is handed on.
            ClearControlsData();

            RARobotClass rrp = new RARobotClass();

            // The five numbers passed to CreateRevoluteJoint and CreatePrismaticJoint are used
            // only by those helpers; here the base and middle revolute joints get the same
            // arguments except the fourth, 0 versus 90.
            RARevoluteJoint r0 = CreateRevoluteJoint(50, 80, 90, 0, 180);
            RARevoluteJoint r1 = CreateRevoluteJoint(50, 80, 90, 90, 180);
            RAPrismaticJoint p2 = CreatePrismaticJoint(90, 75, 90, 0, 100);

            // Index values 0, 1, 2 follow the base-to-tip order, which is also the order the
            // joints are added to JointList, so list position and Index agree; keep the two in
            // step when editing.
            r0.Index = 0;
            r1.Index = 1;
            p2.Index = 2;

            // Each link type names the joints at its ends: RALinkRR joins r0 to r1, RALinkRP joins
            // r1 to the prismatic p2, and RALinkPE takes only p2 as the last link, so every inner
            // joint is shared by the link before it and the link after it.
            RALinkRR link1 = new RALinkRR(r0, r1, Color.BlueViolet);
            RALinkRP link2 = new RALinkRP(r1, p2, Color.DarkOrange);
            RALinkPE link3 = new RALinkPE(p2, Color.RosyBrown);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";

            // Link indices mirror the joint indices, and every link points back to the robot it is
            // added to below.
            link1.Index = 0; link1.ParentRobot = rrp;
            link2.Index = 1; link2.ParentRobot = rrp;
            link3.Index = 2; link3.ParentRobot = rrp;

            // Every link here has mass 1 and zero products of inertia, and in each link the
            // principal moment left at 0.0 lies on the same axis as the nonzero centre-of-gravity
            // offset: link1 has Ixx = 0.0 with Rx = -0.1, while Iyy and Izz are 8.333E-2, about
            // 1/12.
            link1.LinkMassProperty.Mass = 1;
            link1.LinkMassProperty.Ixx = 0.0;
            link1.LinkMassProperty.Iyy = 8.333E-2;
            link1.LinkMassProperty.Izz = 8.333E-2;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = -0.1;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0;

            link2.LinkMassProperty.Mass = 1;
            link2.LinkMassProperty.Ixx = 0.0;
            link2.LinkMassProperty.Iyy = 8.333E-2;
            link2.LinkMassProperty.Izz = 8.333E-2;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = -0.1;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0;

            // The last link turns the pattern to the z axis: Izz is 0.0 and its centre of gravity
            // sits at Rz = 0.5.
            link3.LinkMassProperty.Mass = 1;
            link3.LinkMassProperty.Ixx = 8.333E-2;
            link3.LinkMassProperty.Iyy = 8.333E-2;
            link3.LinkMassProperty.Izz = 0.0;
            link3.LinkMassProperty.Ixy = 0;
            link3.LinkMassProperty.Iyz = 0;
            link3.LinkMassProperty.Izx = 0;
            link3.LinkCGProperty.Rx = 0;
            link3.LinkCGProperty.Ry = 0;
            link3.LinkCGProperty.Rz = 0.5;

            // Gravity acts only along y, at -9.81, and DOF is set to 3 to match the three joints
            // added below.
            rrp.GravityProperty.Gx = 0;
            rrp.GravityProperty.Gy = -9.81;
            rrp.GravityProperty.Gz = 0;
            rrp.DOF = 3;

            rrp.JointList.Add(r0);
            rrp.JointList.Add(r1);
            rrp.JointList.Add(p2);

            // The base link wraps the first joint, and its class matches that joint's kind:
            // RABaseLinkRevolute for a revolute r0.
            rrp.BaseLink = new RABaseLinkRevolute(r0);

            rrp.LinkList.Add(link1);
            rrp.LinkList.Add(link2);
            rrp.LinkList.Add(link3);

            // The robot is passed on only after its joints, base link and links are all in place.
            ProcessRobotClass(rrp);
        }
        /// <summary>
        /// Same build sequence for a revolute-prismatic-revolute arm; both revolute joints get
        /// identical creation arguments, and the middle link RALinkPR hands over from the prismatic
        /// p1 to the revolute r2 before RALinkRE closes the chain.
        /// </summary>
        private void cmdRPR_Click(object sender, EventArgs e)
        {
            ClearControlsData();

            RARobotClass rpr = new RARobotClass();

            RARevoluteJoint r0 = CreateRevoluteJoint(50, 80, 90, 90, 180);
            RAPrismaticJoint p1 = CreatePrismaticJoint(90, 75, 90, 80, 100);
            RARevoluteJoint r2 = CreateRevoluteJoint(50, 80, 90, 90, 180);

            r0.Index = 0;
            p1.Index = 1;
            r2.Index = 2;

            RALinkRP link1 = new RALinkRP(r0, p1, Color.BlueViolet);
            RALinkPR link2 = new RALinkPR(p1, r2, Color.DarkOrange);
            RALinkRE link3 = new RALinkRE(r2, Color.RosyBrown);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";

            link1.Index = 0; link1.ParentRobot = rpr;
            link2.Index = 1; link2.ParentRobot = rpr;
            link3.Index = 2; link3.ParentRobot = rpr;

            // Link1 and link3 both put their centre of gravity at Rx = 0.2 with Ixx = 0.0, while
            // the middle link, which follows the prismatic joint, has Izz = 0.0 and Rz = 5E-1,
            // that is 0.5.
            link1.LinkMassProperty.Mass = 1;
            link1.LinkMassProperty.Ixx = 0.0;
            link1.LinkMassProperty.Iyy = 8.333E-2;
            link1.LinkMassProperty.Izz = 8.333E-2;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0.2;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0;

            link2.LinkMassProperty.Mass = 1;
            link2.LinkMassProperty.Ixx = 8.333E-2;
            link2.LinkMassProperty.Iyy = 8.333E-2;
            link2.LinkMassProperty.Izz = 0.0;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 5E-1;

            link3.LinkMassProperty.Mass = 1;
            link3.LinkMassProperty.Ixx = 0.0;
            link3.LinkMassProperty.Iyy = 8.333E-2;
            link3.LinkMassProperty.Izz = 8.333E-2;
            link3.LinkMassProperty.Ixy = 0;
            link3.LinkMassProperty.Iyz = 0;
            link3.LinkMassProperty.Izx = 0;
            link3.LinkCGProperty.Rx = 0.2;
            link3.LinkCGProperty.Ry = 0;
            link3.LinkCGProperty.Rz = 0;

            rpr.GravityProperty.Gx = 0;
            rpr.GravityProperty.Gy = -9.81;
            rpr.GravityProperty.Gz = 0;
            rpr.DOF = 3;

            rpr.JointList.Add(r0);
            rpr.JointList.Add(p1);
            rpr.JointList.Add(r2);

            rpr.BaseLink = new RABaseLinkRevolute(r0);

            rpr.LinkList.Add(link1);
            rpr.LinkList.Add(link2);
            rpr.LinkList.Add(link3);

            ProcessRobotClass(rpr);
        }
        /// <summary>
        /// Builds a revolute-prismatic-prismatic arm; its joints are created with several zero
        /// arguments, and the two prismatic joints differ only in the fourth argument, 50 versus
        /// 100.
        /// </summary>
        private void cmdRPP_Click(object sender, EventArgs e)
        {
            ClearControlsData();

            RARobotClass rpp = new RARobotClass();

            RARevoluteJoint r0 = CreateRevoluteJoint(0, 0, 90, 90, 90);
            RAPrismaticJoint p1 = CreatePrismaticJoint(0, 0, 0, 50, 100);
            RAPrismaticJoint p2 = CreatePrismaticJoint(0, 0, 0, 100, 100);

            r0.Index = 0;
            p1.Index = 1;
            p2.Index = 2;

            RALinkRP link1 = new RALinkRP(r0, p1, Color.BlueViolet);
            RALinkPR link2 = new RALinkPP(p1, p2, Color.DarkOrange);
            RALinkPE link3 = new RALinkPE(p2, Color.RosyBrown);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";

            link1.Index = 0; link1.ParentRobot = rpp;
            link2.Index = 1; link2.ParentRobot = rpp;
            link3.Index = 2; link3.ParentRobot = rpp;

            link1.LinkMassProperty.Mass = 1;
            link1.LinkMassProperty.Ixx = 0.0;
            link1.LinkMassProperty.Iyy = 8.333E-2;
            link1.LinkMassProperty.Izz = 8.333E-2;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0.1;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0;

            // Links 2 and 3 carry identical values: mass 1, Ixx and Iyy of 0.00333, Izz of 0.0 and
            // a centre of gravity at Rz = 0.05, a tenth of the 0.5 used for z-offset links in the
            // other arms.
            link2.LinkMassProperty.Mass = 1;
            link2.LinkMassProperty.Ixx = 0.00333;
            link2.LinkMassProperty.Iyy = 0.00333;
            link2.LinkMassProperty.Izz = 0.0;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0.05;

            link3.LinkMassProperty.Mass = 1;
            link3.LinkMassProperty.Ixx = 0.00333;
            link3.LinkMassProperty.Iyy = 0.00333;
            link3.LinkMassProperty.Izz = 0.0;
            link3.LinkMassProperty.Ixy = 0;
            link3.LinkMassProperty.Iyz = 0;
            link3.LinkMassProperty.Izx = 0;
            link3.LinkCGProperty.Rx = 0;
            link3.LinkCGProperty.Ry = 0;
            link3.LinkCGProperty.Rz = 0.05;

            rpp.GravityProperty.Gx = 0;
            rpp.GravityProperty.Gy = -9.81;
            rpp.GravityProperty.Gz = 0;
            rpp.DOF = 3;

            rpp.JointList.Add(r0);
            rpp.JointList.Add(p1);
            rpp.JointList.Add(p2);

            rpp.BaseLink = new RABaseLinkRevolute(r0);

            rpp.LinkList.Add(link1);
            rpp.LinkList.Add(link2);
            rpp.LinkList.Add(link3);

            ProcessRobotClass(rpp);
        }
        /// <summary>
        /// Builds a prismatic-revolute-revolute arm, the only one in this file whose gravity is set
        /// along x.
        /// </summary>
        private void cmdPRR_Click(object sender, EventArgs e)
        {
            ClearControlsData();

            RARobotClass prr = new RARobotClass();

            // Because the first joint is prismatic, link1 is RALinkPR and the base link below is
            // RABaseLinkPrismatic rather than the revolute base used by the arms that start with
            // R.
            RAPrismaticJoint p0 = CreatePrismaticJoint(0, 0, 90, 0, 100);
            RARevoluteJoint r1 = CreateRevoluteJoint(0, 200, 0, 90, 0);
            RARevoluteJoint r2 = CreateRevoluteJoint(0, 200, 0, 0, 90);

            p0.Index = 0;
            r1.Index = 1;
            r2.Index = 2;

            RALinkPR link1 = new RALinkPR(p0, r1, Color.BlueViolet);
            RALinkRR link2 = new RALinkRR(r1, r2, Color.DarkOrange);
            RALinkRE link3 = new RALinkRE(r2, Color.RosyBrown);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";

            link1.Index = 0; link1.ParentRobot = prr;
            link2.Index = 1; link2.ParentRobot = prr;
            link3.Index = 2; link3.ParentRobot = prr;

            link1.LinkMassProperty.Mass = 1;
            link1.LinkMassProperty.Ixx = 8.333E-2;
            link1.LinkMassProperty.Iyy = 8.333E-2;
            link1.LinkMassProperty.Izz = 0.0;
            link1.LinkMassProperty.Ixy = 0;
            link1.LinkMassProperty.Iyz = 0;
            link1.LinkMassProperty.Izx = 0;
            link1.LinkCGProperty.Rx = 0;
            link1.LinkCGProperty.Ry = 0;
            link1.LinkCGProperty.Rz = 0.5;

            link2.LinkMassProperty.Mass = 1;
            link2.LinkMassProperty.Ixx = 0.0;
            link2.LinkMassProperty.Iyy = 8.333E-2;
            link2.LinkMassProperty.Izz = 8.333E-2;
            link2.LinkMassProperty.Ixy = 0;
            link2.LinkMassProperty.Iyz = 0;
            link2.LinkMassProperty.Izx = 0;
            link2.LinkCGProperty.Rx = 0.1;
            link2.LinkCGProperty.Ry = 0;
            link2.LinkCGProperty.Rz = 0;

            link3.LinkMassProperty.Mass = 1;
            link3.LinkMassProperty.Ixx = 0.0;
            link3.LinkMassProperty.Iyy = 8.333E-2;
            link3.LinkMassProperty.Izz = 8.333E-2;
            link3.LinkMassProperty.Ixy = 0;
            link3.LinkMassProperty.Iyz = 0;
            link3.LinkMassProperty.Izx = 0;
            link3.LinkCGProperty.Rx = 0.1;
            link3.LinkCGProperty.Ry = 0;
            link3.LinkCGProperty.Rz = 0;

            // Gravity here is -9.81 along x with y and z at 0, unlike the y-directed gravity of
            // the other arms that set it.
            prr.GravityProperty.Gx = -9.81;
            prr.GravityProperty.Gy = 0;
            prr.GravityProperty.Gz = 0;
            prr.DOF = 3;

            prr.JointList.Add(p0);
            prr.JointList.Add(r1);
            prr.JointList.Add(r2);

            prr.BaseLink = new RABaseLinkPrismatic(p0);

            prr.LinkList.Add(link1);
            prr.LinkList.Add(link2);
            prr.LinkList.Add(link3);

            ProcessRobotClass(prr);
        }
        /// <summary>
        /// Builds a prismatic-revolute-prismatic arm; this handler and cmdPPR_Click set links,
        /// indices, DOF and lists but assign no mass, inertia, centre-of-gravity or gravity values,
        /// so the robot reaches ProcessRobotClass with whatever those properties hold after
        /// construction.
        /// </summary>
        private void cmdPRP_Click(object sender, EventArgs e)
        {
            ClearControlsData();

            RARobotClass prp = new RARobotClass();

            // The two prismatic joints differ only in their second argument, 100 versus 80, and
            // the revolute r1 reuses the arguments of the middle joints in the first two arms.
            RAPrismaticJoint p0 = CreatePrismaticJoint(90, 100, 90, 100, 200);
            RARevoluteJoint r1 = CreateRevoluteJoint(50, 80, 90, 90, 180);
            RAPrismaticJoint p2 = CreatePrismaticJoint(90, 80, 90, 100, 200);

            p0.Index = 0;
            r1.Index = 1;
            p2.Index = 2;

            RALinkPR link1 = new RALinkPR(p0, r1, Color.BlueViolet);
            RALinkRP link2 = new RALinkRP(r1, p2, Color.DarkOrange);
            RALinkPE link3 = new RALinkPE(p2, Color.RosyBrown);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";

            link1.Index = 0; link1.ParentRobot = prp;
            link2.Index = 1; link2.ParentRobot = prp;
            link3.Index = 2; link3.ParentRobot = prp;

            prp.DOF = 3;

            prp.JointList.Add(p0);
            prp.JointList.Add(r1);
            prp.JointList.Add(p2);

            prp.BaseLink = new RABaseLinkPrismatic(p0);

            prp.LinkList.Add(link1);
            prp.LinkList.Add(link2);
            prp.LinkList.Add(link3);

            ProcessRobotClass(prp);
        }
        /// <summary>
        /// Builds a prismatic-prismatic-revolute arm; both prismatic joints are created with
        /// identical arguments and joined by RALinkPP, then RALinkPR passes to the revolute r2 and
        /// RALinkRE ends the chain.
        /// </summary>
        private void cmdPPR_Click(object sender, EventArgs e)
        {
            ClearControlsData();

            RARobotClass ppr = new RARobotClass();

            RAPrismaticJoint p0 = CreatePrismaticJoint(90, 100, 90, 100, 200);
            RAPrismaticJoint p1 = CreatePrismaticJoint(90, 100, 90, 100, 200);
            RARevoluteJoint r2 = CreateRevoluteJoint(50, 80, 90, 90, 180);

            p0.Index = 0;
            p1.Index = 1;
            r2.Index = 2;

            RALinkPP link1 = new RALinkPP(p0, p1, Color.BlueViolet);
            RALinkPR link2 = new RALinkPR(p1, r2, Color.DarkOrange);
            RALinkRE link3 = new RALinkRE(r2, Color.RosyBrown);

            link1.Name = "Link1";
            link2.Name = "Link2";
            link3.Name = "Link3";

            link1.Index = 0; link1.ParentRobot = ppr;
            link2.Index = 1; link2.ParentRobot = ppr;
            link3.Index = 2; link3.ParentRobot = ppr;

            ppr.DOF = 3;

            ppr.JointList.Add(p0);
            ppr.JointList.Add(p1);
            ppr.JointList.Add(r2);

            // The prismatic first joint again calls for RABaseLinkPrismatic, matching the
            // base-link choice in cmdPRR_Click and cmdPRP_Click.
            ppr.BaseLink = new RABaseLinkPrismatic(p0);

            ppr.LinkList.Add(link1);
            ppr.LinkList.Add(link2);
            ppr.LinkList.Add(link3);

            ProcessRobotClass(ppr);
        }
    }
}
