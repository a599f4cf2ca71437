/*
 * Builds robots straight from the joint and link model classes, in the shape of DHParamForm's
 * presets. The tests check RARobotClass's kinematics and dynamics against hand-derived results:
 * chained DH frames, forward-kinematics motion profiles, closed-form torques of planar 1R, 2R, RP
 * and 1P arms, and forward dynamics checked by energy and equilibrium. Robot wires the links and
 * joints together and makes the new robot the global active one. Mass gives each link the inertia
 * and centre of gravity that the expected formulas assume. Inverse dynamics needs
 * forward-kinematics results first, so those tests run AnalyzeFKin before AnalyzeIDyn.
 */
using System;
using System.Drawing;
using RAMaths;
using RAModel;
using Xunit;

namespace RoboAnalyzer.Tests
{
	/// <summary>
	/// The model's jobs through RARobotClass, each robot built as its preset in DHParamForm builds it.
	/// </summary>
	public class ModelTests
	{
		/// <summary>
		/// Link i is paired with its PreviousJoint as joint i. Both get index i, and the links get
		/// this robot as their parent. The robot is made active before Populate3DModel runs.
		/// </summary>
		internal static RARobotClass Robot(RABaseLink _baseLink, params RALink[] _links)
		{
			RARobotClass robot = new RARobotClass();
			for (int i = 0; i < _links.Length; i++) {
				_links[i].Index = i;
				_links[i].ParentRobot = robot;
				_links[i].PreviousJoint.Index = i;
				robot.JointList.Add(_links[i].PreviousJoint);
				robot.LinkList.Add(_links[i]);
			}
			robot.DOF = _links.Length;
			robot.BaseLink = _baseLink;
			RAGlobalClass.ActiveRobot = robot;
			robot.Populate3DModel();
			return robot;
		}
		
		/// <summary>
		/// Ixx is zero, and Iyy and Izz both take _izz. The centre of gravity is set along x and z;
		/// Ry is left unchanged.
		/// </summary>
		static void Mass(RALink _link, double _mass, double _izz, double _rx, double _rz = 0)
		{
			_link.LinkMassProperty.Mass = _mass;
			_link.LinkMassProperty.Ixx = 0;
			_link.LinkMassProperty.Iyy = _izz;
			_link.LinkMassProperty.Izz = _izz;
			_link.LinkCGProperty.Rx = _rx;
			_link.LinkCGProperty.Rz = _rz;
		}
		
		/// <summary>
		/// Two 200 mm links, with joint 1 going from 0 to 180 degrees and joint 2 from 0 to 90.
		/// Each link has 1 kg, inertia 0.00333 and its centre of gravity 0.1 m along x. These match
		/// TwoLinkTorques' l1 = 0.2 and lc = 0.1 in metres.
		/// </summary>
		internal static RARobotClass Preset2R()
		{
			RARevoluteJoint joint1 = new RARevoluteJoint(0, 200, 0, 0, 180);
			RARevoluteJoint joint2 = new RARevoluteJoint(0, 200, 0, 0, 90);
			RALinkRR link1 = new RALinkRR(joint1, joint2, Color.BlueViolet);
			RALinkRE link2 = new RALinkRE(joint2, Color.DarkOrange);
			Mass(link1, 1, 0.00333, 0.1);
			Mass(link2, 1, 0.00333, 0.1);
			return Robot(new RABaseLinkRevolute(joint1), link1, link2);
		}
		
		/// <summary>
		/// A 1000 mm link of 1 kg with Izz 0.08333, about m L^2 / 12 for L = 1 m. Its centre of
		/// gravity is at 0.5 m, so the inertia about the joint is 0.08333 + 0.25.
		/// </summary>
		internal static RARobotClass Preset1R(double _initial)
		{
			RARevoluteJoint joint1 = new RARevoluteJoint(0, 1000, 0, _initial, 90);
			RALinkRE link1 = new RALinkRE(joint1, Color.BlueViolet);
			Mass(link1, 1, 0.08333, 0.5);
			return Robot(new RABaseLinkRevolute(joint1), link1);
		}
		
		/// <summary>
		/// Compares all 16 entries to 6 decimal places.
		/// </summary>
		static void AssertMatrix(double[,] _expected, Matrix _actual)
		{
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
					Assert.Equal(_expected[i, j], _actual[i, j], 6);
		}
		
		[Fact]
		public void DisplayPoseChainsTheInitialDHFrames()
		{
			RARobotClass robot2R = Preset2R();
			AssertMatrix(new double[,] {{1, 0, 0, 400}, {0, 1, 0, 0}, {0, 0, 1, 0}, {0, 0, 0, 1}}, robot2R.LinkList[1].TransEndF);
			// Transformation is the link's own DH frame, while TransEndF is chained from the base.
			AssertMatrix(new double[,] {{1, 0, 0, 200}, {0, 1, 0, 0}, {0, 0, 1, 0}, {0, 0, 0, 1}}, robot2R.LinkList[1].Transformation);
			
			// 1P preset: theta 90, a 150, alpha 90, b 50 gives Rz(90) Tz(50) Tx(150) Rx(90).
			RAPrismaticJoint joint1 = new RAPrismaticJoint(90, 150, 90, 50, 100);
			RARobotClass robot1P = Robot(new RABaseLinkPrismatic(joint1), new RALinkPE(joint1, Color.BlueViolet));
			AssertMatrix(new double[,] {{0, 0, 1, 0}, {1, 0, 0, 150}, {0, 1, 0, 50}, {0, 0, 0, 1}}, robot1P.LinkList[0].TransEndF);
		}
		
