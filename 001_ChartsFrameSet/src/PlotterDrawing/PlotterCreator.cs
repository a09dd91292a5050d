/*
 * A static factory whose private constructor blocks instances; Create wraps the given frame set in
 * a new PlotterImpl.
 */
using ChartsFrameSet;

namespace PlotterDrawing
{
	public class PlotterCreator
	{
		private PlotterCreator()
		{
		}
		public static IPlotter Create(ChartsFrameSet.IFrameSet frameset)
		{
			return new PlotterImpl(frameset);
		}
	}
}
