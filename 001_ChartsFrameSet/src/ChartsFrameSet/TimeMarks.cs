/*
 * Builds two rows of time-axis marks: Marks1 is the coarser row and Marks2 the finer one. Init
 * stores the transform, the area width in pixels and a character width. It then picks a mode from
 * the finest time unit that still fits enough characters on screen, and fills both lists. Each
 * Calc method starts at a boundary at or before MinTime, steps by a fixed calendar unit up to
 * MaxTime, and records the screen X with an optional label. Marks can therefore lie left of the
 * visible area.
 */
using System;
using System.Collections;

namespace ChartsFrameSet
{
	internal class TimeMarks
	{
		TimeToScreenTransform _ts;
		int _areaWidth;
		int _charWidth;

		/// <summary>
		/// The list objects never change, but their contents are cleared and rebuilt on each
		/// CalcGridMarks call.
		/// </summary>
		public readonly ArrayList Marks1 = new ArrayList();
		public readonly ArrayList Marks2 = new ArrayList();
		static string[] quartStrs = new string[]{"I","II","III","IV"};
		internal static string[] monthStrs = new string[]{"Jan","Feb","Mar","Apr","May","Jun","Jul","Aug","Sep","Oct","Nov","Dec"};

		public TimeMarks()
		{
		}
		// -2 - decades(5) & decade
		// -1 - decade & year
		// 0 - decade & year (labeled)
		// 1 - year & quart
		// 2 - year & quart (labeled)
		// 3 - year & month
		// 4 - month & week
		// 5 - month & day
		// 6 - day & hour(4)
		// 7 - day & hour
		// 8 - day & minutes(15)
		// 9 - day & minutes(5)
		// 11- day,hour & minutes(1)
		int _mode = -1;
		/// <summary>
		/// This must run before CalcGridMarks, since the Calc methods read _ts.
		/// </summary>
		public void Init(TimeToScreenTransform ts, int areaWidth, int charWidth)
		{
			_ts = ts;
			_areaWidth = areaWidth;
			_charWidth = charWidth;
			_mode = FindModePriv();
			CalcGridMarks();
		}

		public void CalcGridMarks()
		{
			Marks1.Clear();
			Marks2.Clear();
			// Any mode without a branch leaves both lists empty; FindModePriv never returns 10.
			if (_mode == -2)
			{
				CalcDecadeMarks(Marks1, 5, true);
				CalcDecadeMarks(Marks2, 1, false);
			}
			else if (_mode == -1)
			{
				CalcDecadeMarks(Marks1, 1, true);
				CalcYearMarks(Marks2, false, false);
			}
			else if (_mode == 0)
			{
				CalcDecadeMarks(Marks1, 1, true);
				CalcYearMarks(Marks2, false, true);
			}
			else if (_mode == 1)
			{
				CalcYearMarks(Marks1, true, true);
				CalcQuartMarks(Marks2, false);
			}
			else if (_mode == 2)
			{
				CalcYearMarks(Marks1, true, true);
				CalcQuartMarks(Marks2, true);
			}
			else if (_mode == 3)
			{
				CalcYearMarks(Marks1, true, true);
				CalcMonthMarks(Marks2, false, true);
			}
			else if (_mode == 4)
			{
				CalcMonthMarks(Marks1, true, true);
				CalcWeekMarks(Marks2, true);
			}
			else if (_mode == 5)
			{
				CalcMonthMarks(Marks1, true, true);
				CalcDayMarks(Marks2, false, true);
			}
			else if (_mode == 6 || _mode == 7)
			{
				CalcDayMarks(Marks1, true, true);
				CalcHourMarks(Marks2, _mode == 6 ? 4 : 1, true);
			}
			else if (_mode == 8)
			{
				CalcDayMarks(Marks1, true, true);
				CalcMinuteMarks(Marks2, 15, true);
			}
			else if (_mode == 9)
			{
				CalcDayMarks(Marks1, true, true);
				CalcMinuteMarks(Marks2, 5, true);
			}
			else if (_mode == 11)
			{
				CalcDayHourMarks(Marks1);
				CalcMinuteMarks2(Marks2, 1);
			}
		}

