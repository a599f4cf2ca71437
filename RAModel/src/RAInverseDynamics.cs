using System;
using System.Collections.Generic;
using RAMaths;

namespace RAModel
{
	/// <summary>
	/// Joint torques and forces along the last forward kinematics motion: the twists go from the
	/// base to the tip, the wrenches from the tip back to the base.
	/// </summary>
	public class RAInverseDynamics: RAAnalysis
	{
		internal override bool Analyze()
		{
			if (robotClass.TimeList == null || robotClass.TimeList.Count == 0)
			{
				return false;
			}
			for (int frame = 0; frame < robotClass.TimeList.Count; frame++)
			{
				double[] forces = GetGeneralizedForces(frame);
				for (int i = 0; i < forces.Length; i++)
				{
					robotClass.LinkList[i].PreviousJoint.GenForceList.Add(forces[i]);
				}
			}
			return true;
		}
		
		/// <summary>
		/// The torque (revolute) or force (prismatic) of each link's joint at the joint values,
		/// rates and accelerations stored for the frame.
		/// </summary>
		internal double[] GetGeneralizedForces(int _frame)
		{
			List<RALink> links = robotClass.LinkList;
			links[0].PopulateTwistAndTwistRateFirstLink(_frame);
			for (int i = 1; i < links.Count; i++)
			{
				links[i].PopulateTwistAndTwistRate(_frame);
			}
			
			double[] forces = new double[links.Count];
			// The wrench on the link after, about its origin in its origin frame's axes.
			Vector force = new Vector();
			Vector moment = new Vector();
			for (int i = links.Count - 1; i >= 0; i--)
			{
				RALink link = links[i];
				double b, theta, a, alpha;
				link.PreviousJoint.GetDHParams(_frame, out b, out theta, out a, out alpha);
				double cTheta = Math.Cos(theta), sTheta = Math.Sin(theta);
				double cAlpha = Math.Cos(alpha), sAlpha = Math.Sin(alpha);
				force = Rotate(cTheta, sTheta, cAlpha, sAlpha, force);
				moment = Rotate(cTheta, sTheta, cAlpha, sAlpha, moment) + Vector.Cross(new Vector(a * cTheta, a * sTheta, b), force);
				
				// The centre of gravity in the link frame, Rz(theta) Tz(b) from the origin frame.
				RALinkCGProperty cg = link.LinkCGProperty;
				Vector c = Rotate(cTheta, sTheta, 1, 0, new Vector(cg.Rx, cg.Ry, cg.Rz)) + new Vector(0, 0, b);
				Vector w = link.TwistTop;
				Vector wRate = link.TwistRateTop;
				Vector cgAcceleration = link.TwistRateBottom + Vector.Cross(wRate, c) + Vector.Cross(w, Vector.Cross(w, c));
				double mass = link.LinkMassProperty.Mass;
				Vector inertiaForce = new Vector(mass * cgAcceleration.X, mass * cgAcceleration.Y, mass * cgAcceleration.Z);
				Vector inertiaMoment = Inertia(link.LinkMassProperty, cTheta, sTheta, wRate)
					+ Vector.Cross(w, Inertia(link.LinkMassProperty, cTheta, sTheta, w));
				
				force = force + inertiaForce;
				moment = moment + inertiaMoment + Vector.Cross(c, inertiaForce);
				forces[i] = (link.PreviousJoint is RARevoluteJoint) ? moment.Z : force.Z;
			}
			return forces;
		}
		
		// Q v with Q = Rz(theta) Rx(alpha).
		static Vector Rotate(double _cTheta, double _sTheta, double _cAlpha, double _sAlpha, Vector _v)
		{
			return new Vector(_cTheta * _v.X - _sTheta * _cAlpha * _v.Y + _sTheta * _sAlpha * _v.Z,
			                  _sTheta * _v.X + _cTheta * _cAlpha * _v.Y - _cTheta * _sAlpha * _v.Z,
			                  _sAlpha * _v.Y + _cAlpha * _v.Z);
		}
		
		// The inertia about the centre of gravity, given in the link frame, times v in the origin
		// frame's axes.
		static Vector Inertia(RALinkMassProperty _mass, double _cTheta, double _sTheta, Vector _v)
		{
			Vector l = RAGlobalClass.QTransposeVector(_cTheta, _sTheta, 1, 0, _v);
			return Rotate(_cTheta, _sTheta, 1, 0, new Vector(
				_mass.Ixx * l.X + _mass.Ixy * l.Y + _mass.Izx * l.Z,
				_mass.Ixy * l.X + _mass.Iyy * l.Y + _mass.Iyz * l.Z,
				_mass.Izx * l.X + _mass.Iyz * l.Y + _mass.Izz * l.Z));
		}
	}
}
