using System;
using System.Collections.Generic;
using RAMaths;

namespace RAModel
{
	/// <summary>
	/// A joint with its DH values in millimetres and degrees, and the results of an analysis in
	/// SI units (radians or metres and their rates, N m or N), one entry per entry of TimeList.
	/// </summary>
	public abstract class RAJoint: RAObject
	{
		protected double jointLength;
		protected double twistAngle;
		protected double jvInitial;
		protected double jvFinal;
		
		List<double> jvList = new List<double>();
		List<double> velocityList = new List<double>();
		List<double> accelerationList = new List<double>();
		List<double> genForceList = new List<double>();
		
		#region Properties
		public double JointLength {
			get {return jointLength;}
			set {jointLength = value;}
		}
		
		public double TwistAngle {
			get {return twistAngle;}
			set {twistAngle = value;}
		}
		
		public double JVInitial {
			get {return jvInitial;}
			set {jvInitial = value;}
		}
		
		public double JVFinal {
			get {return jvFinal;}
			set {jvFinal = value;}
		}
		
		public List<double> JVList {
			get {return jvList;}
			set {jvList = value;}
		}
		
		public List<double> VelocityList {
			get {return velocityList;}
			set {velocityList = value;}
		}
		
		public List<double> AccelerationList {
			get {return accelerationList;}
			set {accelerationList = value;}
		}
		
		public List<double> GenForceList {
			get {return genForceList;}
			set {genForceList = value;}
		}
		#endregion
		
		/// <summary>
		/// Factor from the joint variable's table unit (degree or millimetre) to its SI unit.
		/// </summary>
		internal abstract double SIUnit {
			get;
		}
		
		/// <summary>
		/// Offset, angle, length and twist in metres and radians; frame 0 takes the joint variable
		/// from JVInitial, a later frame from JVList.
		/// </summary>
		public abstract void GetDHParams(int _frame, out double _jointOffset, out double _jointAngle,
		                                 out double _jointLength, out double _twistAngle);
		
		/// <summary>
		/// Rz(theta) Tz(b) Tx(a) Rx(alpha) in millimetres for the given frame.
		/// </summary>
		public Matrix GetDHTransf(int _frame)
		{
			double b, theta, a, alpha;
			GetDHParams(_frame, out b, out theta, out a, out alpha);
			double cTheta = Math.Cos(theta), sTheta = Math.Sin(theta);
			double cAlpha = Math.Cos(alpha), sAlpha = Math.Sin(alpha);
			
			Matrix transf = new Matrix(4, 4);
			transf[0, 0] = cTheta; transf[0, 1] = -sTheta * cAlpha; transf[0, 2] = sTheta * sAlpha; transf[0, 3] = a * 1000 * cTheta;
			transf[1, 0] = sTheta; transf[1, 1] = cTheta * cAlpha; transf[1, 2] = -cTheta * sAlpha; transf[1, 3] = a * 1000 * sTheta;
			transf[2, 1] = sAlpha; transf[2, 2] = cAlpha; transf[2, 3] = b * 1000;
			transf[3, 3] = 1;
			return transf;
		}
	}
	
	public class RARevoluteJoint: RAJoint
	{
		double jointOffset;
		
		public double JointOffset {
			get {return jointOffset;}
			set {jointOffset = value;}
		}
		
		public RARevoluteJoint(double _jointOffset, double _jointLength, double _twistAngle,
		                       double _jvInitial, double _jvFinal)
		{
			jointOffset = _jointOffset;
			jointLength = _jointLength;
			twistAngle = _twistAngle;
			jvInitial = _jvInitial;
			jvFinal = _jvFinal;
		}
		
		internal override double SIUnit {
			get {return Math.PI / 180;}
		}
		
		public override void GetDHParams(int _frame, out double _jointOffset, out double _jointAngle,
		                                 out double _jointLength, out double _twistAngle)
		{
			_jointOffset = jointOffset / 1000;
			_jointAngle = (_frame == 0) ? jvInitial * SIUnit : JVList[_frame];
			_jointLength = jointLength / 1000;
			_twistAngle = twistAngle * Math.PI / 180;
		}
	}
	
	public class RAPrismaticJoint: RAJoint
	{
		double jointAngle;
		
		public double JointAngle {
			get {return jointAngle;}
			set {jointAngle = value;}
		}
		
		public RAPrismaticJoint(double _jointAngle, double _jointLength, double _twistAngle,
		                        double _jvInitial, double _jvFinal)
		{
			jointAngle = _jointAngle;
			jointLength = _jointLength;
			twistAngle = _twistAngle;
			jvInitial = _jvInitial;
			jvFinal = _jvFinal;
		}
		
		internal override double SIUnit {
			get {return 0.001;}
		}
		
		public override void GetDHParams(int _frame, out double _jointOffset, out double _jointAngle,
		                                 out double _jointLength, out double _twistAngle)
		{
			_jointOffset = (_frame == 0) ? jvInitial * SIUnit : JVList[_frame];
			_jointAngle = jointAngle * Math.PI / 180;
			_jointLength = jointLength / 1000;
			_twistAngle = twistAngle * Math.PI / 180;
		}
	}
}
