using System;
using System.Drawing;

using CommonUtils;
using PlotterDrawing;


namespace PlotterDrawing
{
	/// <summary>
	/// OHLC (OpenHighLowClose) chart drawing object
	/// </summary>
	[Serializable]
	[Implementation(typeof(OHLCChartImpl))]
	public class OHLCChartDrawing : ChartDrawing
	{
		/// <summary>
		/// data for an OHLC chart
		/// </summary>
		[NonSerialized]
		public readonly OHLCChartData Data = new OHLCChartData();

		/// <summary>
		/// style for an OHLC chart
		/// </summary>
		public OHLCChartStyle Style = new OHLCChartStyle();

		/// <summary>
		/// Only Style is serialized. Binary deserialization runs no field initializers, so Data
		/// comes back null.
		/// </summary>
		public OHLCChartDrawing()
		{
		}
	}

	/// <summary>
	/// data member for an OHLC chart
	/// </summary>
	public class OHLCChartData
	{

		/// <summary>
		/// array of Hours, Days, etc.
		/// </summary>
		public DateTime[] CloseTimeArray;
		/// <summary>
		/// Holds the open time of each bar, parallel to CloseTimeArray.
		/// </summary>
		public DateTime[] OpenTimeArray;
		/// <summary>
		/// Open point for a line in an OHLC chart
		/// </summary>
		public double[] O;
		/// <summary>
		/// High point for a line in an OHLC chart
		/// </summary>
		public double[] H;

		/// <summary>
		/// Low point for a line in an OHLC chart
		/// </summary>
		public double[] L;

		/// <summary>
		/// Close point for a line in an OHLC chart
		/// </summary>
		public double[] C;
		public Color[] ColorMap;

		/// <summary>
		/// range of array indices displayed
		/// </summary> 
		public IndexRange Range = new IndexRange(0, int.MaxValue);

		/// <summary>
		/// Arrays start null; Range defaults to 0..int.MaxValue.
		/// </summary>
		public OHLCChartData()
		{
		}

		/// <summary>
		/// Shallow copy: arrays, ColorMap and Range are shared with the source, so element writes
		/// show in both.
		/// </summary>
		public OHLCChartData(OHLCChartData copy)
		{
			CloseTimeArray = copy.CloseTimeArray;
			OpenTimeArray = copy.OpenTimeArray;
			O = copy.O;
			C = copy.C;
			H = copy.H;
			L = copy.L;
			Range = copy.Range;
			ColorMap = copy.ColorMap;
		}
	}

	/// <summary>
	/// style for an OHLC chart
	/// </summary>
	[Serializable]
	public class OHLCChartStyle
	{
		/// <summary>
		/// body color used for rising bars
		/// </summary>
		public Color UpBodyColor = Color.Transparent;

		/// <summary>
		/// body color used for falling bars
		/// </summary>
		public Color DownBodyColor = Color.Black;

		/// <summary>
		/// outline color used for rising bars
		/// </summary>
		public Color UpOutlineColor = Color.Black;

		/// <summary>
		/// outline color used for falling bars
		/// </summary>
		public Color DownOutlineColor = Color.Black;

		/// <summary>
		/// opacity of the body used in an OHLC chart
		/// </summary>
		public byte BodyOpacity = 255;

		public bool Spacing = true;

		public OHLCChartStyle()
		{
		}

		/// <summary>
		/// Spacing is not copied and keeps its default of true.
		/// </summary>
		public OHLCChartStyle(OHLCChartStyle copy)
		{
			UpBodyColor = copy.UpBodyColor;
			DownBodyColor = copy.DownBodyColor;
			UpOutlineColor = copy.UpOutlineColor;
			DownOutlineColor = copy.DownOutlineColor;
			BodyOpacity = copy.BodyOpacity;
		}
	}
}
