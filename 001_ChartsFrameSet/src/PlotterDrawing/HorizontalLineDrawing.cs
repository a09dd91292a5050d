/*
 * A line drawing preset to be horizontal and extended; copying defers to the LineDrawing copy
 * constructor.
 */
using System;

namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for HorizontalLineDrawing.
	/// </summary>
	[Serializable]
	public class HorizontalLineDrawing: LineDrawing 
	{
		public HorizontalLineDrawing()
		{
			Style.Extended = true;
			LineType = LineType.Horizontal;		
		}
		public HorizontalLineDrawing(HorizontalLineDrawing copy)
			: base((LineDrawing)copy)
		{ }
	}
}
