namespace ChartsFrameSet
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Lets a control give input focus back once it is done.
	/// </summary>
	internal interface IFocusReturn
	{
		void ProcessReturnFocus();
	}

	/// <summary>
	///	Интерфейс курсора отображения координат
	/// </summary>
	public interface ICoordinateCursor
	{
		bool CrossVisible
		{
			get;
			set;
		}

		bool LabelsVisible
		{
			get;
			set;

		}
	}

	/// <summary>
	/// Used inside the component to move the coordinate cursor and report its position to the
	/// clients.
	/// </summary>
	internal interface ICoordinateCursorInternal: ICoordinateCursor
	{
		Point Location
		{
			get;
		}

		/// <summary>
		///	Элемент управления, который последним переместил курсор координат.
		///	Используется клиентами для пересчёта координат курсора
		///	в их систему координат.
		/// </summary>
		Control LastControl
		{
			get;
		}
	
		/// <summary>
		/// The control that moves the cursor becomes LastControl.
		/// </summary>
		void Move(Point pt, Control curentControl);

		event EventHandler Changed;
	}


}
