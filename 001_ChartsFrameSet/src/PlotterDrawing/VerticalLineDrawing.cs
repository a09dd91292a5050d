using System;

namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for VerticalLineDrawing.
	/// </summary>
	[Serializable]
	public class VerticalLineDrawing: LineDrawing 
	{
		/// <summary>
		/// A line drawing preset to be vertical and extended, with both point values starting as
		/// NaN; copying defers to the LineDrawing copy constructor.
		/// </summary>
		public VerticalLineDrawing()
		{
			Style.Extended = true;
			LineType = LineType.Vertical;
			Location.Point1.Value = Double.NaN;
			Location.Point2.Value = Double.NaN;
		}
		public VerticalLineDrawing(VerticalLineDrawing copy)
			: base((LineDrawing)copy)
		{ }
	}
}
