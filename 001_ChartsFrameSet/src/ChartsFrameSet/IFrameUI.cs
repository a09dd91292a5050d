/*
 * Declares a frame's title bar, its visibility, maximized state and relative height.
 */
namespace ChartsFrameSet
{
	using System.Windows.Forms;

	public interface IFrameUI
	{
		Control TitleBar{get;}

		bool TitleBarVisible
		{
			get;set;
		}

		bool Maximized
		{
			set;get;
		}

		double RelativeHeight
		{
			get;set;
		}
	}
}
