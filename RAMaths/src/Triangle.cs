namespace RAMaths
{
	/// <summary>
	/// One facet of a mesh: its normal and its three corners.
	/// </summary>
	public class Triangle
	{
		Vector normal;
		Vector vectorA;
		Vector vectorB;
		Vector vectorC;
		
		public Vector Normal {
			get {return normal;}
		}
		
		public Vector VectorA {
			get {return vectorA;}
		}
		
		public Vector VectorB {
			get {return vectorB;}
		}
		
		public Vector VectorC {
			get {return vectorC;}
		}
		
		public Triangle(Vector _normal, Vector _vectorA, Vector _vectorB, Vector _vectorC)
		{
			normal = _normal;
			vectorA = _vectorA;
			vectorB = _vectorB;
			vectorC = _vectorC;
		}
	}
}
