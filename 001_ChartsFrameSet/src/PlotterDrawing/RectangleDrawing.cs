/*
 * Describes a rectangle chart object by a shape style and a two-point location, and names
 * RectangleImpl as its implementation. The copy constructor copies only the style.
 */
namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for RectangleDrawing.
	/// </summary>
	[Implementation(typeof(RectangleImpl))]
	public class RectangleDrawing : ChartDrawing
	{
		public GShapeStyle Style = new GShapeStyle();
		public LineLocation Location = new LineLocation();
		public RectangleDrawing()
		{
		}
		public RectangleDrawing(RectangleDrawing copy)
		{
			Style = new GShapeStyle(copy.Style);
		}
	}
}
