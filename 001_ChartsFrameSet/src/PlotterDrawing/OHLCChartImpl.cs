/*
 * Draws an OHLC series as a visible object. Each draw converts the chart data to screen candles
 * and caches them in ScrData, which selection drawing and hit testing then reuse. When points are
 * more than 50 pixels apart, each candle is drawn with false as the third argument. A hit test
 * checks an 8-pixel square around the point against the candles in its X range. The min and max
 * values are the lowest low and the highest high between the two times.
 */
#pragma warning disable 1591
using System;
using System.Drawing;
using CommonUtils;

namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for OHLCChartImpl.
	/// </summary>
	internal class OHLCChartImpl : VisibleObject
	{		
		OHLCChartDrawing _Chart;
		public ScreenCandle[] ScrData; 
		public int PointsXStep;
	
		public OHLCChartImpl()
		{
		}

		protected override void OnAfterCreate()
		{
			// The object's Data is expected to be an OHLCChartDrawing; any other type makes this
			// cast throw.
			_Chart = (OHLCChartDrawing)Data;
		}

		protected override void OnDraw()
		{
			ScrData = Utils.OHLCToScreen(Screen, _Chart, out PointsXStep);			
			bool wide = PointsXStep > 50;
			for(int j=0;j<ScrData.Length;j++)
				OHLCDraw.DrawCandle(Gr2, ScrData[j], !wide,  _Chart.Style);
		}
		protected override void OnDrawSelection()
		{
			OHLCDraw.DrawSelection(Gr2, ScrData);
		}

		protected override HitTestResult HitTest(Point pt)
		{
			if(!HitTest(pt, 4))
				return HitTestResult.None;
			return HitTestResult.All;
		}

		bool HitTest(Point pt, int border)
		{
			// Uses the candles cached by the last OnDraw.
			ScreenCandle[] barsCache = ScrData;
			Rectangle testRect = new Rectangle(pt.X - border, pt.Y - border, border*2, border*2);
			IndexRange range  = Utils.GetRange(ScrData, testRect.Left, testRect.Right);
			for(int j = range.StartIndex; j<= range.EndIndex; j++)
				if(barsCache[j].HitTest(testRect))
					return true;
			return false;
		}

		protected override void GetMinMaxValues(DateTime start, DateTime end, ref double min, ref double max)
		{						
			// Starting at the opposite extremes means the first bar in range sets both values.
			double minVal = Double.MaxValue;
			double maxVal = Double.MinValue;
			IndexRange range = FindRange.GetRange(_Chart.Data.CloseTimeArray, start, end);
			double[] high = _Chart.Data.H;
			double[] low = _Chart.Data.L;
			for(int j = range.StartIndex; j<= range.EndIndex; j++)
			{
				if(low[j] < minVal)
					minVal = low[j];
				if(high[j] > maxVal)
					maxVal = high[j];						
			}			
			min = minVal;
			max = maxVal;
		}
	}
}
