namespace ChartsFrameSet
{
	using System.Windows.Forms;

	// определяет, должна ли область отображения выводить дополнительный слой, который будет быстро обновляться
	public enum FastLayerMode	{Enabled, Disabled, Auto}


	/// <summary>
	/// Предоставляет функции рисования и прием событий мыши
	/// ChartArea реализует это.
	/// </summary>
	public interface IChartArea
	{
		/// <summary>
		/// Chooses whether the area keeps an extra, quickly refreshed layer; see FastLayerMode.
		/// </summary>
		FastLayerMode FastLayerMode
			{get;set;}

		void Refresh();
		/// <summary>
		/// Redraws only the fast layer inside the given region, leaving the main layer as it is.
		/// </summary>
		void RefreshFastLayer(System.Drawing.Region r);

		bool	RefreshSuspended
		{
			get;
			set;
		}

		Cursor Cursor
		{
			get;
			set;
		}
	
		System.Drawing.Color BackColor
		{
			set;
			get;
		}

		System.Drawing.Color ContrastColor
		{
			get;
		}

		IChartAreaCallBack ClientCallBack
		{
			get;
			set;
		}

		void ShowContextMenu(ContextMenu menu, System.Drawing.Point pos);
	}

	/// <summary>
	/// Implemented by a client of the chart area, which calls it for painting, mouse input and axis
	/// changes.
	/// </summary>
	public interface IChartAreaCallBack
	{
		void Draw(object sender, PaintEventArgs e);
		void DrawFastLayer(object sender, PaintEventArgs e);
		void MouseDown(object sender, MouseEventArgs me);
		void MouseMove(object sender, MouseEventArgs me);
		void MouseUp(object sender, MouseEventArgs me);

		/// <summary>
		/// Asks the client to fit the vertical range to its content.
		/// </summary>
		void AutoRescaleYAxis();
		void ScreenTransformChanged();
	}
}
