/*
 * Ties an x-axis control, a collection of frames and one shared coordinate cursor into a chart
 * frame set owned by a parent control. The constructor wires the x-axis events before the frame
 * collection exists, and the event handlers return early while _Frames is null. New frames come
 * from CreateNewFrame, which gives each one the x-axis marks and the shared cursor and subscribes
 * to the end of its y-axis auto-scale. The YAutoScale flag is pushed to every frame's y-axis and
 * shown, inverted, on the x-axis button. State takes a snapshot of the whole set and rebuilds it
 * with redraw suspended.
 */
namespace ChartsFrameSet
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;


	internal class FrameSetImp: IFrameSetInternal, IFrameSet, IFrameFactory
	{
		IXAxisCtrl _XAxisCtrl;
		FramesCollectionImp _Frames;
		ChartsFrameSetCtrl _Parent;
		CoordinateCursor _CoordCursor=new CoordinateCursor();

		bool _YAutoScale=true;
		/// <summary>
		/// A new value is copied to every existing frame's y-axis, and the x-axis auto-scale button
		/// is enabled only while auto-scale is off. Assigning the current value does nothing.
		/// </summary>
		public bool YAutoScale
		{
			get {return _YAutoScale;}
			set 
			{
				if(_YAutoScale!=value)
				{
					_YAutoScale=value;
					foreach(IFrame frame in _Frames.List)
						(frame.YAxis as IYAxisCtrl).AutoScale=_YAutoScale;
					_XAxisCtrl.YAutoScaleButtonEnabled=!_YAutoScale;
				}
			}
		}

		internal FrameSetImp(IXAxisCtrl xAxis, IFramesContainer framesContainer
			, ChartsFrameSetCtrl parent)
		{
			_Parent=parent;
			_XAxisCtrl=xAxis;
			// The x-axis gets the same cursor object that CreateNewFrame later hands to each
			// frame.
			_XAxisCtrl.Construct(_CoordCursor);
			_XAxisCtrl.XAxisChanged+=new EventHandler(XAxisChanged);
			_XAxisCtrl.YAxisModeClick+=new EventHandler(YAxisModeClick);
			_XAxisCtrl.YAutoScaleButtonEnabled=!YAutoScale;
			((TimeToScreenTransform)_XAxisCtrl.TimeAxis.Transform).ScreenTransformChanged+=new EventHandler(Transform_ScreenTransformChanged);
			// Any XAxisChanged or ScreenTransformChanged raised before this line finds _Frames
			// null and is ignored by the handlers.
			_Frames=new FramesCollectionImp(this, framesContainer);
		}


		internal int ChartAreaWidth
		{
			get
			{
				return _XAxisCtrl.ChartAreaWidth;
			}
			set
			{
				_XAxisCtrl.ChartAreaWidth=value;
			}
		}

		#region IFrameSet Members

		IXAxis IFrameSet.XAxis
		{
			get
			{
				return _XAxisCtrl;
			}
		}

		IFramesCollection IFrameSet.Frames
		{
			get
			{
				return _Frames;
			}
		}

		ICoordinateCursor IFrameSet.CoordinateCursor
		{
			get
			{
				return _CoordCursor;
			}
		}

		/// <summary>
		/// Refresh is suspended by hiding the frames container and the x-axis, and the getter reads
		/// only the container's visibility. Showing reverses the hiding order: the x-axis is shown
		/// first, then the frames.
		/// </summary>
		bool IFrameSet.RefreshSuspended
		{
			get
			{
				return !_Parent.framesContainer1.Visible;
			}
			set
			{
				if(value)
				{
					_Parent.framesContainer1.Visible=false;
					_Parent.xAxisCtrl1.Visible=false;
				}
				else
				{
					_Parent.xAxisCtrl1.Visible=true;
					_Parent.framesContainer1.Visible=true;
				}
			}
		}

		FrameSetState IFrameSet.State
		{
			get
			{
				// MaximizedFrameIndex stays -1 when no frame is maximized; if several frames
				// report maximized, the last one wins.
				FrameSetState state=new FrameSetState();
				IFrameSet this1=this as IFrameSet;
				state.CursorCrossVisible=this1.CoordinateCursor.CrossVisible;
				state.CursorLabelsVisible=this1.CoordinateCursor.LabelsVisible;
				state.MinTime=this1.XAxis.TimeAxis.MinScrollTime;
				state.MaxTime=this1.XAxis.TimeAxis.MaxScrollTime;
				state.TimeMode=this1.XAxis.TimeMode;
				state.YAutoScale=this1.YAutoScale;
				state.MaximizedFrameIndex=-1;
				state.XAxisColors=this1.XAxis.Colors;

				state.Frames=new FrameState[_Frames.List.Count];
				for(int i=0;i<_Frames.List.Count;i++)
				{
					state.Frames[i]=this1.Frames[i].State;
					if((_Frames.List[i] as IFramesContainerItem).Maximized)
						state.MaximizedFrameIndex=i;

				}
				return state;
			}
			set
			{
				// The caller's suspension state is saved and the set is suspended. Every frame is
				// removed from index 0 until none are left, the cursor, time range, colours and
				// auto-scale are applied, and the frames are added again from top to bottom. The
				// saved suspension state is then restored.
				IFrameSet this1=this as IFrameSet;
				bool RefreshSuspended=this1.RefreshSuspended;
				this1.RefreshSuspended=true;
				while(this1.Frames.Count>0)
					this1.Frames.Remove(0);
				FrameSetState state=value;

				this1.CoordinateCursor.CrossVisible=state.CursorCrossVisible;
				this1.CoordinateCursor.LabelsVisible=state.CursorLabelsVisible;
				this1.XAxis.TimeAxis.MinScrollTime=state.MinTime;
				this1.XAxis.TimeAxis.MaxScrollTime=state.MaxTime;
				this1.XAxis.TimeMode=state.TimeMode;
				this1.XAxis.Colors=state.XAxisColors;

				this1.YAutoScale=state.YAutoScale;
				for(int i=0;i<state.Frames.Length;i++)
				{
					// The result is cast with as to FrameCtrl; a frame of another type becomes
					// null, and the next line then throws NullReferenceException.
					IFrame frame=this1.Frames.Add(i, state.Frames[i].FrameRelativeHeight) 
						as FrameCtrl;
					frame.State=state.Frames[i];
				}

				// Indexes out of range are ignored, including the -1 written when no frame was
				// maximized.
				if(state.MaximizedFrameIndex>=0 
					&& state.MaximizedFrameIndex<this1.Frames.Count)
				{
					FrameCtrl MaxFrame=this1.Frames[state.MaximizedFrameIndex] as FrameCtrl;
					// Maximizing reuses the title bar's user handler, called with a null sender
					// and null args.
					MaxFrame.TitleBar_MaximizedUserChanged(null, null);
				}

				this1.RefreshSuspended=RefreshSuspended;
			}
		}

		#endregion

		#region IFrameFactory Members
		/// <summary>
		/// Each new frame gets a white chart area and the current auto-scale flag. Its
		/// EndAutoScaleMode event is also subscribed, so any one frame leaving auto-scale switches
		/// it off for the whole set.
		/// </summary>
		IFrameInternal IFrameFactory.CreateNewFrame()
		{
			FrameCtrl res=new FrameCtrl(_XAxisCtrl.XAxisMarks, _CoordCursor as ICoordinateCursorInternal);
			res.TabIndex=0;
			IFrameInternal ires=res as IFrameInternal;
			ires.ChartArea.BackColor=Color.White;

			(ires.YAxis as IYAxisCtrl).AutoScale=YAutoScale;
			(ires.YAxis as IYAxisCtrl).EndAutoScaleMode+=new EventHandler(FrameSetImp_EndAutoScaleMode);

			return ires;
		}

		#endregion

		#region Event Handlers
		/// <summary>
		/// Goes through the property, so every frame's y-axis leaves auto-scale and the x-axis
		/// button is enabled.
		/// </summary>
		private void FrameSetImp_EndAutoScaleMode(object sender, EventArgs e)
		{
			YAutoScale=false;
		}

		/// <summary>
		/// The x-axis button only turns auto-scale back on; a click while it is already on does
		/// nothing.
		/// </summary>
		private void YAxisModeClick(object sender, EventArgs e)
		{
			if(!_YAutoScale)
				YAutoScale=true;
		}

		/// <summary>
		/// When auto-scale is on, each frame that has a client callback first recomputes its Y
		/// range. Every frame's chart area is then repainted.
		/// </summary>
		private void XAxisChanged(object sender, EventArgs e)
		{
			if(_Frames==null) return;
			foreach(IFrame frame in _Frames.List)
			{
				if((this as IFrameSet).YAutoScale && frame.ChartArea.ClientCallBack!=null)
				{
					frame.ChartArea.ClientCallBack.AutoRescaleYAxis();
				}
				frame.ChartArea.Refresh();
			}
		}

		/// <summary>
		/// Forwards the change only to frames with a client callback; no repaint happens here.
		/// </summary>
		private void Transform_ScreenTransformChanged(object sender, EventArgs e)
		{
			if(_Frames==null) return;
			foreach(IFrame frame in _Frames.List)
			{
				if(frame.ChartArea.ClientCallBack!=null)
				{
					frame.ChartArea.ClientCallBack.ScreenTransformChanged();
				}
			}
		}

		#endregion
	}
}
