using System;
using System.Collections.Generic;
using RAMaths;

namespace RAModel
{
	/// <summary>
	/// The motion under gravity with no joint torques, from each joint's initial value at rest,
	/// integrated by Runge-Kutta 4 in sub-steps of at most 1 ms and stored at the simulation settings' steps.
	/// </summary>
	public class RAForwardDynamics: RAAnalysis
	{
		internal override bool Analyze()
		{
			List<RAJoint> joints = robotClass.JointList;
			int steps = robotClass.SimulationSettings.No_Of_Steps;
			double step = robotClass.SimulationSettings.Time_Span / steps;
			// Each frame's interval is integrated in equal sub-steps of at most 1 ms.
			int subSteps = (int)Math.Ceiling(step / 0.001 - 1e-9);
			double subStep = step / subSteps;
			RAInverseDynamics iDyn = new RAInverseDynamics();
			iDyn.RobotClass = robotClass;
			foreach (RALink iLink in robotClass.LinkList) {
				iLink.SimTransListOriginF = new List<Matrix>();
				iLink.SimTransListEndF = new List<Matrix>();
			}
			
			double[] q = new double[joints.Count];
			double[] qRate = new double[joints.Count];
			for (int j = 0; j < joints.Count; j++) {
				q[j] = joints[j].JVInitial * joints[j].SIUnit;
			}
			for (int frame = 0; ; frame++) {
				robotClass.TimeList.Add(frame * step);
				double[] qRateRate = GetAccelerations(iDyn, frame, q, qRate);
				GetLinkTransformations(frame);
				if (frame == steps) {
					break;
				}
				// The sub-steps are evaluated in the next frame's slots, which its state then fills.
				for (int sub = 0; sub < subSteps; sub++) {
					if (sub > 0) {
						qRateRate = GetAccelerations(iDyn, frame + 1, q, qRate);
					}
					double[] q2 = Step(q, qRate, subStep / 2), qRate2 = Step(qRate, qRateRate, subStep / 2);
					double[] qRateRate2 = GetAccelerations(iDyn, frame + 1, q2, qRate2);
					double[] q3 = Step(q, qRate2, subStep / 2), qRate3 = Step(qRate, qRateRate2, subStep / 2);
					double[] qRateRate3 = GetAccelerations(iDyn, frame + 1, q3, qRate3);
					double[] q4 = Step(q, qRate3, subStep), qRate4 = Step(qRate, qRateRate3, subStep);
					double[] qRateRate4 = GetAccelerations(iDyn, frame + 1, q4, qRate4);
					for (int j = 0; j < joints.Count; j++) {
						q[j] += subStep / 6 * (qRate[j] + 2 * qRate2[j] + 2 * qRate3[j] + qRate4[j]);
						qRate[j] += subStep / 6 * (qRateRate[j] + 2 * qRateRate2[j] + 2 * qRateRate3[j] + qRateRate4[j]);
					}
				}
			}
			return true;
		}
		
		static double[] Step(double[] _values, double[] _rates, double _time)
		{
			double[] result = new double[_values.Length];
			for (int j = 0; j < _values.Length; j++) {
				result[j] = _values[j] + _rates[j] * _time;
			}
			return result;
		}
		
		/// <summary>
		/// Stores the state in the frame's slots and solves M q'' = -(gravity and velocity terms):
		/// the terms are the inverse dynamics at zero acceleration, column c of M the inverse
		/// dynamics at a unit acceleration of joint c less those terms.
		/// </summary>
		double[] GetAccelerations(RAInverseDynamics _iDyn, int _frame, double[] _q, double[] _qRate)
		{
			List<RAJoint> joints = robotClass.JointList;
			int dof = joints.Count;
			for (int j = 0; j < dof; j++) {
				Store(joints[j].JVList, _frame, _q[j]);
				Store(joints[j].VelocityList, _frame, _qRate[j]);
				Store(joints[j].AccelerationList, _frame, 0);
			}
			double[] bias = _iDyn.GetGeneralizedForces(_frame);
			double[,] system = new double[dof, dof + 1];
			for (int c = 0; c < dof; c++) {
				joints[c].AccelerationList[_frame] = 1;
				double[] forces = _iDyn.GetGeneralizedForces(_frame);
				joints[c].AccelerationList[_frame] = 0;
				for (int r = 0; r < dof; r++) {
					system[r, c] = forces[r] - bias[r];
				}
				system[c, dof] = -bias[c];
			}
			
			// Gaussian elimination with partial pivoting.
			for (int p = 0; p < dof; p++) {
				int pivot = p;
				for (int r = p + 1; r < dof; r++) {
					if (Math.Abs(system[r, p]) > Math.Abs(system[pivot, p])) pivot = r;
				}
				for (int c = 0; c <= dof; c++) {
					double swap = system[p, c]; system[p, c] = system[pivot, c]; system[pivot, c] = swap;
				}
				for (int r = p + 1; r < dof; r++) {
					double factor = system[r, p] / system[p, p];
					for (int c = p; c <= dof; c++) system[r, c] -= factor * system[p, c];
				}
			}
			double[] qRateRate = new double[dof];
			for (int r = dof - 1; r >= 0; r--) {
				double sum = system[r, dof];
				for (int c = r + 1; c < dof; c++) sum -= system[r, c] * qRateRate[c];
				qRateRate[r] = sum / system[r, r];
				joints[r].AccelerationList[_frame] = qRateRate[r];
			}
			return qRateRate;
		}
		
		static void Store(List<double> _list, int _frame, double _value)
		{
			if (_list.Count > _frame) _list[_frame] = _value;
			else _list.Add(_value);
		}
	}
}
