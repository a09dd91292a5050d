namespace ChartsFrameSet
{
	using System;

	/// <summary>
	/// Описывает пересчет значений из логических в экранные
	/// </summary>
	public interface IYToScreen
	{
		/// <summary>
		/// Maps a value to a pixel row of the frame.
		/// </summary>
		int YToScreen(double val);

		/// <summary>
		/// Takes a screen coordinate as a double, so positions between pixels convert too.
		/// </summary>
		double ScreenToY(double scrVal);

		/// <summary>
		///	 диапазон по оси значений, видимый в системе координат.
		/// </summary>
		double MinY
		{
			get;
		}

		double MaxY
		{
			get;
		}

		/// <summary>
		/// Height in pixels of the area the range is mapped to.
		/// </summary>
		int ScreenHeight
		{
			get;
		}
	
		double Scale
		{
			get;
		}
	}

	/// <summary>
	/// A vertical axis mark placed at pixel row Y.
	/// </summary>
	internal struct YMark
	{
		public int Y;	
		public int Type;
		public string TxtLabel;
	}
}
