/*
 * Converts chart data to screen points for drawing. Visible index ranges come from the screen
 * transform, are widened by one point on each side so edge segments reach past the window, and are
 * bounded by the array and the data's own Range. Consecutive screen points are folded together
 * while MergeValueFrom accepts them. OHLC candles also get a minimum bar step and spacing
 * adjustment. TimeSeriesStepCalc derives that step from the smallest pixel gap among the first
 * time stamps of the range.
 */
using System;
using System.Collections;

using CommonUtils;

namespace PlotterDrawing
{
	internal class Utils
	{
		private Utils() {}

		class PBXComparer: IComparer
		{
			#region IComparer Members

			/// <summary>
			/// Compares a candle's CloseX with the integer pixel that FindRange searches for.
			/// </summary>
			public int Compare(object x, object y)
			{
				return ((ScreenCandle)x).CloseX.CompareTo(y);
			}

			#endregion
		}
		/// <summary>
		/// After the search, the range is widened by one index on each side and bounded again by
		/// the array, so 3..6 in a 10-point array becomes 2..7.
		/// </summary>
		internal static IndexRange GetRange(ScreenCandle[] pts, int x1, int x2)
		{
			IndexRange range = FindRange.GetRange(pts, x1, x2, new PBXComparer());
			range.Intersect(0, pts.Length-1);
			range.StartIndex--;
			range.EndIndex++;
			range.Intersect(0, pts.Length-1);
			return range;
		}

		class LCPointComparer: IComparer
		{
			#region IComparer Members

			public int Compare(object x, object y)
			{
				return ((ScreenLCPoint)x).X.CompareTo(y);
			}
			#endregion
		}

		internal static IndexRange GetRange(ScreenLCPoint[] pts, int x1, int x2)
		{
			IndexRange range = FindRange.GetRange(pts, x1, x2, new LCPointComparer());
			range.Intersect(0, pts.Length-1);
			range.StartIndex--;
			range.EndIndex++;
			range.Intersect(0, pts.Length-1);
			return range;
		}

		/// <summary>
		/// The visible range is widened by one index on each side, kept within the array, and then
		/// intersected with the caller's range, such as LinearChartData.Range.
		/// </summary>
		internal static IndexRange GetVisibleRange(ScreenTransform st, DateTime[] timeArray, IndexRange ir)
		{
			IndexRange range = st.GetVisibleRange(timeArray);
			range.StartIndex--;
			range.EndIndex++;
			range.Intersect(0, timeArray.Length-1);
			range = IndexRange.Intersect(range, ir);
			return range;
		}
		internal static ScreenLCPoint[] LCToScreen(ScreenTransform st, LinearChartData d)
		{
			IndexRange range = GetVisibleRange(st, d.TimeArray, d.Range);
			// An empty range gives an empty array rather than null.
			if(range.IsEmpty) return new ScreenLCPoint[0];

			ArrayList sl = new ArrayList();
			// sp accumulates the current run. Each point that MergeValueFrom rejects closes the
			// run and starts a new one. The final run is added after the loop.
			ScreenLCPoint sp = new ScreenLCPoint(d, range.StartIndex, st);
			for(int i = range.StartIndex; i <= range.EndIndex; ++i)
			{
				ScreenLCPoint p = new ScreenLCPoint(d, i, st);
				if(!sp.MergeValueFrom(p))
				{
					sl.Add(sp);
					sp = p;
				}
			}
			sl.Add(sp);
			return (ScreenLCPoint[])sl.ToArray(typeof(ScreenLCPoint));
		}

		internal static ScreenCandle[] OHLCToScreen(ScreenTransform st, OHLCChartDrawing ohlc, out int xStep) 
		{
			// Set first so the out value is defined on the early return.
			xStep = 0;
			OHLCChartData d = new OHLCChartData(ohlc.Data); // just to call ensure sync
			// The range and step are computed from the copy d, while the candles are built from
			// ohlc.Data.
			IndexRange range = GetVisibleRange(st, d.CloseTimeArray, d.Range);
			if(range.IsEmpty) return new ScreenCandle[0];
			xStep = TimeSeriesStepCalc.CalcStep(d.CloseTimeArray, range, st);
			ArrayList pts = new ArrayList();
			ScreenCandle sp = new ScreenCandle(ohlc.Data, range.StartIndex, st, ohlc.Style);
			for(int i = range.StartIndex; i <= range.EndIndex; ++i)
			{
				ScreenCandle p = new ScreenCandle(ohlc.Data, i, st, ohlc.Style);
				if(!sp.MergeValueFrom(p))
				{
					pts.Add(sp);
					sp = p;
				}
			}
			pts.Add(sp);
			ScreenCandle[] pixels = (ScreenCandle[])pts.ToArray(typeof(ScreenCandle));
			// Spacing from the style is applied to the finished candle array before it is
			// returned.
			AdjustSpaces.Adjust(pixels, ohlc.Style.Spacing);
			return pixels;
		}
	}

	/// <summary>
	/// Holds only static members, so the private constructor blocks instances.
	/// </summary>
	internal class TimeSeriesStepCalc
	{
		private TimeSeriesStepCalc(){}

		/// <summary>
		/// This function extracts the smallest pixel-based distance
		/// between the bars.
		/// </summary>
		/// <param name="t"></param>
		/// <param name="range"></param>
		/// <param name="st"></param>
		/// <returns></returns>
		internal static int CalcStep(DateTime[] t, IndexRange range, ScreenTransform st) 
		{
			// range is already intersectec with t.Length, so the following does not cause overflows
			// Considering only the 20 points at the range start
			IndexRange ir = new IndexRange(range.StartIndex+1, range.StartIndex+20);
			// With range.StartIndex 5 this is 6..25, which yields 19 gaps between indices 5..24.
			// The loop stops before EndIndex.
			ir.Intersect(0, t.Length-1); // to avoid range errors
			Hashtable hash = CalcSteps(t, ir, st);
			// count is small, ignoring the speed
			// Sorting by keys (x steps)
			ArrayList al = new ArrayList(hash.Keys);
			// Returns 0 when no gap was measured. Otherwise it returns the smallest key, which is
			// 0 whenever two points share a pixel.
			if(al.Count == 0) return 0;
			al.Sort();
			return (int)al[0];
		}

		private static Hashtable CalcSteps(DateTime[] t, IndexRange ir, ScreenTransform st)
		{
			Hashtable hash = new Hashtable();
			// The first gap is measured from the point just before ir.StartIndex, which is
			// range.StartIndex itself.
			int x1 = st.XToScreen(t[ir.StartIndex-1]); // should be already intersect
			int diff = 0;
			for(int i=ir.StartIndex; i < ir.EndIndex; ++i)
			{
				int x2 = st.XToScreen(t[i]);
				// Keys are pixel gaps and values count how often each gap occurs. Only the keys
				// are used by CalcStep.
				int step = x2 - x1;
				// Null difference is when the days are weekend adjacent
				if(hash.Contains(step))
					hash[step] = (int)hash[step] + 1;
				else
					hash[step] = 1;
				x1 = x2;
				++diff;
			}
			return hash;
		}
	}
}
