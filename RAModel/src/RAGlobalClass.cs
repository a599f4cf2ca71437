using System;
using System.Drawing;
using RAMaths;

namespace RAModel
{
	public static class RAGlobalClass
	{
		static RARobotClass activeRobot;
		static Random random = new Random();
		
		/// <summary>
		/// The robot that the forms show and analyse.
		/// </summary>
		public static RARobotClass ActiveRobot {
			get {return activeRobot;}
			set {activeRobot = value;}
		}
		
		public static Color GetRandomColor()
		{
			return Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));
		}
		
		/// <summary>
		/// Returns Q^T v with Q = Rz(theta) Rx(alpha): a vector in the frame before a joint's DH
		/// transform expressed in the frame after it.
		/// </summary>
		public static Vector QTransposeVector(double _cTheta, double _sTheta, double _cAlpha, double _sAlpha, Vector _v)
		{
			return new Vector(_cTheta * _v.X + _sTheta * _v.Y,
			                  -_sTheta * _cAlpha * _v.X + _cTheta * _cAlpha * _v.Y + _sAlpha * _v.Z,
			                  _sTheta * _sAlpha * _v.X - _cTheta * _sAlpha * _v.Y + _cAlpha * _v.Z);
		}
	}
}
