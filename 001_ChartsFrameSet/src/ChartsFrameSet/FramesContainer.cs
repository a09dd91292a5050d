/*
 * Keeps an ordered list of frame controls, lays them out, and runs frame drag and drop by
 * capturing the mouse. BeginDrag stores the dragged frame and cursor. MouseMove then shows that
 * cursor inside the container and a no-drop cursor outside it. MouseUp hit-tests the drop point
 * and passes the target, possibly null, to the dragged frame's EndDrag; ExchangeFrames is exposed
 * for callbacks. Adding or removing a frame refreshes the single-frame title-bar flags, lays the
 * frames out again, and then raises FrameAdded or FrameRemoved.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace ChartsFrameSet 
{
	/// <summary>
	/// Responsible for displaying frame controls. Supports drag and drop for chart frames.
	/// </summary>
	internal class FramesContainer : FramesContainerBase
		, IFramesContainer, IFramesContainerCallback
	{
		
		private IFramesContainerItem _DraggedFrame;
		private Cursor _DragCursor;
		private readonly ArrayList _FrameControls = new ArrayList();

		#region IFramesContainer implementation

		public event EventHandler FrameRemoved;
		public event EventHandler FrameAdded;
		ArrayList IFramesContainer.FrameControls
		{
			get
			{
				return _FrameControls;
			}
		}

		void IFramesContainer.AddFrame(int PositionFromTop, Control c)
		{
			// Added controls must implement IFramesContainerItem; otherwise item is null and the
			// next line throws.
			IFramesContainerItem item = (c as IFramesContainerItem);
			item.Container = this;
			// PositionFromTop must lie between 0 and the current count, because ArrayList.Insert
			// throws outside that range.
			_FrameControls.Insert(PositionFromTop, c);
			SetTitleBarStates();
			LayoutFrames(_FrameControls);
			if (FrameAdded != null)
				FrameAdded(c, null);
		}

		public void RemoveFrame(int index)
		{
			FrameCtrl frame = _FrameControls[index] as FrameCtrl;
			// The detached frame is passed afterwards as the sender of FrameRemoved.
			frame.Detach();
			_FrameControls.RemoveAt(index);
			SetTitleBarStates();
			LayoutFrames(_FrameControls);
			if (FrameRemoved != null)
				FrameRemoved(frame, null);
		}
		#endregion

		internal FramesContainer()
		{
			this.MouseUp += new MouseEventHandler(FramesContainer_MouseUp);
			this.MouseMove += new MouseEventHandler(FramesContainer_MouseMove);
		}

		private IFramesContainerItem HitTestFrame(Point pt)
		{
			// test if the potential target frame is maximized
			if (_MaximizedFrame != null )
			{
				Control frame = _MaximizedFrame as Control;
				Rectangle rc = new Rectangle(frame.Location, frame.Size);
				if( !rc.Contains(pt))
					return null;
				return _MaximizedFrame;
			}
			
			// loop through frames to find if any ones bouds contain the point
			foreach (Control c in this.Controls)
			{
				Rectangle rc = new Rectangle(c.Location, c.Size);
				if (rc.Contains(pt))
					// we found it
					return c as IFramesContainerItem;
			}
			return null;
		}
		
		#region Mouse Handlers
		private void FramesContainer_MouseMove(object sender, MouseEventArgs e)
		{
			if (_DraggedFrame == null)
				return;
	
			Point pt = new Point(e.X, e.Y);
			Point screenPt = this.PointToScreen(pt);
			if (this.RectangleToScreen(this.ClientRectangle).Contains(screenPt))
				Cursor.Current = _DragCursor;
			else
				Cursor.Current = Cursors.No;
		}

		private void FramesContainer_MouseUp(object sender, MouseEventArgs e)
		{
			if (_DraggedFrame == null)
				return;
			Point pt = new Point(e.X, e.Y);
			IFramesContainerItem target = HitTestFrame(pt);
			// The field is cleared before EndDrag runs, so later mouse events are ignored even if
			// EndDrag throws.
			IFramesContainerItem vDraggedFrame = _DraggedFrame;
			_DraggedFrame = null;
			vDraggedFrame.EndDrag(target);
		}
		#endregion

		private void ExchangeFrames(Control frame1, Control frame2)
		{
			if (frame1 == frame2)
				return;
			this.SuspendLayout();
			// Halving the child index maps a control to its frame slot, which holds when each
			// frame takes two consecutive entries in Controls; for example, child index 5 gives
			// slot 2.
			int pos1 = this.Controls.IndexOf(frame1) / 2;
			int pos2 = this.Controls.IndexOf(frame2) / 2;
			_FrameControls[pos1] = frame2;
			_FrameControls[pos2] = frame1;
			LayoutFrames(_FrameControls);
			this.ResumeLayout(true);
		}

		private void SetTitleBarStates()
		{
			// A lone frame gets IsSingleFrame true; with several frames all flags are reset to
			// false, and with no frames the loop does nothing.
			if (_FrameControls.Count == 1)
				((_FrameControls[0] as FrameCtrl)).TitleBar.IsSingleFrame = true;
			else
				foreach (FrameCtrl item in _FrameControls)
				{
					item.TitleBar.IsSingleFrame = false;
				}
		}

		#region IFramesContainerBase implementation
		
		public void CloseFrame(IFramesContainerItem frame)
		{
			// IndexOf returns -1 for a frame that is not in the list, and RemoveFrame then throws.
			int pos = _FrameControls.IndexOf(frame);
			RemoveFrame(pos);
		}
		public void MaximizeFrame(IFramesContainerItem frame)
		{
			ToggleMaximizedFrame(frame as Control);
		}
		public void BeginDrag(IFramesContainerItem frame, Cursor cursor)
		{
			_DragCursor = cursor;
			Cursor.Current = cursor;
			// Capturing the mouse keeps MouseMove and MouseUp coming to this container while the
			// pointer is over child frames or outside it.
			this.Capture = true;
			_DraggedFrame = frame;
		}
		#endregion


		#region IFramesContainerCallback Members
		void  IFramesContainerCallback.ExchangeFrames(IFramesContainerItem frame1, IFramesContainerItem frame2)
		{
			ExchangeFrames(frame1 as Control, frame2 as Control);
		}
		#endregion

	}
}
