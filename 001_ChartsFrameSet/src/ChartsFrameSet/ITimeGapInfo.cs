/*
 * Callback for DateTime tick arithmetic: from a settable zero point, between two times, adding
 * ticks, and interval widths.
 */
namespace ChartsFrameSet
{
	using System;

	public interface ITimeGapInfo
	{
		void SetZeroPoint(DateTime zp);
		long DiffTicksFromZP(DateTime t);
		DateTime AddTicks(DateTime start, long addedTicksWithoutGap);
		long DiffTicks(DateTime start, DateTime end);
		long IntervalWidth(TimeSpan ts);
	}
}
