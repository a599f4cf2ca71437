using System.ComponentModel;

namespace RAModel
{
	/// <summary>
	/// Centre of gravity of a link in metres, in the link frame.
	/// </summary>
	[DefaultProperty("Rx")]
	public class RALinkCGProperty
	{
		double rx;
		double ry;
		double rz;
		
		public double Rx {
			get {return rx;}
			set {rx = value;}
		}
		
		public double Ry {
			get {return ry;}
			set {ry = value;}
		}
		
		public double Rz {
			get {return rz;}
			set {rz = value;}
		}
	}
}