		[Theory]
		[InlineData(MotionTrajectory.CYCLOIDAL, 2.0)]
		[InlineData(MotionTrajectory.CUBIC, 1.5)]
		[InlineData(MotionTrajectory.COSINE, Math.PI / 2)]
		[InlineData(MotionTrajectory.QUINTIC, 1.875)]
		public void ForwardKinematicsFollowsTheProfile(MotionTrajectory _trajectory, double _peakRate)
		{
			RARobotClass robot = Preset2R();
			robot.MotionTrajectory = _trajectory;
			Assert.True(robot.AnalyzeFKin());
			// A rerun replaces the results.
			Assert.True(robot.AnalyzeFKin());
			
			RAJoint joint1 = robot.JointList[0];
			Assert.Equal(101, robot.TimeList.Count);
			Assert.Equal(101, joint1.JVList.Count);
			Assert.Equal(101, robot.LinkList[1].SimTransListEndF.Count);
			Assert.Equal(0, joint1.JVList[0], 9);
			Assert.Equal(Math.PI, joint1.JVList[100], 9);
			Assert.Equal(Math.PI / 2, robot.JointList[1].JVList[100], 9);
			// At mid-time every profile is half way, at its peak rate of _peakRate * travel / span.
			Assert.Equal(Math.PI / 2, joint1.JVList[50], 9);
			// Joint 1 travels pi over a 10 s span, so for example the cubic profile peaks at 1.5 *
			// pi / 10, about 0.471 rad/s.
			Assert.Equal(_peakRate * Math.PI / 10, joint1.VelocityList[50], 9);
			foreach (double rate in joint1.VelocityList)
				Assert.True(rate <= joint1.VelocityList[50] + 1e-12);
			
			// The last frame: theta1 = 180, theta2 = 90, so the tip is at (-200, -200).
			AssertMatrix(new double[,] {{0, 1, 0, -200}, {-1, 0, 0, -200}, {0, 0, 1, 0}, {0, 0, 0, 1}}, robot.LinkList[1].SimTransListEndF[100]);
		}
			// The closed-form planar two-link arm of the 2R preset: M q'' + C + G, gravity -y.
		static double[] TwoLinkTorques(double _q1, double _q2, double _v1, double _v2, double _a1, double _a2)
		{
			// Lengths in metres, mass in kg and g in m/s^2. At q1 = q2 = 0 this gives g2 = 0.981
			// and g1 = 0.3 * 9.81 + 0.981 = 3.924.
			double l1 = 0.2, lc = 0.1, m = 1, inertia = 0.00333, g = 9.81;
			// Holds both links' Izz, link 1's own m lc^2, and link 2's centre of gravity at a
			// squared distance of l1^2 + lc^2 + 2 l1 lc cos q2 from joint 1.
			double m11 = 2 * inertia + m * lc * lc + m * (l1 * l1 + lc * lc + 2 * l1 * lc * Math.Cos(_q2));
			double m12 = inertia + m * (lc * lc + l1 * lc * Math.Cos(_q2));
			double m22 = inertia + m * lc * lc;
			// The Coriolis and centrifugal coefficient, which is zero when the second link is
			// straight (q2 = 0).
			double h = m * l1 * lc * Math.Sin(_q2);
			double g2 = m * lc * g * Math.Cos(_q1 + _q2);
			double g1 = (m * lc + m * l1) * g * Math.Cos(_q1) + g2;
			return new double[] {m11 * _a1 + m12 * _a2 - h * _v2 * _v2 - 2 * h * _v1 * _v2 + g1,
				m12 * _a1 + m22 * _a2 + h * _v1 * _v1 + g2};
		}
		
		[Fact]
		public void InverseDynamicsOfTheRevoluteArms()
		{
			RARobotClass robot1R = Preset1R(-90);
			// Inverse dynamics before any forward-kinematics run returns false and adds no
			// torques.
			Assert.False(robot1R.AnalyzeIDyn());
			Assert.Empty(robot1R.JointList[0].GenForceList);
			Assert.True(robot1R.AnalyzeFKin());
			Assert.True(robot1R.AnalyzeIDyn());
			RAJoint joint = robot1R.JointList[0];
			Assert.Equal(101, joint.GenForceList.Count);
			for (int k = 0; k < 101; k++)
				Assert.Equal((0.08333 + 0.25) * joint.AccelerationList[k] + 9.81 * 0.5 * Math.Cos(joint.JVList[k]), joint.GenForceList[k], 9);
			
			RARobotClass robot2R = Preset2R();
			robot2R.AnalyzeFKin();
			Assert.True(robot2R.AnalyzeIDyn());
			RAJoint j1 = robot2R.JointList[0], j2 = robot2R.JointList[1];
			int f = 30;
			double[] torques = TwoLinkTorques(j1.JVList[f], j2.JVList[f], j1.VelocityList[f], j2.VelocityList[f], j1.AccelerationList[f], j2.AccelerationList[f]);
			Assert.Equal(torques[0], j1.GenForceList[f], 9);
			Assert.Equal(torques[1], j2.GenForceList[f], 9);
		}
		
