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
        /// Builds a planar three-joint arm from three link lengths and three joint ranges. Both
        /// lists must hold at least three entries, or indexing throws ArgumentOutOfRangeException
        /// before anything is built.
        /// </summary>
        internal void Populate3R(double _a1, double _a2, double _a3, List<double> _initialThetalist, List<double> _finalThetalist)
        {
            // Clear entries
            ClearControlsData();

            // Generate RARobotClass
            RARobotClass _newRobot = new RARobotClass();

            // Generate Joints
            RARevoluteJoint _joint1 = CreateRevoluteJoint(0.0f, _a1, 0.0f, _initialThetalist[0], _finalThetalist[0]); 
            // Every joint has zero offset and zero twist, so all three joint axes stay parallel
            // and the arm moves in one plane.
            RARevoluteJoint _joint2 = CreateRevoluteJoint(0.0f, _a2, 0.0f, _initialThetalist[1], _finalThetalist[1]); 
            RARevoluteJoint _joint3 = CreateRevoluteJoint(0.0f, _a3, 0.0f, _initialThetalist[2], _finalThetalist[2]); 

            // Joint indices follow their order in JointList, starting at 0.
            _joint1.Index = 0;
            _joint2.Index = 1;
            _joint3.Index = 2;

            // Generate Links
            RALinkRR _link1 = new RALinkRR(_joint1, _joint2, Color.BlueViolet); // Generic Link
            RALinkRR _link2 = new RALinkRR(_joint2, _joint3, Color.DarkOrange); // Generic Link
            // The last link is an end link built from one joint only. The two links before it each
            // span a pair of neighbouring joints.
            RALinkRE _link3 = new RALinkRE(_joint3, Color.Cyan); // Generic Link

            _link1.Name = "Link1";
            _link2.Name = "Link2";
            _link3.Name = "Link3";

            // Link indices follow their order in LinkList and match the index of each link's first
            // joint.
            _link1.Index = 0;
            _link2.Index = 1;
            _link3.Index = 2;

            // Each link points back to the robot that owns it. The robot's lists are filled
            // further down.
            _link1.ParentRobot = _newRobot;
            _link2.ParentRobot = _newRobot;
            _link3.ParentRobot = _newRobot;
            
            // A float literal such as 0.5f is widened to double when it is stored. Values like
            // 0.5, 0.125 and 0 are exact in both types.
            _link1.LinkMassProperty.Mass = 0.5f; // Link Mass
            // Ixx is zero because a thin rod lying along x has no inertia about its own axis.
            _link1.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            // These values fit a uniform thin rod of 0.5 kg and 0.3 m turning about its middle:
            // 0.5 × 0.3² / 12 = 0.00375. Rx 0.15 below is half of that 0.3 m length.
            _link1.LinkMassProperty.Iyy = 0.00375; // YY Part of The Inertia Tensor
            _link1.LinkMassProperty.Izz = 0.00375; // ZZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link1.LinkCGProperty.Rx = 0.15; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions

            _link2.LinkMassProperty.Mass = 0.4; // Link Mass
            _link2.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            // These values fit a uniform rod of 0.4 kg and about 0.25 m: 0.4 × 0.25² / 12 ≈
            // 0.00208. Rx 0.125 below is half of 0.25 m.
            _link2.LinkMassProperty.Iyy = 0.00208; // YY Part of The Inertia Tensor
            _link2.LinkMassProperty.Izz = 0.00208; // ZZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link2.LinkCGProperty.Rx = 0.125f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions

            _link3.LinkMassProperty.Mass = 0.3; // Link Mass
            _link3.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            // These values fit a uniform rod of 0.3 kg and 0.22 m: 0.3 × 0.22² / 12 = 0.00121. Rx
            // 0.11 below is half of 0.22 m.
            _link3.LinkMassProperty.Iyy = 0.00121; // YY Part of The Inertia Tensor
            _link3.LinkMassProperty.Izz = 0.00121; // ZZ Part of The Inertia Tensor
            _link3.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link3.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link3.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link3.LinkCGProperty.Rx = 0.11; // Center of Gravity Dimensions
            _link3.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link3.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions
            
            _newRobot.GravityProperty.Gx = 0.0f; // Gravity
            // Gravity points along negative y, which is the downward direction for the plane the
            // arm moves in.
            _newRobot.GravityProperty.Gy = -9.81; // Gravity
            _newRobot.GravityProperty.Gz = 0.0f; // Gravity

            // DOF must match the number of joints added to JointList below.
            _newRobot.DOF = 3;
            _newRobot.JointList.Add(_joint1);
            _newRobot.JointList.Add(_joint2);
            _newRobot.JointList.Add(_joint3);

            // The base link type follows the first joint's type, which is revolute here.
            _newRobot.BaseLink = new RABaseLinkRevolute(_joint1);

            _newRobot.LinkList.Add(_link1);
            _newRobot.LinkList.Add(_link2);
            _newRobot.LinkList.Add(_link3);

            
            // The robot is handed on only after joints, base link, links, masses, centres of
            // gravity and gravity are all set, so whatever displays it sees the finished model.
            ProcessRobotClass(_newRobot);
        }

        /// <summary>
        /// Builds a three-joint articulated arm with full per-joint offset, length and twist. All
        /// five lists must hold at least three entries. Element i of each list belongs to joint i.
        /// </summary>
        internal void Populate3RArticulated(List<double> _bList, List<double> _aList, List<double> _alphaList, List<double> _initialThetaList, List<double> _finalThetaList)
        {
            ClearControlsData();

            // Generate RARobotClass
            RARobotClass _newRobot = new RARobotClass();

            // Generate Joints
            RARevoluteJoint _joint1 = CreateRevoluteJoint(_bList[0], _aList[0], _alphaList[0], _initialThetaList[0], _finalThetaList[0]);
            RARevoluteJoint _joint2 = CreateRevoluteJoint(_bList[1], _aList[1], _alphaList[1], _initialThetaList[1], _finalThetaList[1]);
            RARevoluteJoint _joint3 = CreateRevoluteJoint(_bList[2], _aList[2], _alphaList[2], _initialThetaList[2], _finalThetaList[2]);

            _joint1.Index = 0;
            _joint2.Index = 1;
            _joint3.Index = 2;

            // Generate Links
            RALinkRR _link1 = new RALinkRR(_joint1, _joint2, Color.BlueViolet); // Generic Link
            RALinkRR _link2 = new RALinkRR(_joint2, _joint3, Color.DarkOrange); // Generic Link
            RALinkRE _link3 = new RALinkRE(_joint3, Color.Cyan); // Generic Link

            _link1.Name = "Link1";
            _link2.Name = "Link2";
            _link3.Name = "Link3";

            _link1.Index = 0;
            _link2.Index = 1;
            _link3.Index = 2;

            _link1.ParentRobot = _newRobot;
            _link2.ParentRobot = _newRobot;
            _link3.ParentRobot = _newRobot;
            
            // Mass, inertia and centre of gravity are the same as in Populate3R, so they do not
            // follow the lengths passed in _aList.
            _link1.LinkMassProperty.Mass = 0.5f; // Link Mass
            _link1.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyy = 0.00375; // YY Part of The Inertia Tensor
            _link1.LinkMassProperty.Izz = 0.00375; // ZZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link1.LinkCGProperty.Rx = 0.15; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions

            _link2.LinkMassProperty.Mass = 0.4; // Link Mass
            _link2.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyy = 0.00208; // YY Part of The Inertia Tensor
            _link2.LinkMassProperty.Izz = 0.00208; // ZZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link2.LinkCGProperty.Rx = 0.125f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions

            _link3.LinkMassProperty.Mass = 0.3; // Link Mass
            _link3.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            _link3.LinkMassProperty.Iyy = 0.00121; // YY Part of The Inertia Tensor
            _link3.LinkMassProperty.Izz = 0.00121; // ZZ Part of The Inertia Tensor
            _link3.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link3.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link3.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link3.LinkCGProperty.Rx = 0.11; // Center of Gravity Dimensions
            _link3.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link3.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions
            
            _newRobot.GravityProperty.Gx = 0.0f; // Gravity
            _newRobot.GravityProperty.Gy = -9.81; // Gravity
            _newRobot.GravityProperty.Gz = 0.0f; // Gravity

            _newRobot.DOF = 3;
            _newRobot.JointList.Add(_joint1);
            _newRobot.JointList.Add(_joint2);
            _newRobot.JointList.Add(_joint3);

            _newRobot.BaseLink = new RABaseLinkRevolute(_joint1);

            _newRobot.LinkList.Add(_link1);
            _newRobot.LinkList.Add(_link2);
            _newRobot.LinkList.Add(_link3);

            
            ProcessRobotClass(_newRobot);
        }

        /// <summary>
        /// Builds a two-joint arm: a revolute joint followed by a prismatic joint.
        /// </summary>
        internal void PopulateRP(double _theta1, double _b2, double _theta2, double _alpha2)
        {
            ClearControlsData();

            RARobotClass _newRobot = new RARobotClass(); // Generate RARobotClass

            // Generate Joints
            RARevoluteJoint _joint1 = CreateRevoluteJoint(0, 0, 90, _theta1, 90);
            // For a prismatic joint, the angle comes first and the slide is given as a start and
            // end value. The slide range is always 100 past the start value, so _b2 = 20 gives 20
            // to 120.
            RAPrismaticJoint _joint2 = CreatePrismaticJoint(_theta2, 0, _alpha2, _b2, _b2 + 100);

            _joint1.Index = 0;
            _joint2.Index = 1;

            RALinkRP _link1 = new RALinkRP(_joint1, _joint2, Color.BlueViolet); // RP Link
            RALinkPE _link2 = new RALinkPE(_joint2, Color.DarkOrange); // PE Link

            _link1.Name = "Link1";
            _link2.Name = "Link2";

            _link1.Index = 0;
            _link2.Index = 1;

            _link1.ParentRobot = _newRobot;
            _link2.ParentRobot = _newRobot;

            // The first link has no mass and no inertia, so only the sliding link adds to the
            // dynamics.
            _link1.LinkMassProperty.Mass = 0; // Link Mass
            _link1.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyy = 0.0f; // YY Part of The Inertia Tensor
            _link1.LinkMassProperty.Izz = 0.0f; // ZZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link1.LinkCGProperty.Rx = 0.0f; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions


            _link2.LinkMassProperty.Mass = 1.0f; // Link Mass
            // These values fit a uniform 1 kg, 1 m rod lying along z: 1 × 1² / 12 ≈ 0.08333. Izz
            // is zero, and Rz 0.5 below is the rod's midpoint.
            _link2.LinkMassProperty.Ixx = 0.08333; // XX Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link2.LinkMassProperty.Izz = 0.0f; // ZZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link2.LinkCGProperty.Rx = 0.0f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Rz = 0.5f; // Center of Gravity Dimensions
            
            _newRobot.GravityProperty.Gx = 0.0f; // Gravity
            _newRobot.GravityProperty.Gy = -9.81; // Gravity
            _newRobot.GravityProperty.Gz = 0.0f; // Gravity
            
            _newRobot.DOF = 2;

            _newRobot.JointList.Add(_joint1);
            _newRobot.JointList.Add(_joint2);
            
            _newRobot.BaseLink = new RABaseLinkRevolute(_joint1);

            _newRobot.LinkList.Add(_link1);
            _newRobot.LinkList.Add(_link2);
            
            ProcessRobotClass(_newRobot);
        }

        /// <summary>
        /// Builds a two-joint arm: a prismatic joint followed by a revolute joint.
        /// </summary>
        internal void PopulatePR(double _b1, double _theta2, double _a2)
        {
            // Clear entries
            ClearControlsData();

            // Generate RARobotClass
            RARobotClass _newRobot = new RARobotClass();

            // Generate Joints
            RAPrismaticJoint _joint1 = CreatePrismaticJoint(0, 0, 90, _b1, _b1 + 100);
            // The revolute joint's range ends at a fixed 90, as in PopulateRP.
            RARevoluteJoint _joint2 = CreateRevoluteJoint(0, _a2, 0, _theta2, 90); 
            
            _joint1.Index = 0;
            _joint2.Index = 1;

            // Generate Links
            RALinkPR _link1 = new RALinkPR(_joint1, _joint2, Color.BlueViolet); // Generic Link
            RALinkRE _link2 = new RALinkRE(_joint2, Color.DarkOrange); // Generic Link
            
            _link1.Name = "Link1";
            _link2.Name = "Link2";
            
            _link1.Index = 0;
            _link2.Index = 1;
            
            _link1.ParentRobot = _newRobot;
            _link2.ParentRobot = _newRobot;
            
            _link1.LinkMassProperty.Mass = 1.0f; // Link Mass
            // This is a 1 kg, 1 m rod along z: 1 × 1² / 12 ≈ 0.08333. The sliding link carries it,
            // and its centre of gravity is at Rz 0.5.
            _link1.LinkMassProperty.Ixx = 0.08333; // XX Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link1.LinkMassProperty.Izz = 0.0f; // ZZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link1.LinkCGProperty.Rx = 0.0f; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Rz = 0.5f; // Center of Gravity Dimensions

            _link2.LinkMassProperty.Mass = 1.0f; // Link Mass
            _link2.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            // This is the same 1 kg, 1 m rod, but lying along x, so Ixx is zero and Rx is 0.5.
            _link2.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link2.LinkMassProperty.Izz = 0.08333; // ZZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link2.LinkCGProperty.Rx = 0.5f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions
            
            // Gravity points along negative x in this model only. The other models use negative y.
            _newRobot.GravityProperty.Gx = -9.81; // Gravity
            _newRobot.GravityProperty.Gy = 0.0f; // Gravity
            _newRobot.GravityProperty.Gz = 0.0f; // Gravity
            
            _newRobot.DOF = 2;
            
            _newRobot.JointList.Add(_joint1);
            _newRobot.JointList.Add(_joint2);
            
            // The base link here is prismatic because the first joint slides.
            _newRobot.BaseLink = new RABaseLinkPrismatic(_joint1);
            
            _newRobot.LinkList.Add(_link1);
            _newRobot.LinkList.Add(_link2);
            
            ProcessRobotClass(_newRobot);
        } 

        /// <summary>
        /// Builds a three-joint arm: revolute, then prismatic, then revolute. Each revolute range
        /// spans 90 from its start angle, and the slide spans 100 from _b2.
        /// </summary>
        internal void PopulateRPR(double _theta1, double _b2, double _a3, double _theta3)
        {
            // Clear entries
            ClearControlsData();

            // Generate RARobotClass
            RARobotClass _newRobot = new RARobotClass();

            // Generate Joints
            RARevoluteJoint _joint1 = CreateRevoluteJoint(0, 0, 90, _theta1, _theta1 + 90); 
            // The prismatic joint is fixed at an angle of -180 with a twist of 90. Only its slide
            // changes.
            RAPrismaticJoint _joint2 = CreatePrismaticJoint(-180, 0, 90, _b2, _b2 + 100); 
            RARevoluteJoint _joint3 = CreateRevoluteJoint(0, _a3, 0, _theta3, _theta3 + 90); 
            
            _joint1.Index = 0;
            _joint2.Index = 1;
            _joint3.Index = 2;

            // Generate Links
            RALinkRP _link1 = new RALinkRP(_joint1, _joint2, Color.BlueViolet); // Generic Link
            RALinkPR _link2 = new RALinkPR(_joint2, _joint3, Color.DarkOrange); // Generic Link
            RALinkRE _link3 = new RALinkRE(_joint3, Color.RosyBrown); // Generic Link

            _link1.Name = "Link1";
            _link2.Name = "Link2";
            _link3.Name = "Link3";

            _link1.Index = 0;
            _link2.Index = 1;
            _link3.Index = 2;

            _link1.ParentRobot = _newRobot;
            _link2.ParentRobot = _newRobot;
            _link3.ParentRobot = _newRobot;
            
            _link1.LinkMassProperty.Mass = 1.0f; // Link Mass
            _link1.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            // Here the inertia still uses the 1 kg, 1 m rod value of 0.08333, but the centre of
            // gravity is set at 0.2 instead of half the length.
            _link1.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link1.LinkMassProperty.Izz = 0.08333; // ZZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link1.LinkCGProperty.Rx = 0.2; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions

            _link2.LinkMassProperty.Mass = 1.0f; // Link Mass
            _link2.LinkMassProperty.Ixx = 0.08333; // XX Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link2.LinkMassProperty.Izz = 0.0f; // ZZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link2.LinkCGProperty.Rx = 0.0f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Rz = 0.5f; // Center of Gravity Dimensions

            _link3.LinkMassProperty.Mass = 1.0f; // Link Mass
            _link3.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            _link3.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link3.LinkMassProperty.Izz = 0.08333; // ZZ Part of The Inertia Tensor
            _link3.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link3.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link3.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link3.LinkCGProperty.Rx = 0.2; // Center of Gravity Dimensions
            _link3.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link3.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions
            
            _newRobot.GravityProperty.Gx = 0.0f; // Gravity
            _newRobot.GravityProperty.Gy = -9.81; // Gravity
            _newRobot.GravityProperty.Gz = 0.0f; // Gravity

            _newRobot.DOF = 3;
            _newRobot.JointList.Add(_joint1);
            _newRobot.JointList.Add(_joint2);
            _newRobot.JointList.Add(_joint3);

            _newRobot.BaseLink = new RABaseLinkRevolute(_joint1);

            _newRobot.LinkList.Add(_link1);
            _newRobot.LinkList.Add(_link2);
            _newRobot.LinkList.Add(_link3);

            
            ProcessRobotClass(_newRobot);
        } 

        /// <summary>
        /// Builds a three-joint arm: revolute, revolute, then prismatic. The third entry of each
        /// theta list is used as the start and end slide of the prismatic joint, not as an angle.
        /// </summary>
        internal void PopulateRRP(double _b1, double _b2, List<double> _initialThetalist, List<double> _finalThetalist)
        {
            ClearControlsData();

            RARobotClass _newRobot = new RARobotClass(); // Generate RARobotClass

            // The two revolute joints twist by -90 and then +90, so the slide axis of joint 3 ends
            // up set by both rotations.
            RARevoluteJoint _joint1 = CreateRevoluteJoint(_b1, 0, -90, _initialThetalist[0], _finalThetalist[0]);
            RARevoluteJoint _joint2 = CreateRevoluteJoint(_b2, 0, 90, _initialThetalist[1], _finalThetalist[1]);
            // The prismatic joint's angle is fixed at 90 with no offset length or twist.
            RAPrismaticJoint _joint3 = CreatePrismaticJoint(90, 0, 0, _initialThetalist[2], _finalThetalist[2]);

            _joint1.Index = 0;
            _joint2.Index = 1;
            _joint3.Index = 2;

            RALinkRR _link1 = new RALinkRR(_joint1, _joint2, Color.BlueViolet); // Generic Link
            RALinkRP _link2 = new RALinkRP(_joint2, _joint3, Color.DarkOrange); // RP Link
            RALinkPE _link3 = new RALinkPE(_joint3, Color.RosyBrown); // PE Link

            _link1.Name = "Link1";
            _link2.Name = "Link2";
            _link3.Name = "Link3";

            _link1.Index = 0;
            _link2.Index = 1;
            _link3.Index = 2;

            _link1.ParentRobot = _newRobot;
            _link2.ParentRobot = _newRobot;
            _link3.ParentRobot = _newRobot;

            _link1.LinkMassProperty.Mass = 1.0f; // Link Mass
            _link1.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link1.LinkMassProperty.Izz = 0.08333; // ZZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link1.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link1.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            // A negative Rx puts the centre of gravity 0.1 behind the joint frame, along negative
            // x.
            _link1.LinkCGProperty.Rx = -0.1; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link1.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions


            _link2.LinkMassProperty.Mass = 1.0f; // Link Mass
            _link2.LinkMassProperty.Ixx = 0.0f; // XX Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link2.LinkMassProperty.Izz = 0.08333; // ZZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link2.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link2.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link2.LinkCGProperty.Rx = -0.1; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link2.LinkCGProperty.Rz = 0.0f; // Center of Gravity Dimensions

            _link3.LinkMassProperty.Mass = 1.0f; // Link Mass
            // The sliding end link lies along z, so Izz is zero and Rz is 0.5.
            _link3.LinkMassProperty.Ixx = 0.08333; // XX Part of The Inertia Tensor
            _link3.LinkMassProperty.Iyy = 0.08333; // YY Part of The Inertia Tensor
            _link3.LinkMassProperty.Izz = 0.0f; // ZZ Part of The Inertia Tensor
            _link3.LinkMassProperty.Ixy = 0.0f; // XY Part of The Inertia Tensor
            _link3.LinkMassProperty.Iyz = 0.0f; // YZ Part of The Inertia Tensor
            _link3.LinkMassProperty.Izx = 0.0f; // ZX Part of The Inertia Tensor
            _link3.LinkCGProperty.Rx = 0.0f; // Center of Gravity Dimensions
            _link3.LinkCGProperty.Ry = 0.0f; // Center of Gravity Dimensions
            _link3.LinkCGProperty.Rz = 0.5f; // Center of Gravity Dimensions
            
            _newRobot.GravityProperty.Gx = 0.0f; // Gravity
            _newRobot.GravityProperty.Gy = -9.81; // Gravity
            _newRobot.GravityProperty.Gz = 0.0f; // Gravity

            _newRobot.DOF = 3;

            _newRobot.JointList.Add(_joint1);
            _newRobot.JointList.Add(_joint2);
            _newRobot.JointList.Add(_joint3);

            _newRobot.BaseLink = new RABaseLinkRevolute(_joint1);

            _newRobot.LinkList.Add(_link1);
            _newRobot.LinkList.Add(_link2);
            _newRobot.LinkList.Add(_link3);
            
            ProcessRobotClass(_newRobot);
        }

       
    }
}
