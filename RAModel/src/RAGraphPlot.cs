using ZedGraph;

namespace RAModel
{
	/// <summary>
	/// One curve for the graph form: its points and the properties it is drawn with.
	/// </summary>
	public class RAGraphPlot
	{
		RAGraphPlotProperty graphPlotProperty;
		PointPairList pointPairList = new PointPairList();
		
		public RAGraphPlotProperty GraphPlotProperty {
			get {return graphPlotProperty;}
		}
		
		public PointPairList PointPairList {
			get {return pointPairList;}
		}
		
		public RAGraphPlot()
		{
			graphPlotProperty = new RAGraphPlotProperty(this);
		}
	}
}