		/// <summary>
		/// Units are tested from finest to coarsest, and the first one wider than its threshold
		/// wins. Example: with charWidth 7 and one hour at 40 px, one minute gives 0 px, five
		/// minutes 3 px (not above 42) and fifteen minutes 10 px (not above 42). One hour gives 40
		/// px, which is above 28, so the result is 7.
		/// </summary>
		int FindModePriv()
		{
			int charCount = 0;

	
			// Min
			charCount = IntervalWidth(new TimeSpan(0,1,0));
			if (charCount > _charWidth * 3) return 11;
			
			// 5 Minutes
			charCount = IntervalWidth(new TimeSpan(0,5,0));
			if (charCount > _charWidth * 6) return 9;

			// 15 Minutes
			charCount = IntervalWidth(new TimeSpan(0,15,0));
			if (charCount > _charWidth * 6) return 8;

			// Hour
			charCount = IntervalWidth(new TimeSpan(1,0,0));
			if (charCount > _charWidth * 4) return 7;

			// Hour(4)
			charCount = IntervalWidth(new TimeSpan(4,0,0));
			if (charCount > _charWidth * 5) return 6;

			// Day
			charCount = IntervalWidth(new TimeSpan(1,0,0,0));
			if (charCount > _charWidth * 3) return 5;

			// Week
			charCount = IntervalWidth(new TimeSpan(7,0,0,0));
			if (charCount > _charWidth * 5) return 4;

			// Month
			charCount = IntervalWidth(new TimeSpan(31,0,0,0));
			if (charCount > _charWidth * 4) return 3;

			// Quart
			charCount = IntervalWidth(new TimeSpan(93,0,0,0));
			if (charCount > _charWidth * 3) return 2;

			// Year
			charCount = IntervalWidth(new TimeSpan(365,0,0,0));
			if (charCount > _charWidth * 5) return 1;

			// Year #2
			charCount = IntervalWidth(new TimeSpan(365,0,0,0));
			// This is the same one-year interval with a lower threshold, so years between 2 and 5
			// character widths wide get mode 0, with one-digit year labels.
			if (charCount > _charWidth * 2) return 0;

			// Year#3 - Decade
			charCount = IntervalWidth(new TimeSpan(365*10,0,0,0));
			if (charCount > _charWidth * 10) return -1;

			// This is the fallback when even ten years span no more than 10 character widths.
			return -2;	
		}

		// Returns the width of the interval on screen
		private int IntervalWidth(TimeSpan interval)
		{
			// This is the interval's share of the whole time range, scaled to pixels and
			// truncated. Example: an interval of one tenth of the range in a 600 px area gives 60.
			return (int)((double)_areaWidth * _ts._TS.IntervalWidth(interval) / _ts.DiffTicks(_ts.MinTime, _ts.MaxTime));
		}

		void CalcDecadeMarks(ArrayList marks, int DecadeCount, bool bFillLabel)
		{
			// Integer division rounds down to a multiple of 10*DecadeCount years. Example: year
			// 1987 with count 5 gives 1987/50 = 39, then 39*50 = 1950, and the label is
			// "1950...1999".
			int decade = _ts.MinTime.Year / (10*DecadeCount) * 10*DecadeCount;
			for(;;)
			{
				DateTime t = new DateTime(decade,1,1);
				if (t > _ts.MaxTime) break;

				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				if (bFillLabel) m.TextLabelDrawing = decade.ToString() + "..." + (decade + 10*DecadeCount - 1).ToString();
				
				marks.Add(m);
				
				decade += 10*DecadeCount;
			}
		}
		void CalcYearMarks(ArrayList marks, bool full, bool bFillLabel)
		{
			int year = _ts.MinTime.Year;
			for(;;)
			{
				DateTime t = new DateTime(year,1,1);
				if (t > _ts.MaxTime) break;

				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				if (bFillLabel) 
				{
					string label = year.ToString();
					// The short form keeps only the last digit, so "1987" becomes "7".
					if (!full) label = label.Substring(label.Length - 1, 1);
					m.TextLabelDrawing = label;
				}
					
				marks.Add(m);
				
				year++;
			}

		}

