/*
 * Anchor point, alignment and orientation settings for a text label. The copy constructor builds a
 * new DataPoint from the source point and copies the remaining fields.
 */
using System.Drawing;

namespace PlotterDrawing
{
	public class TextLabelLocation
	{
		public readonly DataPoint Point = new DataPoint();
		public double AnglePerDay;

		public StringAlignment HorizontalAlignment = StringAlignment.Center;
		public StringAlignment VerticalAlignment = StringAlignment.Far;

		public bool BottomUp;

		public TextLabelLocation()
		{
		}

		public TextLabelLocation(TextLabelLocation copy)
		{
			Point = new DataPoint(copy.Point);
			AnglePerDay = copy.AnglePerDay;
			BottomUp = copy.BottomUp;
			HorizontalAlignment = copy.HorizontalAlignment;
			VerticalAlignment = copy.VerticalAlignment;
		}
	}
}
