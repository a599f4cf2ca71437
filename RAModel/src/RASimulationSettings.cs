using System.ComponentModel;

namespace RAModel
{
	[DefaultProperty("Time_Span")]
	public class RASimulationSettings
	{
		double time_Span = 10;
		int no_Of_Steps = 100;
		
		/// <summary>
		/// Duration of the motion in seconds.
		/// </summary>
		public double Time_Span {
			get {return time_Span;}
			set {time_Span = value;}
		}
		
		public int No_Of_Steps {
			get {return no_Of_Steps;}
			set {no_Of_Steps = value;}
		}
	}
}
