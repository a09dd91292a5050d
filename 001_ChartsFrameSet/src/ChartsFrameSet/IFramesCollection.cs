namespace ChartsFrameSet
{
	using System.Windows.Forms;

	/// <summary>
	/// Обеспечивает управление набором рамок с диаграммами
	/// </summary>
	public interface IFramesCollection
	{
		/// <summary>
		/// добавляет кадр
		/// </summary>
		/// <param name="PositionFromTop">позиция, начиная с 0</param>
		/// <param name="RelativeHeight">относительная высота кадра</param>
		IFrame Add(int PositionFromTop, double RelativeHeight);

		/// <summary>
		/// Positions count from 0 at the top.
		/// </summary>
		void Remove(int PositionFromTop);

		int Count
		{
			get;
		}

		IFrame Get(int PositionFromTop);

		IFrame this[int PositionFromTop]
		{
			get;
		}
	
		/// <summary>
		/// Raised when a frame is added, with the new frame passed to handlers.
		/// </summary>
		event FrameDelegate FrameAdded;

		event FrameDelegate FrameRemoved;
	}
}
