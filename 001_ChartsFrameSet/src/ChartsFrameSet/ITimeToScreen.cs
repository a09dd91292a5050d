/*
 * Converts DateTime values to screen x pixels and back, and exposes the visible time range, screen
 * width and scale.
 */
namespace ChartsFrameSet
{
	using System;
	using System.Windows.Forms;

	public interface ITimeToScreen
	{
		int TimeToScreen(System.DateTime val);

		System.DateTime ScreenToTime(int x);

		System.DateTime MinTime
		{
			get;
		}
	
		System.DateTime MaxTime
		{
			get;
		}

		int ScreenWidth
		{
			get;
		}

		double Scale
		{
			get;
		}
	}
}
