/*
 * Declares what a mouse editor needs from its host. This covers the frames container, the object
 * list, the selection manager, the plotter callback and the cursor. It also covers the context
 * menu, refresh control, removal and z-order moves. PlotterFrame implements it and passes itself
 * to MouseObjectsEditor.
 */
namespace PlotterDrawing
{
	using System.Drawing;
	using System.Windows.Forms;

	internal interface IMouseEditorContainer
	{
		IPlotterFramesContainer Container
		{
			get;
		}

		VisibleObjectsCollection Objects
		{
			get;
		}

		SelectionManager SelectionManager
		{
			get;
		}

		IPlotterCallback PlotterCallback
		{
			get;
		}
	
		void BeginDragAndDropObject(IVisibleObject obj);

		Cursor Cursor
		{
			set;get;
		}

		void ShowContextMenu(ContextMenu menu, Point pt);
		void Refresh();

		void Remove(ChartDrawing grObj);

		void SendToBack(IVisibleObject obj);
		void BringToFront(IVisibleObject obj);

		bool RefreshSuspended
		{
			get;set;
		}
	}
}
