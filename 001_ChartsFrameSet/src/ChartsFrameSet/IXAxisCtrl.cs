/*
 * Internal X axis control contract: built with the coordinate cursor, it raises change and Y-mode
 * click events and exposes mark lists, auto-scale button state and chart area width. The Mark and
 * XAxisMark structs pair a position with a text label.
 */
namespace ChartsFrameSet
{
	using System;
	using System.Collections;
	using System.Windows.Forms;


	internal interface IXAxisMarks
	{
		void GetMarks(out ArrayList Marks1, out ArrayList Marks2);
	}

	internal interface IXAxisCtrl: IXAxis
	{
		void Construct(ICoordinateCursorInternal coordCursor);
	
		event System.EventHandler XAxisChanged, YAxisModeClick;

		IXAxisMarks XAxisMarks
		{
			get;
		}

		bool YAutoScaleButtonEnabled
		{
			get;
			set;
		}
	
		int ChartAreaWidth
		{
			get;
			set;
		}
	}

	internal struct Mark
	{
		public int Val;
		public int Type;
		public string TxtLabel; 
	}

	internal struct XAxisMark
	{
		public int X;
		public string TextLabelDrawing;
	}
}
