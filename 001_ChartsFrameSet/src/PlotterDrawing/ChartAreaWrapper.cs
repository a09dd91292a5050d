/*
 * Abstract base that ties a chart frame's chart area to a subclass handling painting, mouse input,
 * drops, Y rescaling and transform changes, and registers that subclass as the area's client
 * callback. The other members forward to the chart area or the frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ChartsFrameSet;

namespace PlotterDrawing
{
	internal abstract class ChartAreaWrapper : IChartAreaCallBack
	{
		internal IFrame _ChartFrame;

		public abstract void DrawFastLayer(object sender,PaintEventArgs e);
		public abstract void Draw(object sender,PaintEventArgs e);
		public abstract void MouseDown(object sender, System.Windows.Forms.MouseEventArgs me);
		public abstract void MouseMove(object sender, System.Windows.Forms.MouseEventArgs me);
		public abstract void MouseUp(object sender, System.Windows.Forms.MouseEventArgs me);
		public abstract void DropAtFrame(IFrame Frame);
		public abstract void AutoRescaleYAxis();
		public abstract void ScreenTransformChanged();

		/// <summary>
		/// Enables fast-layer mode, routes the frame's drop event to DropAtFrame, and registers
		/// this object as the area's callback. The frame must already have its ChartArea.
		/// </summary>
		public ChartAreaWrapper(IFrame chartFrame)
		{
			_ChartFrame = chartFrame;
			_ChartFrame.ChartArea.FastLayerMode = FastLayerMode.Enabled;
			_ChartFrame.DropAtFrame += new FrameDelegate(DropAtFrame);
			_ChartFrame.ChartArea.ClientCallBack = this;
		}

		private IChartArea _ChartArea
		{
			get
			{
				return _ChartFrame.ChartArea;
			}
		}

		public Cursor Cursor
		{
			get
			{
				return _ChartArea.Cursor;
			}
			set
			{
			    _ChartArea.Cursor = value;
			}
		}


		public int Index
		{
			get
			{
				return _ChartFrame.index;
			}
		}

		public virtual void Refresh()
		{
			_ChartArea.Refresh();
		}

		public virtual bool RefreshSuspended
		{
			get
			{
				return _ChartArea.RefreshSuspended;
			}
			set
			{
				_ChartArea.RefreshSuspended = value;
			}
		}

		public void ShowContextMenu(ContextMenu menu, Point pt)
		{
			_ChartArea.ShowContextMenu(menu, pt);
		}

		public void SetYRange(double min, double max)
		{
			_ChartFrame.YAxis.MaxYValue = max;
			_ChartFrame.YAxis.MinYValue = min;
		}

		/// <summary>
		/// Repaints only the fast layer inside r.
		/// </summary>
		public void RefreshFast(Region r)
		{
			_ChartArea.RefreshFastLayer(r);
		}

		/// <summary>
		/// Starts the frame's drag-and-drop using the shared chart drag cursor.
		/// </summary>
		public void BeginDragAndDropObject()
		{
			_ChartFrame.StartDragAndDrop(ResourceManager.ChartDragCursor);
		}

		public Color ContrastColor
		{
			get
			{
				return _ChartArea.ContrastColor;
			}
		}
	}
}
