/*
 * Hosts the ChartDrawing objects of one chart frame. Each drawing is wrapped in a visible object
 * bound to a ScreenTransform built from the given X axis and this frame's Y axis. The wrappers are
 * kept in an ordered list, drawn through the chart-area callbacks and edited by a
 * MouseObjectsEditor that uses this frame as its container. Selection, callbacks and the
 * auto-scale setting come from the owning container. A Y rescale is held back while
 * RefreshSuspended is true and runs when it is set back to false.
 */
namespace PlotterDrawing
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using ChartsFrameSet;

	internal class PlotterFrame: ChartAreaWrapper, IPlotterFrame, IMouseEditorContainer, IVisibleObjectsContainer
	{
		private readonly VisibleObjectsCollection _Objects;
		private readonly MouseObjectsEditor _MouseObjectsEditor;// менеджер объекстов

		private readonly ScreenTransform _Screen;
		private readonly IPlotterFramesContainer _Container;

		/// <summary>
		/// Set when a rescale is requested while refresh is suspended and auto-scale is on. It is
		/// consumed by the RefreshSuspended setter or by the next unsuspended RescaleYIfNeded.
		/// </summary>
		private	bool		_BufferedRescale=false;

		/// <summary>
		/// ChartDrawing being dragged to another frame; BeginDragAndDropObject sets it and
		/// DropAtFrame clears it.
		/// </summary>
		private	ChartDrawing _DragAndDropObject;
		private bool _MouseHandlingEnabled = true;

		public PlotterFrame(IFrame chartFrame, IXAxis xAxis,  IPlotterFramesContainer container): base(chartFrame)
		{
			_Container = container;
			// The transform must exist before the collection and the attached objects, which all
			// receive this same instance.
			_Screen = new ScreenTransform(xAxis, chartFrame.YAxis);
			_Objects = new VisibleObjectsCollection(_Screen);
			_MouseObjectsEditor	= new MouseObjectsEditor(this);
		}

		VisibleObjectsCollection IMouseEditorContainer.Objects
		{
			get{return _Objects;}
		}

		public IPlotterFramesContainer Container
		{
			get{return _Container;}
		}

		SelectionManager IMouseEditorContainer.SelectionManager
		{
			get {return Container.SelectionManager;}
		}

		public bool MouseHandlingEnabled
		{
			set{_MouseHandlingEnabled = value;}
			get{return _MouseHandlingEnabled;}
		}

		public void Remove(ChartDrawing grObj)
		{
			
			// Matches by wrapped ChartDrawing, and the list is changed only right before break.
			// The steps run in order: release from the editor, unselect, remove, detach, then
			// rescale and refresh. With no match, nothing changes.
			foreach(IVisibleObject obj in _Objects._GObjects)
			{
				if(obj != null && obj.Data == grObj)
				{
					_MouseObjectsEditor.ReleaseObject(obj);
					((IMouseEditorContainer)this).SelectionManager.UnselectObject(obj);
					_Objects._GObjects.Remove(obj);
					obj.Detach();
					RescaleYIfNeded();
					Refresh();
					break;
				}			
			}
		}

		private IVisibleObject AddInternal(ChartDrawing chartObj)
		{
			// No explicit rescale here, because Refresh runs RescaleYIfNeded first.
			IVisibleObject vObj = (IVisibleObject)AttachableObject.CreateAssociatedInstance(chartObj, this._Screen, this);
			this._Objects._GObjects.Add(vObj);
			Refresh();
			return vObj;
		}

		public void Add(ChartDrawing chartObj)
		{
			 AddInternal(chartObj);
		}

		void IPlotterFrame.AddEdit(ChartDrawing chartObj,Point pt)
		{
			// While suspended, the rescale asked for by Refresh is buffered and then run once by
			// the setter at the end.
			RefreshSuspended = true;
			IVisibleObject newObj = (IVisibleObject)AttachableObject.CreateAssociatedInstance(
				chartObj, this._Screen, this);
			_Objects._GObjects.Add(newObj);
			// Editable objects start interactive creation, captured by the editor at pt. Other
			// objects are finished at once: they become the only selection and are reported as
			// ended.
			if(newObj is IEditableObject)
			{
				_MouseObjectsEditor.SelectCaptureObject(newObj, pt);
				if(newObj is IEditableObject)
				{
					((IEditableObject)newObj).StartCreate(pt);
					newObj.RefreshFast();
				}
				Cursor = ResourceManager.Move2Cursor;
			}
			else
			{
				Refresh();
				_Container.SelectionManager.ClearSelection();
				_Container.SelectionManager.SelectObject(newObj);
				_Container.CallBack.ObjectEndEdit(this, chartObj);
			}
			RefreshSuspended = false;
		}

		public void RemoveAll()
		{
			// Iterates a snapshot array, so Remove can change the underlying list; each removal
			// rescales and refreshes.
			foreach(ChartDrawing o in ((IPlotterFrame)this).Objects)
			{
				Remove(o);
			}
		}

		ChartDrawing[] IPlotterFrame.Objects
		{
			get
			{
				// Keeps list order, which is the order SendToBack and BringToFront change.
				ChartDrawing[] res	= new ChartDrawing[_Objects._GObjects.Count];
				for(int i=0; i<res.Length; i++)
				{
					res[i]	= ((IAttachable)_Objects._GObjects[i]).Data;
				}
				return res;
			}
		}

		private void RescaleYIfNeded()
		{
			// When suspended with auto-scale on, the request is buffered; when suspended without
			// it, the flag is left as is. When not suspended, it rescales if auto-scale is on and
			// always clears the flag.
			if(RefreshSuspended)
			{
				if(_Container.YAutoScale)
				{
					_BufferedRescale=true;
					return;
				}
			}
			else
			{
				if(_Container.YAutoScale)
				{
					AutoRescaleYAxis();
				}
				this._BufferedRescale = false;
			}
		}

		public override bool RefreshSuspended
		{
			set{
				// Setting false while a rescale is buffered runs it before the base setter,
				// without rechecking YAutoScale.
				if(_BufferedRescale && !value)
				{
					AutoRescaleYAxis();
					_BufferedRescale = false;
				}
				base.RefreshSuspended = value;
			}
		}

		public bool IsSelected(IVisibleObject obj)
		{
			return this.Container.SelectionManager.IsSelected(obj);
		}

		#region IPlotterFrame Members
		public override void Refresh()
		{
			RescaleYIfNeded();
			base.Refresh ();
		}
		#endregion

		#region IChartAreaClient Members

		public override void DrawFastLayer(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			_Objects.DrawFastLayer(e.Graphics);
		}

		public override void Draw(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			_Objects.Draw(e.Graphics);
		}

		public override void MouseDown(object sender, System.Windows.Forms.MouseEventArgs me)
		{
			// The suspension buffers any rescale caused inside the handler until the reset at the
			// end.
			RefreshSuspended = true;
			if(_MouseHandlingEnabled)
			{
				// The editor gets the first chance at the click. If it returns false, or mouse
				// handling is disabled, the container gets the event with this frame as sender.
				if(!_MouseObjectsEditor.OnMouseDown(sender, me))
				{
					Container.UnhandledMouseDown(this, me);
				}
			}
			else
			{
				Container.UnhandledMouseDown(this, me);
			}
			RefreshSuspended = false;
		}

		public override void MouseMove(object sender, System.Windows.Forms.MouseEventArgs me)
		{
			RefreshSuspended = true;
			if(_MouseHandlingEnabled)
				_MouseObjectsEditor.MouseMove(sender, me);
			RefreshSuspended = false;
		}

		public override void MouseUp(object sender, System.Windows.Forms.MouseEventArgs me)
		{
			// Unlike down and move, this is not bracketed by suspension, and it is ignored when
			// mouse handling is disabled.
			if(_MouseHandlingEnabled)
				_MouseObjectsEditor.MouseUp(sender, me);
		}

		#endregion
		public override void AutoRescaleYAxis()
		{
			this._Objects.GetMinMaxValues(out double minRes, out double maxRes);
			// Skips when min is not below max. Otherwise it pads 2% on each side: 100..200 gives a
			// padding of 2 and a range of 98..202.
			if(minRes<maxRes)
			{
				double padding = (maxRes-minRes)*0.02;
				this.SetYRange(minRes-padding, maxRes+padding);
			}
		}
		public override void ScreenTransformChanged()
		{
			this._Objects.ToScreenTransformChanged();
		}
		#region IMouseEditorContainer Members
		IPlotterCallback IMouseEditorContainer.PlotterCallback
		{
			get
			{
				return this._Container.CallBack;
			}
		}

		public void BeginDragAndDropObject(IVisibleObject obj)
		{
			// Stores the ChartDrawing, not its wrapper, because the target frame builds its own
			// wrapper in Add.
			this._DragAndDropObject = obj.Data;
			BeginDragAndDropObject();
		}

		public override void DropAtFrame(IFrame Frame)
		{
			PlotterFrame plotterFrame = this._Container.GetPlotterFrame(Frame) as PlotterFrame;
			// A drop on this frame, or on a frame with no PlotterFrame, only clears the stored
			// object.
			if(plotterFrame != this && plotterFrame != null)
			{
				this.Remove(_DragAndDropObject);
				plotterFrame.Add(_DragAndDropObject);
				plotterFrame.Refresh();
			}
			this._DragAndDropObject = null;
		}
		void IMouseEditorContainer.SendToBack(IVisibleObject obj)
		{
			// Moves the object to index 0. Unknown objects are ignored, and nothing is refreshed.
			if(this._Objects._GObjects.Contains(obj))
			{
				_Objects._GObjects.Remove(obj);
				_Objects._GObjects.Insert(0, obj);
			}
		}

		void IMouseEditorContainer.BringToFront(IVisibleObject obj)
		{
			if(this._Objects._GObjects.Contains(obj))
			{
				_Objects._GObjects.Remove(obj);
				_Objects._GObjects.Add(obj);
			}
		}

		#endregion
	}
}
