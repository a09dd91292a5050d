/*
 * Converts numeric X values to screen pixels and back, and exposes the visible range and width.
 */
namespace ChartsFrameSet
{
	public interface INumericXToScreen
	{
		int XToScreen(double val);

		double ScreenToX(int x);

		double MinX
		{
			get;
		}
	
		double MaxX
		{
			get;
		}

		int ScreenWidth
		{
			get;
		}
	}
}
