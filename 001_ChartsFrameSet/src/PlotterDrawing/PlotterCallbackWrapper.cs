/*
 * Forwards each IPlotterCallback call to _Obj when one is set and does nothing otherwise, so
 * callers can invoke it without checking for a target.
 */
using System.Windows.Forms;

namespace PlotterDrawing
{
	internal class PlotterCallbackWrapper : IPlotterCallback
	{
		public IPlotterCallback _Obj;

		void IPlotterCallback.SelectionChanged()
		{
			if (_Obj != null)
				_Obj.SelectionChanged();
		}

		void IPlotterCallback.ObjectEndEdit(IPlotterFrame frame, ChartDrawing obj)
		{
			if (_Obj != null)
				_Obj.ObjectEndEdit(frame, obj);
		}

		void IPlotterCallback.UnhandledMouseDown(IPlotterFrame frame, MouseEventArgs mea)
		{
			if (_Obj != null)
				_Obj.UnhandledMouseDown(frame, mea);
		}

		void IPlotterCallback.OpenProperties()
		{
			if (_Obj != null)
				_Obj.OpenProperties();
		}
	}
}
