/*
 * A line drawing preset as a trend line that is not extended; copying defers to LineDrawing.
 */
using System;
namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for TrendLineDrawing.
	/// </summary>
	[Serializable]
	public class TrendLineDrawing: LineDrawing 
	{
		public TrendLineDrawing()
		{
			Style.Extended = false;
			LineType = LineType.Trend;
		}
		public TrendLineDrawing(TrendLineDrawing copy)
			: base((LineDrawing)copy)
		{ }
	}
}
