/*
 * Maps times to horizontal pixel positions in the chart area. It keeps two ranges: the visible
 * window _MinTime.._MaxTime and the scrollable span _MinScrollTime.._MaxScrollTime. Each of the
 * four public setters adjusts the other range so the window stays inside the span, then rescales.
 * All tick arithmetic goes through an ITimeGapInfo object, either a built-in default or a supplied
 * callback. Rescale puts the zero point at _MinTime, derives pixels per tick from ChartAreaWidth
 * and raises ScreenTransformChanged. Zoom and Scroll move the window through the setters.
 */
namespace ChartsFrameSet
{
	using System;

	internal class TimeToScreenTransform : BaseXTransform, ITimeToScreen
	{
		const double MaxSecondWidth=10;	//max width of 1 second on the screen

		internal ITimeGapInfo _TS;

		readonly ITimeGapInfo _DefaultTimeGapInfo=new DefaultTimeGapInfo();
		DateTime _MinTime=DateTime.MinValue;
		DateTime _MaxTime=DateTime.MinValue;
		DateTime _MinScrollTime=DateTime.MinValue;
		DateTime _MaxScrollTime=DateTime.MinValue;
		public double TimeScale;

		public TimeToScreenTransform()
		{
			_TS=_DefaultTimeGapInfo;
		}

		#region ITimeToScreen Members
		public event EventHandler ScreenTransformChanged;

		public ITimeToScreen Transform
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Returns null while the built-in default is in use. Assigning null restores the default,
		/// and both kinds of assignment rescale.
		/// </summary>
		public ITimeGapInfo TimeGapInfoCallback
		{
			get
			{
				if(_TS!=_DefaultTimeGapInfo)
					return _TS;
				else
					return null;
			}
			set
			{
				if(value==null)
					_TS=_DefaultTimeGapInfo;
				else
					_TS=value;
				Rescale();
			}
		}

		/// <summary>
		/// Empty while either visible bound is still DateTime.MinValue, or while the scroll span
		/// has no positive length.
		/// </summary>
		internal override bool Empty
		{
			get
			{
				return _MinTime==DateTime.MinValue || _MaxTime==DateTime.MinValue 
					|| _TS.DiffTicks(_MinScrollTime, _MaxScrollTime)<=0;
			}
		}

		double ITimeToScreen.Scale
		{
			get
			{
				return TimeScale;
			}
		}

		public DateTime MinScrollTime
		{
			get
			{
				return _MinScrollTime;
			}
			set
			{
				_MinScrollTime=value;
				if(_MinTime<_MinScrollTime) _MinTime=_MinScrollTime;
				Rescale();
			}
		}

		public DateTime MaxScrollTime
		{
			get
			{
				return _MaxScrollTime;
			}
			set
			{
				_MaxScrollTime=value;
				if(_MaxScrollTime<_MaxTime) _MaxTime=_MaxScrollTime;
				Rescale();
			}
		}

		public DateTime MinTime
		{
			get
			{
				return _MinTime;
			}
			set
			{
				_MinTime=value;
				if(_MinTime<_MinScrollTime) _MinScrollTime=_MinTime;
				Rescale();
			}
		}

		public DateTime MaxTime
		{
			get
			{
				return _MaxTime;
			}
			set
			{
				_MaxTime=value;
				if(_MaxTime>_MaxScrollTime) _MaxScrollTime=_MaxTime;
				Rescale();
			}
		}

		#endregion

		internal override void Rescale()
		{
			// Does nothing until both scroll bounds are set; after that, an unset visible bound
			// takes the matching scroll bound.
			if(_MinScrollTime==DateTime.MinValue || _MaxScrollTime==DateTime.MinValue) return;

			if(_MinTime==DateTime.MinValue) _MinTime=_MinScrollTime;
			if(_MaxTime==DateTime.MinValue) _MaxTime=_MaxScrollTime;

			_TS.SetZeroPoint(_MinTime);
			// Example: a 600 px width and 3,000,000,000 ticks (5 minutes) from the zero point to
			// _MaxTime give 2e-7 px per tick, so a time 150 s after _MinTime maps to x=300.
			TimeScale=(double)ChartAreaWidth/(double)_TS.DiffTicksFromZP(_MaxTime);
			if(ScreenTransformChanged!=null)
				ScreenTransformChanged(null, null);
		}

