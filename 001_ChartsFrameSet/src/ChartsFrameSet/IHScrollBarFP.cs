namespace ChartsFrameSet
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Представляет горизонтальную полосу прокрутки, которая может отображаться во всю ширину
	/// </summary>
	internal interface IHScrollBarFP
	{
		/// <summary>
		/// When true, the scroll bar takes up the full width.
		/// </summary>
		bool FullScreen
		{
			get;set;
		}

		event EventHandler PositionChangedByUI;

		double RelativePosition
		{
			get;set;
		}

		/// <summary>
		/// Sets the visible window, given as left and right edges.
		/// </summary>
		void SetScrollWindow(double left, double right);
	}
}
