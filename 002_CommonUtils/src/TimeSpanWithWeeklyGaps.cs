/*
 * Measures and adds time on a weekly calendar with one gap per week removed. Init anchors each
 * week at the end of the gap (the opening), counted from the start of the zero point's week. It
 * also stores an offset so that DiffTicksFromZP returns zero at the zero point. DiffTicks and
 * AddTicks then work in gap-free ticks. SetGapInterval and SetZeroPoint both call Init, which must
 * run again whenever either value changes.
 */
using System;

namespace CommonUtils
{
	public class TimeSpanWithWeeklyGaps
	{
		private DateTime _ZeroPoint = new DateTime( 2002 , 12 , 30 , 10 , 30 , 0 );
		private TimeSpan _WeeklyGapStartTime;
		private TimeSpan _WeeklyGapEndTime;
		private long _WeekTicksWithoutGap;

		private readonly long _WeekTicks = new TimeSpan( 7 , 0 , 0 , 0 ).Ticks;
		long _SomeOpening;
		long _AddOffset;

		public TimeSpanWithWeeklyGaps()
		{
			// The gap is given as offsets from the start of a Sunday-based week: from day 5 at
			// 18:45 to day 1 at 10:30, which the wrap rule carries into the next week.
			SetGapInterval( new TimeSpan( 5 , 18 , 45 , 0 ) , new TimeSpan( 1 , 10 , 30 , 0 ) );
		}

		public void SetGapInterval( TimeSpan weeklyGapStartTime , TimeSpan weeklyGapEndTime )
		{
			_WeeklyGapStartTime = weeklyGapStartTime;
			_WeeklyGapEndTime = weeklyGapEndTime;

			// An end before the start is read as wrapping into the next week; if the end still
			// precedes the start after one week is added, the interval is rejected.
			if ( _WeeklyGapEndTime < _WeeklyGapStartTime ) _WeeklyGapEndTime += new TimeSpan( _WeekTicks );
			if ( _WeeklyGapEndTime < _WeeklyGapStartTime )
			{
				throw new Exception( "wrong gap interval" );
			}
			Init();
		}

		public void SetZeroPoint( DateTime zp )
		{
			_ZeroPoint = zp;
			Init();
		}

		public void Init()
		{
			// Midnight of the Sunday that begins the zero point's week.
			DateTime ZeroDayStart = _ZeroPoint - _ZeroPoint.TimeOfDay - new TimeSpan( (int)_ZeroPoint.DayOfWeek , 0, 0, 0 );
			// The end of the gap, counted from that Sunday, is the origin from which each week's
			// open stretch is measured.
			_SomeOpening = (ZeroDayStart+_WeeklyGapEndTime).Ticks;
			_WeekTicksWithoutGap = _WeekTicks - ( _WeeklyGapEndTime - _WeeklyGapStartTime ).Ticks;
			// Set to zero first so that the next call measures the raw offset of the zero point,
			// which is then subtracted from every later result.
			_AddOffset = 0;
			_AddOffset = DiffTicksFromZP( _ZeroPoint );
		}

		//! Return difference in ticks with gaps removed
		public long DiffTicksFromZP( DateTime t )
		{
			long vt = t.Ticks - _SomeOpening;
			// Division truncates toward zero, so for times before the origin the remainder is
			// negative; adding a week back and lowering the quotient turns this into floor
			// division.
			long quot = vt / _WeekTicks;
			long mod = vt - quot * _WeekTicks;
			if ( mod < 0 ) 
			{
				mod += _WeekTicks;
				quot--;
			}
			// Each week starts at an opening and stays open for _WeekTicksWithoutGap ticks; time
			// inside the gap is clamped to the end of the open stretch, so it adds nothing.
			if ( mod > _WeekTicksWithoutGap ) mod = _WeekTicksWithoutGap;

			return quot*_WeekTicksWithoutGap + mod - _AddOffset;
		}

		public long DiffTicks( DateTime start , DateTime end )
		{
			return DiffTicksFromZP( end ) - DiffTicksFromZP( start );
		}

		public DateTime AddTicks( DateTime startTime , long addTicksWithoutGap )
		{
			long mainTicks = startTime.Ticks;

			// Whole gap-free weeks are added first as full calendar weeks, which leaves a
			// remainder shorter than one open stretch.
			long week_quot = addTicksWithoutGap / _WeekTicksWithoutGap;
			mainTicks += week_quot * _WeekTicks;
			addTicksWithoutGap -= week_quot * _WeekTicksWithoutGap;

			// Finds the opening that begins the week holding mainTicks; division rounds toward
			// zero, so for a start before the origin it gives the next opening, which is then
			// moved back a week.
			long plus_gap_opening = _SomeOpening + (mainTicks - _SomeOpening)/_WeekTicks*_WeekTicks;
			if ( plus_gap_opening > mainTicks ) plus_gap_opening -= _WeekTicks;
			long plus_gap_closing = plus_gap_opening + _WeekTicksWithoutGap;

			if ( addTicksWithoutGap >= 0 )
			{
				// A start inside the gap is counted from the next opening.
				if ( mainTicks >= plus_gap_closing )
				{
					mainTicks = plus_gap_opening + _WeekTicks + addTicksWithoutGap;
				}
				else
				{
					mainTicks += addTicksWithoutGap;
					if ( mainTicks >= plus_gap_closing )
					{
						// Passing the closing jumps over the gap by adding its length.
						mainTicks += plus_gap_opening + _WeekTicks - plus_gap_closing;
					}
				}

				return new DateTime( mainTicks );
			}
			else
			{
				if ( mainTicks >= plus_gap_closing )
				{
					// Going backwards from inside the gap is counted from the closing.
					mainTicks = plus_gap_closing + addTicksWithoutGap;
				}
				else
				{
					mainTicks += addTicksWithoutGap;
					if ( mainTicks < plus_gap_opening )
					{
						// Stepping before the opening crosses the previous week's gap, so the
						// gap's length is subtracted.
						mainTicks -= plus_gap_opening + _WeekTicks - plus_gap_closing;
					}
				}

				return new DateTime( mainTicks );
			}
		}
	}
}
