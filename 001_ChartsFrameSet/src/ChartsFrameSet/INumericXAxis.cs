/*
 * Numeric X axis: a value-to-screen transform plus settable scroll limits.
 */
namespace ChartsFrameSet
{
	public interface INumericXAxis
	{
		INumericXToScreen Transform
		{
			get;
		}

		double MinScrollX
		{
			set;get;
		}

		double MaxScrollX
		{
			set;get;
		}
	}
}
