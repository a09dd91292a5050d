/*
 * A line drawing made of a type, a style and two time-value end points, plus the style and
 * location classes it uses. The Implementation attribute names the class that draws and edits it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;

namespace PlotterDrawing
{
	[Serializable, Implementation(typeof(TrendLineImpl))]
	public class LineDrawing : ChartDrawing
	{
		#region public
		public LineType LineType;
		public readonly LineStyle Style = new LineStyle();
		public LineLocation Location = new LineLocation();
		#endregion

		public LineDrawing()
		{
		}

		/// <summary>
		/// Copy constructor used by ChartDrawing.Clone; it gives the copy its own LineStyle
		/// instance.
		/// </summary>
		public LineDrawing(LineDrawing copy)
		{
			LineType = copy.LineType;
			Style = new LineStyle(copy.Style);
		}
	}

	[Serializable]
	public class LineLocation
	{
		#region public
		public DataPoint Point1;
		public DataPoint Point2;
		#endregion

		public LineLocation()
		{
			Point1 = new DataPoint();
			Point2 = new DataPoint();
		}

		public LineLocation(DateTime time1, double val1, DateTime time2, double val2)
		{
			Point1 = new DataPoint(time1, val1);
			Point2 = new DataPoint(time2, val2);
		}

		/// <summary>
		/// Stores the given points as they are, while the other constructors create new DataPoint
		/// objects.
		/// </summary>
		public LineLocation(DataPoint pt1, DataPoint pt2)
		{
			Point1 = pt1;
			Point2 = pt2;
		}
	}

	[Serializable]
	public class LineStyle
	{
		#region public
		public DashStyle DashStyle;
		public bool Extended;
		public int Width = 1;
		public Color Color = Color.Green;
		#endregion

		public LineStyle(){}
		/// <summary>
		/// Copies every field, so the two styles can then change independently.
		/// </summary>
		public LineStyle(LineStyle copy)
		{
			Width = copy.Width;
			Color = copy.Color;
			DashStyle = copy.DashStyle;
			Extended = copy.Extended;
		}

		/// <summary>
		/// Sets a solid, non-extended line explicitly.
		/// </summary>
		public LineStyle(Color color, int width)
		{
			Color   = color;
			Width   = width;
			DashStyle	= DashStyle.Solid;
			Extended	= false;
		}
	}
}
