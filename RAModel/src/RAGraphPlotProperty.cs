using System.ComponentModel;
using System.Drawing.Drawing2D;
using ZedGraph;
using System.Drawing;
using RAModel;
 namespace RAModel{
 [DefaultProperty("Color")]
  public class RAGraphPlotProperty
    {
    // Private variables.
      private string name = "";
        /// <summary>
        /// Assigned a random colour in the constructor, so separate plots start with differing
        /// colours.
        /// </summary>
        private Color color;              // Colour of the plot line
        private SymbolType symbol = SymbolType.None;
        private DashStyle lineStyle;
        /// <summary>
        /// Kept so the property grid object can lead back to the plot that owns it.
        /// </summary>
        private RAGraphPlot parentGraphPlotClass;   // Pointer to the parent RAGraphPlot class

      // Some public properties.
      [ReadOnly(true)]
      public string Name
      {
        get { return name; }
        set
        {
            name = value;
        }
      }
        public Color Color
        {
        get { return color; }
        set
        {
        color = value; 
        }
        }
        public SymbolType Symbol
        {
        get { return symbol; }
        set
        {
        symbol = value; 
        }
        }
        public DashStyle LineStyle
        {
        get { return lineStyle; }
        set
        {
        lineStyle = value;
        }
        }
        // Constructor.
        public RAGraphPlotProperty(RAGraphPlot _graphPlotClass)
        {
          // save this parent pointer for future use.
            parentGraphPlotClass=_graphPlotClass;
            // Set a random default colour.
            color = RAGlobalClass.GetRandomColor();

        }
     /// <summary>
     /// Returns the owner passed to the constructor; null if null was passed.
     /// </summary>
     public RAGraphPlot GetParentGraphPlotClass()
        {
            return parentGraphPlotClass;
        }
    }
}
