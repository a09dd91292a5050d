/*
 * Per-frame Y axis: a value-to-screen transform, settable min and max values, and colors. The
 * internal variant adds an auto-scale switch and an event for leaving it.
 */
namespace ChartsFrameSet
{
	using System;
	using System.Windows.Forms;

	public interface IYAxis
	{
		IYToScreen	Transform
		{
			get;
		}

		double	MaxYValue
		{
			set;
			get;
		}

		double MinYValue
		{
			set;
			get;
		}

		AxisColors	Colors
		{get;set;}
	}

	internal interface IYAxisCtrl : IYAxis
	{
		event EventHandler EndAutoScaleMode;
		bool AutoScale
		{
			get;
			set;
		}
	}
}
