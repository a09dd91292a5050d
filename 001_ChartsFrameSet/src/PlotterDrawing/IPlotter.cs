namespace PlotterDrawing
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using ChartsFrameSet;

	/// <summary>
	/// Обеспечивает полотно для рисования объектов графика
	/// <seealso cref="IPlotterFrame"/>
	/// Работает как контейнер для набора IPlotterFrame, который можно выполнять
	/// многие операции на всех рамках.
	/// Плоттер предоставляет свои объекты-рамки в том же порядке,
	/// их фреймы предоставляются IFrameSet интерфейсом.
	/// </summary>
	public interface IPlotter
	{
		/// <summary>
		/// Frames are given in the same order as the frame set's frames.
		/// </summary>
		IPlotterFrame GetFrame(int IndexFromTop);

		/// <summary>
		/// The chart data behind the current selection.
		/// </summary>
		ChartDrawing[] SelectedObjects
		{
			get;
		}

		IPlotterCallback CallBack
		{
			set;get;
		}

		bool	MouseHandlingEnabled
		{
			get;set;
		}

		/// <summary>
		/// Sets the cursor shown by the plotter.
		/// </summary>
		void SetCursor(Cursor cursor);

		bool RefreshSuspended
		{
			get;set;
		}
	}

	/// <summary>
	/// Обеспечивает вывод IPlotterFrame.
	/// Frame обеспечивает контейнер для списка объектов ChartDrawing
	/// </summary>
	public interface IPlotterFrame
	{
		/// <summary>
		/// Добавляет ChartDrawing к кадру
		/// </summary>
		/// <param name="chartObj"></param>
		void Add(ChartDrawing chartObj);

		/// <summary>
		/// Удаляет ChartDrawing из фрейма
		/// </summary>
		/// <param name="chartObj"></param>
		void Remove(ChartDrawing chartObj);

		/// <summary>
		/// Removes every object in the frame.
		/// </summary>
		void RemoveAll();

		/// <summary>
		/// Возвращает все ChartDrawings
		/// </summary>
		ChartDrawing[] Objects
		{
			get;
		}

		/// <summary>
		/// Предотвращает рисование плоттера фрейма, при значении true.
		/// Вызывает перерисовку при значении false
		/// </summary>
		bool RefreshSuspended
		{
			get;set;
		}

		/// <summary>
		/// Fits the vertical range to the frame's objects with a 2% margin; nothing changes when
		/// their range is empty.
		/// </summary>
		void AutoRescaleYAxis();

		/// <summary>
		/// Position of the frame from the top.
		/// </summary>
		int Index
		{
			get;
		}

		/// <summary>
		/// Adds the object at the click point; editable objects are built by the following drags
		/// and others end their edit at once.
		/// </summary>
		void AddEdit(ChartDrawing chartObj, Point pt);
	}


	/// <summary>
	/// Used to notify calling app of Plotter events
	/// </summary>
	public interface IPlotterCallback
	{
		/// <summary>
		/// Raised whenever the shared selection changes.
		/// </summary>
		void SelectionChanged();
		/// <summary>
		/// Raised when creating or editing an object ends.
		/// </summary>
		void ObjectEndEdit(IPlotterFrame frame, ChartDrawing obj);
		/// <summary>
		/// Receives clicks the object editor did not take.
		/// </summary>
		void UnhandledMouseDown(IPlotterFrame frame, MouseEventArgs mea);
		void OpenProperties();
	}

	/// <summary>
	/// Owns what the frames share: the selection, the callback and the auto scale flag.
	/// </summary>
	internal interface IPlotterFramesContainer
	{
		/// <summary>
		/// Gives the plotter frame for a frame of the frame set.
		/// </summary>
		IPlotterFrame GetPlotterFrame(IFrame frame);

		void UnhandledMouseDown(object sender, MouseEventArgs e);

		SelectionManager SelectionManager
		{
			get;
		}

		IPlotterCallback CallBack
		{
			get;
		}

		/// <summary>
		/// Read by each frame before rescaling itself.
		/// </summary>
		bool YAutoScale
		{
			get;
		}

		bool RefreshSuspended
		{
			get;set;
		}
	}
}
