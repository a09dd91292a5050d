/*
 * Keeps one PlotterFrame for each chart frame in _GFrames, keyed by the frame, and adds or drops
 * entries as the frame set raises FrameAdded and FrameRemoved. The cursor, refresh suspension and
 * mouse handling are stored here and pushed to every existing plotter frame; new frames take the
 * stored values when they are added. Selection changes and unhandled mouse-downs reach the client
 * through a callback wrapper whose inner object can be replaced.
 */
namespace PlotterDrawing
{
	using System;
	using System.Windows.Forms;
	using System.Collections;
	using ChartsFrameSet;

	internal class PlotterImpl: IPlotter, IPlotterFramesContainer
	{
		IFrameSet _FrameSet;
		Hashtable _GFrames=new Hashtable();
		Cursor _CommonCursor=null;
		readonly SelectionManager _SelectionManager=new SelectionManager();
		readonly PlotterCallbackWrapper _PlotterCallback=new PlotterCallbackWrapper();

		public bool _RefreshSuspended=false;
		bool _MouseHandlingEnabled=true;

		public PlotterImpl(IFrameSet frameSet)
		{
			_FrameSet=frameSet;
			_CommonCursor=ResourceManager.NormalCursor;
			frameSet.Frames.FrameAdded+=new FrameDelegate(Frames_FrameAdded);
			frameSet.Frames.FrameRemoved+=new FrameDelegate(Frames_FrameRemoved);
			_SelectionManager.SelectionChangedEvent+=new EventHandler(_SelectionManager_SelectionChangedEvent);
		}

		#region IPlotter Members
		IPlotterCallback IPlotterFramesContainer.CallBack
		{
			get
			{
				return _PlotterCallback;
			}
		}

		IPlotterCallback IPlotter.CallBack
		{
			get
			{
				// The container-side CallBack above returns the wrapper itself, while this one
				// exposes and replaces only its wrapped _Obj.
				return _PlotterCallback._Obj;
			}
			set
			{
				_PlotterCallback._Obj=value;
			}
		}

		public IPlotterFrame GetFrame(int PositionFromTop)
		{
			// A frame with no registered plotter frame gives null, because the Hashtable indexer
			// returns null for a missing key.
			return _GFrames[_FrameSet.Frames.Get(PositionFromTop)] as IPlotterFrame;
		}

		public SelectionManager SelectionManager
		{
			get
			{
				return _SelectionManager;
			}
		}

		public ChartDrawing[] SelectedObjects
		{
			get
			{
				ArrayList LstSel=_SelectionManager._SelectedObjects;
				ChartDrawing[] res=new ChartDrawing[LstSel.Count];
				for(int i=0;i<LstSel.Count;i++)
				{
					res[i]=(LstSel[i] as IVisibleObject).Data;
				}
				return res;
			}
		}
		public void SetCursor(Cursor cursor)
		{
			// A null cursor falls back to the normal cursor. The cursor is kept in _CommonCursor
			// so frames added later get it too.
			if(cursor==null)
				cursor=ResourceManager.NormalCursor;

			_CommonCursor=cursor;

			Cursor.Current=cursor;
			for(int i=0;i<_FrameSet.Frames.Count;i++)
				_FrameSet.Frames[i].ChartArea.Cursor=cursor;
		}

		public bool MouseHandlingEnabled
		{
			get
			{
				return _MouseHandlingEnabled;
			}
			set
			{
				// Assigning the current value does nothing; otherwise every plotter frame is
				// updated, each one cast to PlotterFrame.
				if(_MouseHandlingEnabled!=value)
				{
					_MouseHandlingEnabled=value;
					foreach(PlotterFrame pf in _GFrames.Values)
					{
						pf.MouseHandlingEnabled=value;
					}
				}
			}
		}

		public bool RefreshSuspended
		{
			get
			{
				return _RefreshSuspended;
			}
			set
			{
				// Assigning the current value returns at once; otherwise the new value is pushed
				// to every plotter frame.
				if(_RefreshSuspended==value)
					return;
				_RefreshSuspended=value;
				foreach(IPlotterFrame pf in _GFrames.Values)
					pf.RefreshSuspended=value;
			}
		}
		public IPlotterFrame GetPlotterFrame(IFrame frame)
		{
			if(frame==null)
				return null;
			return _GFrames[frame] as IPlotterFrame;
		}

		#endregion

		#region Events Handlers
		void IPlotterFramesContainer.UnhandledMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			(this as IPlotterFramesContainer).CallBack.UnhandledMouseDown(sender as IPlotterFrame, e);
		}

		bool IPlotterFramesContainer.YAutoScale
		{
			get
			{
				return _FrameSet.YAutoScale;
			}
		}

		private void Frames_FrameAdded(IFrame Frame)
		{
			// The new plotter frame takes the stored cursor, suspension state and mouse-handling
			// flag.
			PlotterFrame pf=new PlotterFrame(Frame, _FrameSet.XAxis, this);
			if(_CommonCursor!=null)
				pf.Cursor=_CommonCursor;
			_GFrames[Frame]=pf;
			pf.RefreshSuspended=_RefreshSuspended;
			pf.MouseHandlingEnabled=_MouseHandlingEnabled;
		}

		private void Frames_FrameRemoved(IFrame Frame)
		{
			// The plotter frame's contents are cleared before its table entry is dropped.
			IPlotterFrame pf=_GFrames[Frame] as IPlotterFrame;
			pf.RemoveAll();
			_GFrames.Remove(Frame);
		}

		private void _SelectionManager_SelectionChangedEvent(object sender, EventArgs e)
		{
			(this as IPlotterFramesContainer).CallBack.SelectionChanged();
		}

		#endregion
	}
}
