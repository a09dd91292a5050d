/*
 * Implements time-gap arithmetic with no gaps: every difference, offset and interval width is
 * plain DateTime or TimeSpan tick arithmetic, measured from a zero point that stays
 * DateTime.MinValue until SetZeroPoint is called.
 */
using System;

namespace ChartsFrameSet
{
	internal class DefaultTimeGapInfo: ITimeGapInfo
	{
		private DateTime _ZeroPoint = DateTime.MinValue;

		public DefaultTimeGapInfo()
		{
		}

		#region ITimeGapInfo Members

		public void SetZeroPoint(DateTime zp)
		{
			_ZeroPoint = zp;
		}

		/// <summary>
		/// The result is negative when t is earlier than the zero point.
		/// </summary>
		public long DiffTicksFromZP(DateTime t)
		{
			return (t - _ZeroPoint).Ticks;
		}

		public DateTime AddTicks(DateTime start, long addedTicksWithoutGap)
		{
			return start.AddTicks(addedTicksWithoutGap);
		}

		public long DiffTicks(DateTime start, DateTime end)
		{
			return (end - start).Ticks;
		}

		public long IntervalWidth(TimeSpan ts)
		{
			return ts.Ticks;
		}

		#endregion
	}
}