		internal DateTime AddTicks(DateTime dt, long ticks)
		{
			return _TS.AddTicks(dt, ticks);
		}

		internal long DiffTicks(DateTime dt1, DateTime dt2)
		{
			return _TS.DiffTicks(dt1, dt2);
		}

		public double TimeToScreenD(DateTime val)
		{
			double xs=_TS.DiffTicksFromZP(val)*TimeScale;
			return xs;
		}

		public int TimeToScreen(DateTime val)
		{
			int xs=(int)Math.Round(_TS.DiffTicksFromZP(val)*TimeScale);
			return xs;
		}

		public DateTime ScreenToTime(int x)
		{
			// The inverse of TimeToScreen; the tick count is truncated toward zero.
			DateTime dt=_TS.AddTicks(_MinTime, (long)(x/TimeScale));
			return dt;
		}

		internal override void GetScrollPositionPercent(out double min, out double max)
		{
			// Example: a scroll span of 100 ticks with the window at ticks 20..50 gives min 0.2
			// and max 0.5. A window with its end before its start gives 0,0.
			double AllTicks=_TS.DiffTicks(_MinScrollTime, _MaxScrollTime);
			min=_TS.DiffTicks(_MinScrollTime, _MinTime)/AllTicks;
			max=_TS.DiffTicks(_MinScrollTime, _MaxTime)/AllTicks;
			if(max<min)
			{
				min=0;
				max=0;
			}
		}

		internal override void Zoom(double multiply)
		{
			// Example: a 10-minute window with multiply 2 shrinks to 5 minutes ending at the
			// current MaxTime. If the start would fall before the scroll start, the window is
			// moved to begin there and clipped at the scroll end.
			double TickToZoom=_TS.DiffTicks(_MinTime, _MaxTime)/multiply;

			double TimeScaleTmp=ChartAreaWidth/(TickToZoom/new TimeSpan(0, 0, 1).Ticks);

			// TimeScaleTmp is pixels per second; zooming in past MaxSecondWidth is refused, while
			// zooming out always goes ahead.
			if(TimeScaleTmp>MaxSecondWidth && multiply>1)
				return;
			DateTime DtStart=_TS.AddTicks(MaxTime, -(long)TickToZoom);
			DateTime DtEnd=MaxTime;
			if(DtStart<_MinScrollTime)
			{
				DtStart=_MinScrollTime;
				DtEnd=_TS.AddTicks(DtStart, (long)TickToZoom);
				if(DtEnd>_MaxScrollTime)
					DtEnd=_MaxScrollTime;
			}
			MinTime=DtStart;
			MaxTime=DtEnd;
		}

		/// <summary>
		/// Sets the fields directly, so the scroll span shrinks to the window without a rescale or
		/// an event.
		/// </summary>
		internal override void FitScroll()
		{
			_MinScrollTime=MinTime;
			_MaxScrollTime=MaxTime;
		}

		/// <summary>
		/// pos 0 puts the window at the scroll start and pos 1 at the scroll end. Example: a
		/// 1000-tick span, a 200-tick window and pos 0.5 give MinTime at +400 ticks; the window
		/// width is kept.
		/// </summary>
		internal override void Scroll(double pos)
		{
			long perviousRange=_TS.DiffTicks(MinTime, MaxTime);
			long AllTicks=_TS.DiffTicks(_MinScrollTime, _MaxScrollTime);

			long MinTimeDiff=(long)( (AllTicks-perviousRange)*pos );
			MinTime=_TS.AddTicks(_MinScrollTime, MinTimeDiff);
			MaxTime=_TS.AddTicks(MinTime, perviousRange);		
		}
	}
}
