namespace ChartsFrameSet
{
	using System;
	using System.Windows.Forms;

	
	/// <summary>
	/// Hosts the frame controls in top-to-bottom order.
	/// </summary>
	internal interface IFramesContainer
	{
		/// <summary>
		/// Positions are counted from 0 at the top, as in IFramesCollection.
		/// </summary>
		void AddFrame(int PositionFromTop, Control c);
	
		void RemoveFrame(int PositionFromTop);

		System.Collections.ArrayList FrameControls
		{
			get;
		}

		event EventHandler FrameRemoved, FrameAdded;
	}

	/// <summary>
	/// Items use this to ask their container to close, maximize, drag or swap them.
	/// </summary>
	internal interface IFramesContainerCallback
	{
		void CloseFrame(IFramesContainerItem frame);

		void MaximizeFrame(IFramesContainerItem frame);

		void BeginDrag(IFramesContainerItem frame, Cursor cursor);

		/// <summary>
		/// Exchanges the places of two items.
		/// </summary>
		void ExchangeFrames(IFramesContainerItem frame1, IFramesContainerItem frame2);
	}

	/// <summary>
	/// One frame as seen by its container, with its splitter, index and size.
	/// </summary>
	internal interface IFramesContainerItem
	{
		IFramesContainerCallback Container
		{
			get;set;
		}

		bool Maximized
		{
			get; set;
		}
		
		double RelativeHeight{get;set;}

		/// <summary>
		/// Вызывается, когда объект перетаскивается на другой
		/// </summary>
		/// <param name="draggedTo">Объект, на который был перетащен этот объект</param>
		void EndDrag(IFramesContainerItem draggedTo);

		/// <summary>
		///	Разделитель, относящийся к элементу
		/// </summary>
		Splitter Splitter
		{
			get;
		}

		/// <summary>
		/// Position of the item from the top, counted from 0.
		/// </summary>
		int index
		{
			get;set;
		}

		/// <summary>
		/// Set when this item is the only frame in the container.
		/// </summary>
		bool IsSingleFrame
		{
			get; set;
		}
	}
}
