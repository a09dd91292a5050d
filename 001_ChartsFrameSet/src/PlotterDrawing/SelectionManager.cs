/*
 * Keeps the list of selected visible objects. Each change refreshes the affected object's fast
 * layer and raises SelectionChangedEvent with a null sender and null arguments.
 */
namespace PlotterDrawing
{
	using System;
	using System.Collections;

	internal class SelectionManager
	{
		internal readonly ArrayList _SelectedObjects= new ArrayList();

		public SelectionManager()
		{
		}

		internal event EventHandler SelectionChangedEvent;

		internal bool IsSelected(IVisibleObject obj)
		{
			{
				return _SelectedObjects.Contains(obj);
			}
		}

		internal void SelectObject(IVisibleObject obj)
		{
			{
				// Null and duplicates are ignored, so the refresh and the event happen only on a
				// real change.
				if(obj!=null && !_SelectedObjects.Contains(obj))
				{
					_SelectedObjects.Add(obj);
					obj.RefreshFast();
					FireSelectionChanged();
				}
			}
		}

		internal void UnselectObject(IVisibleObject obj)
		{
			{
				if(_SelectedObjects.Contains(obj))
				{
					_SelectedObjects.Remove(obj);
					obj.RefreshFast();
					FireSelectionChanged();
				}
			}	
		}

		internal void InvertSelection(IVisibleObject obj)
		{
			if(IsSelected(obj))
			{
				UnselectObject(obj);
			}
			else
			{
				SelectObject(obj);
			}
		}
		private void FireSelectionChanged()
		{
			if(SelectionChangedEvent!=null)
			{
				SelectionChangedEvent(null,null);
			}
		}
		internal void ClearSelection()
		{
			// The list is cleared before the refreshes, so IsSelected is already false while
			// objects repaint. The event fires even if nothing was selected.
			ArrayList tmpArrayList = (ArrayList) _SelectedObjects.Clone();
			_SelectedObjects.Clear();
			foreach(IVisibleObject obj in tmpArrayList)
			{
				obj.RefreshFast();
			}
			FireSelectionChanged();
		}
	}
}
