/*
 * Time X axis: a time-to-screen transform, settable scroll limits and a gap-info callback.
 */
namespace ChartsFrameSet
{
	using System;

	public interface ITimeAxis
	{
		ITimeToScreen Transform
		{
			get;
		}

		DateTime MinScrollTime
		{
			set;get;
		}

		DateTime MaxScrollTime
		{
			set;get;
		}

		ITimeGapInfo TimeGapInfoCallback
		{
			set;get;
		}
	}
}
