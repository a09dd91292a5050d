/*
 * Builds and handles the context menu for selected drawing objects. Items from a single selected
 * IEditableObject come first, then ordering, delete and properties commands. Each command handler
 * suspends refresh on the container, acts on every selected object through that object's own
 * container, then restores the earlier refresh flag.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace PlotterDrawing
{
	internal class ContextMenuProcess
	{
		private readonly IMouseEditorContainer _Container;

		public ContextMenuProcess(IMouseEditorContainer container)
		{
			_Container = container;
		}

		private void Refresh()
		{
			_Container.Refresh();
		}

		private ArrayList SelectedObjects
		{
			get
			{
				return _Container.SelectionManager._SelectedObjects;
			}
		}

		private ArrayList GObjects
		{
			get
			{
				return _Container.Objects._GObjects;
			}
		}

		//////////Context menus///////////////
		internal bool OpenObjectContextMenu (System.Drawing.Point pt)
		{
			// With nothing selected, no menu is shown and false tells the caller the click was not
			// used.
			if (SelectedObjects.Count <1)
				return false;

			ContextMenu mnu = new ContextMenu();

			// Object-specific items are offered only when exactly one object is selected, with a
			// separator after them when there are any.
			if (SelectedObjects.Count == 1)
			{
				MenuItem [] items1 = null;
				IEditableObject eo = SelectedObjects[0] as IEditableObject;
				if (eo != null)
				{
					items1 = eo.MenuItems;
				}
				if (items1 != null && items1.Length > 0)
				{
					mnu.MenuItems.AddRange (items1);
					mnu.MenuItems.Add ("-");
				}
			}
			mnu.MenuItems.Add("Bring To Front", new EventHandler(OnBringToFront));
			mnu.MenuItems.Add("Send To Back", new EventHandler(OnSendToBack));
			mnu.MenuItems.Add("-");
			mnu.MenuItems.Add("Delete", new EventHandler(OnDeleteClick));
			mnu.MenuItems.Add("Properties...", new EventHandler(OnOpenPropertyClick));
			_Container.ShowContextMenu (mnu, pt);
			return true;
		}
 
		private void OnSendToBack(object Sender, EventArgs e)
		{
			// The earlier flag is saved and restored rather than cleared, so an outer suspension
			// stays in force.
			bool oldSuspended = _Container.Container.RefreshSuspended;
			_Container.Container.RefreshSuspended = true;

			foreach (IVisibleObject vo in SelectedObjects)
			{
				IMouseEditorContainer container = vo.Container as IMouseEditorContainer;
				container.SendToBack (vo);
				container.Refresh ();
			}

			_Container.Container.RefreshSuspended = oldSuspended;
		}

		private void OnBringToFront(object Sender, EventArgs e)
		{
			bool oldSuspended = _Container.Container.RefreshSuspended;
			_Container.Container.RefreshSuspended = true;

			foreach (IVisibleObject vo in SelectedObjects)
			{
				IMouseEditorContainer container = vo.Container as IMouseEditorContainer;
				container.BringToFront (vo );
				container.Refresh ();
			}

			_Container.Container.RefreshSuspended = oldSuspended;
		}

		private void OnDeleteClick(object Sender, EventArgs e)
		{
			bool oldSuspended = _Container.Container.RefreshSuspended;
			_Container.Container.RefreshSuspended = true;

			// Iterates a copy because ArrayList enumeration throws if the list changes, and
			// removing objects may alter the selection.
			ArrayList selectionCopy = (ArrayList) SelectedObjects.Clone ();
			foreach (IVisibleObject vo in selectionCopy)
			{
				IMouseEditorContainer container = vo.Container as IMouseEditorContainer;
				container.Remove(vo.Data);
			}

			_Container.Container.RefreshSuspended = oldSuspended;
		}

		private void OnOpenPropertyClick(object Sender, EventArgs e)
		{
			_Container.PlotterCallback.OpenProperties();
		}
	}
}
