/*
 * Mouse-editable visible object: edit flag, drag by a shift, end of drag, menu items and start of
 * creation at a point. Hit-test results are declared here as well.
 */
namespace PlotterDrawing
{
	using System.Drawing;
	using System.Windows.Forms;

	internal enum HitTestResult{None=-1,All,Point};

	internal interface IEditableObject: IVisibleObject, IAttachable
	{
		bool IsEdited{get;}

		void Drag(Point pt, Size shift);

		void EndDrag();

		MenuItem[] MenuItems{get;}

		void StartCreate(Point pt);
	}
}
