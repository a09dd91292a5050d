/*
 * Converts between chart values (time, Y value) and screen pixels by delegating to the time
 * transform of the x-axis and the transform of a y-axis. Both transforms are captured when the
 * object is built. Time arithmetic goes through the time axis's gap callback, so gaps in the time
 * line are skipped. The object also answers quick visibility questions about data points against
 * the current time and Y bounds.
 */
namespace PlotterDrawing
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using CommonUtils;
	using ChartsFrameSet;

	#region class ScreenTransform
	public class ScreenTransform
	{
		internal ITimeToScreen _TS;
		internal IYToScreen _YS;
		private ChartsFrameSet.IXAxis _XAxis;

		public ScreenTransform(ChartsFrameSet.IXAxis xAxis, ChartsFrameSet.IYAxis yAxis)
		{
			this._XAxis = xAxis;
			this._TS = xAxis.TimeAxis.Transform;
			this._YS = yAxis.Transform;
		}

		public DateTime FromScreenX(int x)	{ return this._TS.ScreenToTime(x); }
		public double FromScreenY(int y)	{ return this._YS.ScreenToY(y); }
		public int XToScreen(DateTime dt) { return this._TS.TimeToScreen(dt); }
		public int YToScreen(double yVal) { return this._YS.YToScreen(yVal); }

		public Point ToScreen(DataPoint dp)		{ return new Point(this._TS.TimeToScreen(dp.Time), this._YS.YToScreen(dp.Value)); }
		public DataPoint FromScreen(Point pt)	{ return new DataPoint(this._TS.ScreenToTime(pt.X), this._YS.ScreenToY(pt.Y)); }

		public DateTime AddTicks(DateTime dt, TimeSpan addedTicksWithoutGap)
		{
			// When the time axis has no gap callback, a new DefaultTimeGapInfo is used for this
			// single call.
			return (this._XAxis.TimeAxis.TimeGapInfoCallback ?? new DefaultTimeGapInfo()).AddTicks(dt, addedTicksWithoutGap.Ticks);
		}

		public TimeSpan DiffDicks(DateTime dtStart, DateTime dtEnd)
		{
			return new TimeSpan((this._XAxis.TimeAxis.TimeGapInfoCallback ?? new DefaultTimeGapInfo()).DiffTicks(dtStart, dtEnd));
		}

		public DateTime MinXVal { get {return this._TS.MinTime; } }
		public DateTime MaxXVal { get {return this._TS.MaxTime; } }
		public double MinYVal { get {return this._YS.MinY; } }
		public double MaxYVal { get {return this._YS.MaxY; } }

		/// <summary>
		/// Width and height are one less than the screen size, so Right and Bottom are the last
		/// pixel coordinates.
		/// </summary>
		public Rectangle Rect {get{return new Rectangle(0, 0, this._TS.ScreenWidth-1, this._YS.ScreenHeight-1);}}

		public IndexRange GetVisibleRange(DateTime[] dt)
		{
			return DateTimeFunctions.GetRange(dt, this._TS.MinTime, this._TS.MaxTime);
		}

		static long DayTickCount = new TimeSpan(24, 0, 0).Ticks;
		/// <summary>
		/// Y scale divided by the pixels covered by one day on the time axis, i.e. Y units per day
		/// of time.
		/// </summary>
		public double ScreenAspectYPerDay
		{
			get{return this._YS.Scale / (this._TS.Scale * DayTickCount); }
		}

		/// <summary>
		/// Returns true when every point lies beyond the same bound: all before MinTime, all after
		/// MaxTime, all below the Y range or all above it. Points spread around a corner still
		/// return false, so false does not prove visibility. The Y bounds are ordered first because
		/// MinY may exceed MaxY. An empty array returns true from the first loop.
		/// </summary>
		public bool IsOutOfScreenFast(params DataPoint[] dp)
		{
			bool b = true;

			for (int idx=0; idx<dp.Length; idx++)
				if (dp[idx].Time >= this._TS.MinTime) {b = false; break;}
			if (b) return true;

			b = true;
			for (int idx=0; idx<dp.Length; idx++)
				if (dp[idx].Time <= this._TS.MaxTime) {b = false; break;}
			if (b) return true;

			double MinY = Math.Min(this._YS.MaxY, this._YS.MinY);
			double MaxY = Math.Max(this._YS.MaxY, this._YS.MinY);

			b = true;
			for (int idx=0; idx<dp.Length; idx++)
				if (dp[idx].Value >= MinY) {b = false; break;}
			if (b) return true;

			b = true;
			for (int idx=0; idx<dp.Length; idx++)
				if (dp[idx].Value <= MaxY) {b = false; break;}
			if (b) return true;
			
			return false;
		}
	}
	#endregion
}