		[Fact]
		public void InverseDynamicsOfTheSlidingArms()
		{
			// RP preset: a massless turning link, then a slide of 1 kg whose centre of gravity is
			// 0.5 m beyond the joint offset: a polar arm of radius r = b + 0.5, angle theta from -y.
			RARevoluteJoint joint1 = new RARevoluteJoint(0, 0, 90, 0, 90);
			RAPrismaticJoint joint2 = new RAPrismaticJoint(0, 0, 0, 0, 100);
			RALinkRP link1 = new RALinkRP(joint1, joint2, Color.BlueViolet);
			RALinkPE link2 = new RALinkPE(joint2, Color.DarkOrange);
			Mass(link1, 0, 0, 0);
			Mass(link2, 1, 0.08333, 0, 0.5);
			// Izz is zeroed after Mass, so only Iyy keeps 0.08333, the inertia that appears in the
			// expected joint-1 torque.
			link2.LinkMassProperty.Izz = 0;
			RARobotClass robotRP = Robot(new RABaseLinkRevolute(joint1), link1, link2);
			robotRP.AnalyzeFKin();
			Assert.True(robotRP.AnalyzeIDyn());
			// Every tenth frame, 11 in all, is checked against the polar-arm equations with m = 1.
			for (int k = 0; k < 101; k += 10) {
				double theta = joint1.JVList[k], w = joint1.VelocityList[k], wRate = joint1.AccelerationList[k];
				double r = joint2.JVList[k] + 0.5, rRate = joint2.VelocityList[k], rRateRate = joint2.AccelerationList[k];
				Assert.Equal((0.08333 + r * r) * wRate + 2 * r * rRate * w + 9.81 * r * Math.Sin(theta), joint1.GenForceList[k], 9);
				Assert.Equal(rRateRate - r * w * w - 9.81 * Math.Cos(theta), joint2.GenForceList[k], 9);
			}
			
			// 1P preset: the slide runs along the base z axis, across gravity.
			RAPrismaticJoint slide = new RAPrismaticJoint(90, 150, 90, 50, 100);
			RARobotClass robot1P = Robot(new RABaseLinkPrismatic(slide), new RALinkPE(slide, Color.BlueViolet));
			robot1P.AnalyzeFKin();
			robot1P.AnalyzeIDyn();
			// The force equals the acceleration, so no gravity term enters. The NotEqual check
			// ensures this frame is actually moving, so the comparison is not just 0 = 0.
			Assert.Equal(slide.AccelerationList[20], slide.GenForceList[20], 9);
			Assert.NotEqual(0, slide.GenForceList[20]);
		}
		
		[Fact]
		public void ForwardDynamicsOfAFreePendulum()
		{
			RARobotClass robot = Preset1R(0);
			Assert.True(robot.AnalyzeFDyn());
			RAJoint joint = robot.JointList[0];
			Assert.Equal(101, robot.TimeList.Count);
			Assert.Equal(101, robot.LinkList[0].SimTransListEndF.Count);
			// The same -14.715 rad/s^2 as the horizontal 1R arm in FormTests.
			Assert.Equal(-14.715, joint.AccelerationList[0], 3);
			// Energy: kinetic about the joint plus m g times the height of the centre of gravity.
			Func<int, double> energy = k => 0.5 * (0.08333 + 0.25) * Math.Pow(joint.VelocityList[k], 2) + 9.81 * 0.5 * Math.Sin(joint.JVList[k]);
			Assert.Equal(energy(0), energy(100), 3);
			// The pendulum swings down from horizontal and stays between 0 and -pi.
			Assert.True(joint.JVList.TrueForAll(q => q < 1e-9 && q > -Math.PI - 1e-6));
			
			RARobotClass hanging = Preset1R(-90);
			hanging.AnalyzeFDyn();
			// Hanging straight down is an equilibrium, so the arm ends where it started.
			Assert.Equal(-Math.PI / 2, hanging.JointList[0].JVList[100], 9);
			
			RARobotClass robot2R = Preset2R();
			robot2R.AnalyzeFDyn();
			double[] gravity = TwoLinkTorques(0, 0, 0, 0, 0, 0);
			double[] first = TwoLinkTorques(0, 0, 0, 0, robot2R.JointList[0].AccelerationList[0], robot2R.JointList[1].AccelerationList[0]);
			// Starting from rest, the first accelerations satisfy M a + G = 0, that is, zero joint
			// torque. Gravity is non-zero, so this check is not trivial.
			Assert.Equal(0, first[0], 9);
			Assert.Equal(0, first[1], 9);
			Assert.NotEqual(0, gravity[0]);
		}
	}
}
