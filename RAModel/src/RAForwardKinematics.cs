using System;
using System.Collections.Generic;
using RAMaths;

namespace RAModel
{
	/// <summary>
	/// Moves each joint from JVInitial to JVFinal over the time span by the robot's motion
	/// trajectory, and stores the joint values, rates and link frames of every time step.
	/// </summary>
	public class RAForwardKinematics: RAAnalysis
	{
		internal override bool Analyze()
		{
			List<double> timeList = robotClass.TimeList;
			double timeSpan = robotClass.SimulationSettings.Time_Span;
			foreach (RALink iLink in robotClass.LinkList) {
				iLink.SimTransListOriginF = new List<Matrix>();
				iLink.SimTransListEndF = new List<Matrix>();
			}
			
			foreach (RAJoint iJoint in robotClass.JointList) {
				iJoint.JVList = new List<double>();
				iJoint.VelocityList = new List<double>();
				iJoint.AccelerationList = new List<double>();
				double travel = (iJoint.JVFinal - iJoint.JVInitial) * iJoint.SIUnit;
				foreach (double time in timeList) {
					double s, sRate, sRateRate;
					Profile(robotClass.MotionTrajectory, time / timeSpan, out s, out sRate, out sRateRate);
					iJoint.JVList.Add(iJoint.JVInitial * iJoint.SIUnit + travel * s);
					iJoint.VelocityList.Add(travel * sRate / timeSpan);
					iJoint.AccelerationList.Add(travel * sRateRate / (timeSpan * timeSpan));
				}
			}
			
			for (int frame = 0; frame < timeList.Count; frame++) {
				GetLinkTransformations(frame);
			}
			return true;
		}
		
		/// <summary>
		/// The normalised profile s(tau) from 0 to 1 and its first and second derivatives in tau.
		/// </summary>
		static void Profile(MotionTrajectory _trajectory, double _tau, out double _s, out double _sRate, out double _sRateRate)
		{
			switch (_trajectory) {
				case MotionTrajectory.CUBIC:
					_s = 3 * _tau * _tau - 2 * _tau * _tau * _tau;
					_sRate = 6 * _tau - 6 * _tau * _tau;
					_sRateRate = 6 - 12 * _tau;
					break;
				case MotionTrajectory.COSINE:
					_s = (1 - Math.Cos(Math.PI * _tau)) / 2;
					_sRate = Math.PI * Math.Sin(Math.PI * _tau) / 2;
					_sRateRate = Math.PI * Math.PI * Math.Cos(Math.PI * _tau) / 2;
					break;
				case MotionTrajectory.QUINTIC:
					_s = Math.Pow(_tau, 3) * (10 - 15 * _tau + 6 * _tau * _tau);
					_sRate = 30 * _tau * _tau * (1 - 2 * _tau + _tau * _tau);
					_sRateRate = 60 * _tau * (1 - 3 * _tau + 2 * _tau * _tau);
					break;
				default:
					_s = _tau - Math.Sin(2 * Math.PI * _tau) / (2 * Math.PI);
					_sRate = 1 - Math.Cos(2 * Math.PI * _tau);
					_sRateRate = 2 * Math.PI * Math.Sin(2 * Math.PI * _tau);
					break;
			}
		}
	}
}
