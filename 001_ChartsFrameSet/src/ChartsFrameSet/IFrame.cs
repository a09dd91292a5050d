/*
 * Declares a chart frame: index, UI, Y axis, grid, state and drawing area, drag start and a drop
 * event, plus an internal frame factory.
 */
namespace ChartsFrameSet
{
	using System.Windows.Forms;

	public delegate void FrameDelegate(IFrame Frame);

	public interface IFrame
	{
		int index{get;}
		IFrameUI 		FrameUI{get;}
		IYAxis			YAxis{get;}
		IGrid			Grid{get;}
		FrameState		State{set; get;}
		IChartArea		ChartArea{get;}

		void StartDragAndDrop(Cursor dragCursor);

		event FrameDelegate DropAtFrame;
	}

	internal interface IFrameFactory
	{
		IFrameInternal CreateNewFrame();
	}
}
