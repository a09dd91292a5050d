/*
 * Describes a line chart as plain data: Data holds time stamps, values, per-point colours and the
 * index range to use. Style holds line, point and histogram settings. The attribute names
 * LinearChartImpl as the class that draws it.
 */
using System;
using System.Drawing;
using CommonUtils;
using System.Drawing.Drawing2D;

namespace PlotterDrawing
{
	[Implementation(typeof(LinearChartImpl))]
	public class LinearChartDrawing: ChartDrawing
	{
		/// <summary>
		/// Readonly fixes only the reference; the arrays and Range inside are replaced freely.
		/// </summary>
		public readonly LinearChartData Data = new LinearChartData();
		public LinearChartStyle Style = new LinearChartStyle();
		public LinearChartDrawing()
		{
		}

	}
	public class LinearChartData
	{
		public DateTime[] TimeArray;
		public double[] ValuesArray;
		public Color[] ColorMap;
		/// <summary>
		/// Covers every index by default. Utils.GetVisibleRange intersects it with the visible,
		/// array-bounded range, so 0..int.MaxValue means the whole array.
		/// </summary>
		public IndexRange Range = new IndexRange(0, int.MaxValue);

	}
	public class LinearChartStyle
	{
		#region Fields

		#region Generic Line
		public Color LineColor = Color.Blue;
		public DashStyle LineDashStyle;
		public PointJoinType JoinType = PointJoinType.Linear;
		public int LineWidth = 1;
		#endregion Generic Line
		#region Points
		public Color PointColor = Color.Red;
		public int PointSize = 3;
		public bool PointsVisible;
		#endregion Points
		#region Histogram
		public bool HistogramVisible;
		/// <summary>
		/// Level the histogram bars are measured from, with HistogramUpColor and HistogramDownColor
		/// for the two directions.
		/// </summary>
		public double HistogramBaseLevel = 1;
		public Color BaseLineColor = Color.Black;
		public int BaseLineWidth = 1;
		public int HistogramLineWidth = 1;
		public Color HistogramUpColor = Color.Red;
		public Color HistogramDownColor = Color.Blue;
		#endregion Histogram
		#endregion Fields

		public LinearChartStyle()
		{
		}

		/// <summary>
		/// Copies the line, point-visibility, join and histogram settings from the given style into
		/// a new instance.
		/// </summary>
		public LinearChartStyle(LinearChartStyle copy)
		{
			LineColor = copy.LineColor;
			PointColor = copy.PointColor;
			LineDashStyle = copy.LineDashStyle;
			LineWidth = copy.LineWidth;
			PointsVisible = copy.PointsVisible;
			JoinType = copy.JoinType;
			HistogramBaseLevel = copy.HistogramBaseLevel;
			HistogramLineWidth = copy.HistogramLineWidth;
			HistogramUpColor = copy.HistogramUpColor;
			HistogramDownColor = copy.HistogramDownColor;
			HistogramVisible = copy.HistogramVisible;
		}
	}	
}
