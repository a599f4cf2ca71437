/*
 * Holds three double components with settable properties, a cross product and component-wise
 * addition; both operations return a new Vector and leave their operands unchanged.
 */
namespace RAMaths
{
	/// <summary>
	/// A three component vector.
	/// </summary>
	public class Vector
	{
		double x;
		double y;
		double z;
		
		public double X {
			get {return x;}
			set {x = value;}
		}
		
		public double Y {
			get {return y;}
			set {y = value;}
		}
		
		public double Z {
			get {return z;}
			set {z = value;}
		}
		
		/// <summary>
		/// All components start at zero.
		/// </summary>
		public Vector()
		{
		}
		
		public Vector(double _x, double _y, double _z)
		{
			x = _x;
			y = _y;
			z = _z;
		}
		
		/// <summary>
		/// Operand order sets the sign: Cross((1,0,0),(0,1,0)) gives (0,0,1), while the swapped
		/// operands give (0,0,-1).
		/// </summary>
		public static Vector Cross(Vector _a, Vector _b)
		{
			return new Vector(_a.y * _b.z - _a.z * _b.y, _a.z * _b.x - _a.x * _b.z, _a.x * _b.y - _a.y * _b.x);
		}
		
		public static Vector operator +(Vector _a, Vector _b)
		{
			return new Vector(_a.x + _b.x, _a.y + _b.y, _a.z + _b.z);
		}
	}
}
