/*
 * Holds a link's display color and two sizes (defaults 25 and 15), and converts the color to RGB
 * floats in the range 0–1, so R 128 gives about 0.502; alpha is dropped.
 */
using System.ComponentModel;
using System.Drawing;

namespace RAModel
{
	[DefaultProperty("Color")]
	public class RALinkGraphicProperty
	{
		Color color;
		double dimension1 = 25;
		double dimension2 = 15;
		
		public Color Color {
			get {return color;}
			set {color = value;}
		}
		
		public double Dimension1 {
			get {return dimension1;}
			set {dimension1 = value;}
		}

		public double Dimension2 {
			get {return dimension2;}
			set {dimension2 = value;}
		}

		public RALinkGraphicProperty()
		{
		}
		
		internal float[] GetColorVector()
		{
			float[] color = new float[3];
			color[0] = this.color.R/255.0f;
			color[1] = this.color.G/255.0f;
			color[2] = this.color.B/255.0f;
			return color;			
		}			
	}
}
