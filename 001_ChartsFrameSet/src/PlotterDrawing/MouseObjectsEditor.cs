/*
 * Handles mouse selection and dragging of visible chart objects inside a container that supplies
 * selection, the object list, the cursor and the plotter callback. Right clicks open an object
 * context menu. Left clicks hit-test the selected objects first, then the rest, and update the
 * selection, with Shift toggling. A plain click on the object that is already the single selection
 * captures it. Editable unlocked objects then follow mouse moves, while other objects start
 * drag-and-drop. _CapturedObject and _CapturePoint hold the drag state that MouseMove and MouseUp
 * share.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace PlotterDrawing
{
	internal class MouseObjectsEditor
	{
		readonly private IMouseEditorContainer _Container;
		readonly private ContextMenuProcess _ContextMenuProcess;

		internal MouseObjectsEditor(IMouseEditorContainer container)
		{
			_Container = container;
			_ContextMenuProcess = new ContextMenuProcess(_Container);
		}

		private MouseObjectsEditor() { }

		private SelectionManager SelectionManager
		{
			get
			{
				return _Container.SelectionManager;
			}
		}

		/// <summary>
		/// Stops dragging an object that is being released, so later mouse moves do not touch it.
		/// </summary>
		internal void ReleaseObject(IVisibleObject obj)
		{
			if (_CapturedObject == obj)
				_CapturedObject = null;
		}

		#region Created manually selection
		
		/// <summary>
		/// Unlike CaptureObject, this path skips the lock check. The first Drag call gets a zero
		/// offset because _CapturePoint has just been set to pt.
		/// </summary>
		internal void SelectCaptureObject(IVisibleObject obj, Point pt)
		{
			ClearSelection();

			SelectionManager.SelectObject(obj);
			if (obj is IEditableObject)
			{
				_CapturedObject = (IEditableObject)obj;
				_CapturePoint = pt;
				_CapturedObject.Drag(pt, (Size)pt - (Size)_CapturePoint);
			}
		}

		internal void ClearSelection()
		{
			SelectionManager.ClearSelection();
			_CapturedObject = null;
		}
		#endregion

		#region Mouse events

		internal bool OnMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
				return _ContextMenuProcess.OpenObjectContextMenu(new Point(e.X, e.Y));
			else if (e.Button == MouseButtons.Left)
			{
				return OnLeftButtonMouseDown(sender, e);
			}
			else return false;
		}

		internal void MouseMove(object sender, MouseEventArgs e)
		{
			#region Установка курсора
			// The cursor changes only when nothing is captured, and only for a single selected
			// object still in the container's list. Move is shown for a whole-object hit, Move2
			// for a point hit, and the normal cursor otherwise.
			if (_CapturedObject == null)
			{
				Cursor cursor = ResourceManager.NormalCursor;
				if (SelectionManager._SelectedObjects.Count == 1)
				{
					IVisibleObject o = SelectionManager._SelectedObjects[0] as IVisibleObject;
					if (_Container.Objects._GObjects.Contains(o))
					{
						HitTestResult htr = o.HitTest(new Point(e.X, e.Y));
						if (o != null && htr != HitTestResult.None)
						{
							if (htr == HitTestResult.All)
								cursor = ResourceManager.MoveCursor;
							if (htr == HitTestResult.Point)
								cursor = ResourceManager.Move2Cursor;
						}
					}
				}
				_Container.Cursor = cursor;
			}
			#endregion
			#region Перемещение выделенного объекта
			if (_CapturedObject != null)
			{
				Point pt = new Point(e.X, e.Y);
				// Refreshing before the drag repaints the old area, and refreshing after repaints
				// the new one. Offsets are incremental. For example, a capture at (100,50) moved
				// to (104,48) gives (4,-2), and the capture point becomes (104,48).
				_CapturedObject.RefreshFast();
				_CapturedObject.Drag(pt, (Size)pt - (Size)_CapturePoint);
				_CapturePoint = pt;
				_CapturedObject.RefreshFast();
			}

			#endregion
		}

		internal void MouseUp(object sender, MouseEventArgs e)
		{
			#region Отпускание объекта
			if (_CapturedObject != null)
			{
				IEditableObject cobj = _CapturedObject;
                // The field is cleared before EndDrag and the callback, so nothing they do finds
                // the object still captured.
                _CapturedObject = null;
				cobj.EndDrag();
				_Container.PlotterCallback.ObjectEndEdit((IPlotterFrame)_Container, cobj.Data);
			}
			#endregion
		}

		private IVisibleObject HitTest(Point pt)
		{
			#region Поиск выделенных объектов
			// _SelectedObjects в порядке создания, т.е. в порядке увеличения z.
			ArrayList _SelectedObjects = _Container.SelectionManager._SelectedObjects;

			// Walks from the end of the list so the topmost object wins. Objects that are removed,
			// fully locked or off screen are skipped.
			for(int i=_SelectedObjects.Count-1;i>=0; i--)
			{
				IVisibleObject v = _SelectedObjects[i] as IVisibleObject;
				if (v != null)
				{
					if (!_Container.Objects._GObjects.Contains(v))
						continue;
					if (v.Data.LockType == ChartDrawing.LockTypeEnum.Full)
						continue;
					if (v.IsOutOfScreen)
						continue;
					if (v.HitTest(pt) != HitTestResult.None)			
						return v;
				}
			}
            #endregion
			#region Поиск объектов вне текущей группы
			// Otherwise the container's collection does the hit test and leaves the result in
			// LastHitTested, which may be null.
			_Container.Objects.HitTest(pt);
			return _Container.Objects.LastHitTested;
			#endregion
		}

		private bool OnLeftButtonMouseDown(object sender, MouseEventArgs e)
		{
			// Shift counts only when it is pressed alone. Shift together with Ctrl counts as no
			// Shift.
			bool bShift = Control.ModifierKeys==Keys.Shift;
            Point mousePoint = new Point(e.X, e.Y);
			IVisibleObject ho = HitTest(mousePoint);
			// A click on empty space without Shift clears the selection and returns false. With
			// Shift, the selection stays and the method returns true.
			if (ho == null && !bShift)
			{
				SelectionManager.ClearSelection();
				_CapturedObject = null;
				return false;
			}
			if (ho!=null && bShift==true)
			{
				_CapturedObject = null;
				SelectionManager.InvertSelection(ho);
			}
			else if (ho!=null && bShift==false)
			{
				// The first click only selects. Capture needs the object to already be the only
				// selection.
				if (SelectionManager.IsSelected(ho) && (SelectionManager._SelectedObjects.Count == 1))
				{ // клик по объекту, который является выделенным
					CaptureObject(ho, mousePoint);
				}
				else
				{ // клик по объекту, который не является выделенным 
					SelectionManager.ClearSelection();
					SelectionManager.SelectObject(ho);
				}

			}
			return true;
		}

		private void CaptureObject(IVisibleObject obj, Point pt)
		{
			_CapturedObject = null;
			if (obj is IEditableObject)
			{
				// Editable objects with any lock other than None are not captured.
				if (obj.Data.LockType==ChartDrawing.LockTypeEnum.None)
				{
					_CapturedObject = (IEditableObject)obj;
					_CapturePoint = pt;
					_CapturedObject.Drag(pt, new Size(0, 0));
					_CapturedObject.RefreshFast();
				}
			}
			else
				_Container.BeginDragAndDropObject(obj);
		}
	
		private IEditableObject _CapturedObject;
		private Point _CapturePoint;

		#endregion
	}
}