		void CalcQuartMarks(ArrayList marks, bool bFillLabel)
		{
			// This aligns to the first month of the quarter. Example: month 5 gives (4/3)*3+1 = 4,
			// and its label is quartStrs[1], "II".
			for(DateTime t = new DateTime(_ts.MinTime.Year, ((_ts.MinTime.Month-1)/3)*3 + 1,1);
				t<=_ts.MaxTime; 
				t=t.AddMonths(3))
			{
				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				if (bFillLabel) 
					m.TextLabelDrawing = quartStrs[((t.Month-1)/3)];
				
				marks.Add(m);
			}
		}
		void CalcMonthMarks(ArrayList marks, bool IsLabelFull, bool bFillLabel)
		{
			for(DateTime t = new DateTime(_ts.MinTime.Year, _ts.MinTime.Month,1);
				t<=_ts.MaxTime; 
				t=t.AddMonths(1))
			{
				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				// The month name is always set, whatever bFillLabel says; the full form appends a
				// space and the year.
				m.TextLabelDrawing = monthStrs[t.Month-1];
				if (IsLabelFull)
				{
					m.TextLabelDrawing = m.TextLabelDrawing + " " + t.Year.ToString();
				}
				
				marks.Add(m);
			}
		}
		void CalcWeekMarks(ArrayList marks, bool bFillLabel)
		{
			DateTime t = _ts.MinTime.Date;

			// Go back to Monday
			t = t.AddDays(-(int) t.DayOfWeek + 1 - 7);

			for(;
				t<=_ts.MaxTime; 
				t=t.AddDays(7))
			{
				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				m.TextLabelDrawing = t.Day.ToString() + " ...";
				
				marks.Add(m);
			}
		}

		void CalcDayMarks(ArrayList marks, bool IsLabelFull, bool bFillLabel)
		{
			for(DateTime t = _ts.MinTime.Date;
				t<=_ts.MaxTime; 
				t=t.AddDays(1))
			{
				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				m.TextLabelDrawing = t.Day.ToString();
				if (IsLabelFull)
				{
					m.TextLabelDrawing = m.TextLabelDrawing + " " + monthStrs[t.Month-1] + " " + t.Year.ToString();
				}
			
				marks.Add(m);
			}

		}
		void CalcDayHourMarks(ArrayList marks)
		{
			for(DateTime t = _ts.MinTime.Date;
				t<=_ts.MaxTime; 
				t=t.AddHours(1))
			{
				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);

				m.TextLabelDrawing = t.Day.ToString() + " " + monthStrs[t.Month-1] + " " + t.Year.ToString() + 
									 " " + t.Hour.ToString() + "h";
				marks.Add(m);
			}
		}
		void CalcHourMarks(ArrayList marks, int hours, bool bFillLabel)
		{
			// Steps start at midnight of MinTime's date, not at MinTime's hour, so every mark from
			// midnight onward is produced.
			for(DateTime t = _ts.MinTime.Date;
				t<=_ts.MaxTime; 
				t=t.AddHours(hours))
			{
				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				m.TextLabelDrawing = t.Hour.ToString() + "h";
				if (hours != 1)
				{
					m.TextLabelDrawing = m.TextLabelDrawing + " ...";
				}
			
				marks.Add(m);
			}
		}

		void CalcMinuteMarks(ArrayList marks, int minutes, bool bFillLabel)
		{
			for(DateTime t = _ts.MinTime.Date;
				t<=_ts.MaxTime; 
				t=t.AddMinutes(minutes))
			{
				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				// A new DateTimeFormatInfo uses culture-independent patterns, so "t" gives a
				// 24-hour hours:minutes text.
				System.Globalization.DateTimeFormatInfo dfi = new System.Globalization.DateTimeFormatInfo();
				m.TextLabelDrawing = t.ToString("t", dfi) + " ...";
			
				marks.Add(m);
			}
		}

		// Only minutes
		void CalcMinuteMarks2(ArrayList marks, int minutes)
		{
			for(DateTime t = _ts.MinTime.Date;
				t<=_ts.MaxTime; 
				t=t.AddMinutes(minutes))
			{
				XAxisMark m = new XAxisMark();
				m.X = _ts.TimeToScreen(t);
				// The minute is not zero-padded, so minute 5 is labeled ":5".
				m.TextLabelDrawing = ":"+t.Minute.ToString();
			
				marks.Add(m);
			}
		}
	}
}
