/*
 * X axis of a frame set: visibility, time or numeric mode, both axis views and colors.
 */
namespace ChartsFrameSet
{
	public interface IXAxis
	{
		bool	Visible
		{
			get;
			set;
		}
		bool	TimeMode
		{
			get;
			set;
		}
		INumericXAxis	NumericAxis
		{
			get;
		}
		ITimeAxis	TimeAxis
		{
			get;
		}
		AxisColors	Colors
		{get;set;}
	}
}
