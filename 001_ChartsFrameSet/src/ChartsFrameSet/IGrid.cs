/*
 * Declares visibility switches and pens for the Y-value and time grid lines.
 */
namespace ChartsFrameSet
{
	using System.Drawing;

	public interface IGrid
	{
		bool YGridVisible
		{get; set;}

		bool TimeGridVisible
		{get; set;}

		Pen YGridPen
		{get;set;}

		Pen TimeGridPen
		{get;set;}

	}
}
