/*
 * Connects ChartDrawing data objects to their on-screen counterparts. AttachableObject creates the
 * counterpart class named by the data type's Implementation attribute, subscribes to the data's
 * change event, and holds the screen transform and the container. VisibleObject adds drawing and
 * hit testing around a dirty flag: screen data is recomputed through OnConvertDataToScreen only
 * after the transform or the data changed. EditableObject adds creation and dragging. Ending a
 * drag fires the data's change event, which comes back through OnDataChanged to mark the object
 * dirty and refresh the container.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

namespace PlotterDrawing
{
	internal abstract class AttachableObject : IAttachable
	{
		private ChartDrawing _Data;
		protected ScreenTransform Screen;
		protected IVisibleObjectsContainer _Container;

		protected AttachableObject()
		{
		}

		public ChartDrawing Data {get{return _Data;}}

		public IVisibleObjectsContainer Container {get{return _Container;}}

		protected virtual void	OnDataChanged()
		{
		}

		protected virtual void OnAfterCreate()
		{
		}

		/// <summary>
		/// Screen and the container are set before OnAfterCreate so that overrides can use them.
		/// </summary>
		internal static AttachableObject CreateAssociatedInstance(ChartDrawing chartObj, ScreenTransform st, IVisibleObjectsContainer container)
		{
			AttachableObject avo = CreateInstance(chartObj);
			avo.Screen = st;
			avo._Container = container;
			avo.OnAfterCreate();
			return avo;
		}

		internal static Type GetImplementationType(ChartDrawing chartObj)
		{
			// Inherited attributes count too; zero matches or several matches give null.
			ImplementationAttribute[] attrs = (ImplementationAttribute[])chartObj.GetType().GetCustomAttributes(typeof(ImplementationAttribute), true);
			if (attrs.Length != 1) 
				return null;
			return attrs[0].ImplementationType;
		}

		private static AttachableObject CreateInstance(ChartDrawing chartObj)
		{
			Type implType = GetImplementationType(chartObj);
			if (implType == null)
				return null;
			// Non-public constructors are allowed, so an implementation class only needs a
			// parameterless constructor of any access level.
			AttachableObject avo = Activator.CreateInstance(implType, true) as AttachableObject;
			avo.AttachChartDrawing(chartObj);
			return avo;
		}

		private void AttachChartDrawing(ChartDrawing cobj)
		{
			((IAttachable)this).Detach();
			_Data = cobj;
			_Data.ChangedEvent += new EventHandler(_Data_ChangedEvent);
		}

		void IAttachable.Detach()
		{
			_Container = null;
			if (_Data != null)
			{
				// A new delegate for the same method and instance compares equal, so this removes
				// the handler added in AttachChartDrawing.
				_Data.ChangedEvent -= new EventHandler(_Data_ChangedEvent);
				_Data = null;
			}
		}

		private void _Data_ChangedEvent(object sender, EventArgs e)
		{
			OnDataChanged();		
		}

	}

	internal abstract class VisibleObject : AttachableObject, IVisibleObject
	{
		protected Graphics Gr;
		protected Graphics2 Gr2 = new Graphics2();
		/// <summary>
		/// Starts true so the first draw or hit test computes screen data.
		/// </summary>
		private bool _ToScreenTransformChanged = true;

		protected VisibleObject()
		{
		}

		#region абстракция отрисовки

		protected abstract void OnDraw();

		// Для определения объекта под указанной точкой
		protected abstract HitTestResult HitTest(Point pt);

		// можно рисовать выделение объекта, перетаскиваемый объект и т.д.
		protected abstract void OnDrawSelection();

		// при перетаскивании и  т.д. не балуем графику
		protected virtual Region GetScreenRegion()
		{
			return null;
		}

		#endregion


		#region доп. события
		// обновить кэшированные данные для экранных координат и т.д.
		protected virtual void OnConvertDataToScreen()
		{
		}

		// Для плавной прокрутки графика важна определенность объектов, расположенных вне экрана
		public virtual bool IsOutOfScreen
		{
			get {return false;}
		}

		protected virtual void GetMinMaxValues(DateTime start, DateTime end, ref double min, ref double max)
		{
		}

		#endregion


		void IVisibleObject.Draw(Graphics g)
		{
			Gr = g;
			// Gr and Gr2 are set only for the duration of this call and are cleared afterwards.
			Gr2.Set(g, Screen.Rect, _Container.ContrastColor);
			ConvertDataIfChanged();
			OnDraw();
			Gr2.Clear();
			Gr = null;
		}
		
		/// <summary>
		/// The fast layer redraws the object only while it is being edited, then draws its
		/// selection if it is selected.
		/// </summary>
		void IVisibleObject.DrawFastLayer(Graphics g)
		{
			Gr = g;
			Gr2.Set(g, Screen.Rect, _Container.ContrastColor);
			IEditableObject eo = this as IEditableObject;
			if (eo != null && eo.IsEdited)
			{
				ConvertDataIfChanged();
				OnDraw();
			}
			if (IsSelected)
			{
				ConvertDataIfChanged();
				OnDrawSelection();
			}
			Gr2.Clear();
			Gr = null;
		}

		HitTestResult IVisibleObject.HitTest(Point pt)
		{
			ConvertDataIfChanged();
			return HitTest(pt);
		}

		void IVisibleObject.GetMinMaxValues(out double min, out double max)
		{
			// Starting with inverted extremes lets overrides fold values in with min and max
			// comparisons. An object with no values returns MaxValue and MinValue unchanged.
			min = double.MaxValue;
			max = double.MinValue;
			GetMinMaxValues(Screen.MinXVal, Screen.MaxXVal, ref min, ref max);
		}

		void IVisibleObject.ToScreenTransformChanged()
		{
			_ToScreenTransformChanged = true;
		}
		
		protected void ConvertDataIfChanged()
		{
			if (_ToScreenTransformChanged == true)
			{
				_ToScreenTransformChanged = false;
				OnConvertDataToScreen();
			}
		}

		protected void SetDataChanged()
		{
			_ToScreenTransformChanged = true;
		}

		/// <summary>
		/// Without a container, as after Detach, nothing is refreshed.
		/// </summary>
		public void RefreshFast()
		{
			if (_Container == null)
				return;

			ConvertDataIfChanged();
			_Container.RefreshFast(GetScreenRegion());
		}

		protected bool IsSelected
		{
			get 
			{
				return _Container.IsSelected(this);
			}
		}

		protected DataPoint FromScreen(Point pt)
		{
			return new DataPoint(Screen.FromScreenX(pt.X), Screen.FromScreenY(pt.Y));
		}

		protected Point ToScreen(DataPoint dp)
		{
			return new Point(Screen.XToScreen(dp.Time), Screen.YToScreen(dp.Value));
		}

		/// <summary>
		/// Reached from the data's ChangedEvent: marks the screen data stale and repaints the
		/// container.
		/// </summary>
		protected override void OnDataChanged()
		{
			_ToScreenTransformChanged = true;
			if (_Container != null)
				_Container.Refresh();
		}

	}

	internal abstract class EditableObject : VisibleObject, IEditableObject
	{
		private bool _IsEdited = false;

		protected EditableObject()
		{
		}

		#region абстракция редактирования

		// Stat - Середина - конец создания
		protected virtual void OnVisualCreate(Point pt)
		{
		}

		/// <summary>
		/// Clears the edit state before firing, so the repaint triggered by the change event no
		/// longer draws the object as edited.
		/// </summary>
		public virtual void EndDrag()
		{
			_IsEdited = false;
			Data.FireChanged();
		}

		void IEditableObject.StartCreate(Point pt)
		{
			OnVisualCreate(pt);
			SetDataChanged();
		}

		/// <summary>
		/// Every call marks the object edited, and a zero shift stops there. Otherwise screen data
		/// is brought up to date before OnDrag and marked stale afterwards, so the next draw
		/// recomputes it from the moved data.
		/// </summary>
		public void Drag(Point pt, Size shift)
		{
			_IsEdited = true;
			if (shift.IsEmpty == false)
			{
				ConvertDataIfChanged();
				OnDrag(pt, shift);
				SetDataChanged();
			}
		}

		protected virtual void OnDrag(Point pt, Size shift)
		{
		}

		public bool IsEdited
		{
			get {return _IsEdited;}
		}

		public virtual MenuItem[] MenuItems
		{
			get {return null;}
		}
		#endregion
	}
}
