/*
 * Wraps a frames container as a frame collection: adding asks the factory for a new frame, sets
 * its relative height, clamps the insert position and hands it to the container as a Control.
 * Count, lookup and remove all read or forward to the container's FrameControls list, so the
 * container holds the only list of frames. The container's add and remove notifications are
 * relayed as this collection's events, with the sender cast to IFrame.
 */
using System;
using System.Collections ;
using System.Windows.Forms;

namespace ChartsFrameSet
{	
	/// <summary>
	/// To implement a generic collection of frames.
	/// </summary>
	internal class FramesCollectionImp : IFramesCollection 
	{
		IFramesContainer _FramesContainer;
		IFrameFactory _FrameFactory;

		public event FrameDelegate FrameAdded;
		public event FrameDelegate FrameRemoved;

		public FramesCollectionImp(IFrameFactory frameFactory, IFramesContainer framesContainer)
		{		
			_FrameFactory = frameFactory;
			_FramesContainer = framesContainer;
			
			_FramesContainer.FrameRemoved += new EventHandler(framesContainer1_FrameRemoved);
			_FramesContainer.FrameAdded += new EventHandler(framesContainer1_FrameAdded);
		}

		internal ArrayList List{get{return _FramesContainer.FrameControls;}}

		int IFramesCollection.Count
		{
			get {return _FramesContainer.FrameControls.Count;}
		}

		void IFramesCollection.Remove(int PositionFromTop)
		{
			_FramesContainer.RemoveFrame(PositionFromTop);
		}
		
		IFrame IFramesCollection.Add(int PositionFromTop, double RelativeHeight)
		{
			return AddChartFrame(PositionFromTop, RelativeHeight);
		}

		IFrame IFramesCollection.Get(int PositionFromTop)
		{
			ArrayList l = _FramesContainer.FrameControls;
			// A position at or past the end returns null instead of throwing; a negative position
			// reaches the ArrayList indexer, which throws.
			if (l.Count <= PositionFromTop)
				return null;
			else
				return _FramesContainer.FrameControls[PositionFromTop] as IFrame;
		}
		
		IFrame IFramesCollection.this[int PositionFromTop]
		{
			get { return((IFramesCollection)this).Get(PositionFromTop);}
		}

		IFrame AddChartFrame(int PositionFromTop, double RelativeHeight)
		{
			IFrameInternal f = _FrameFactory.CreateNewFrame();			
			(f as IFramesContainerItem).RelativeHeight = RelativeHeight;
			// The position is clamped into 0..Count. With 3 frames, -2 becomes 0 (top) and 7
			// becomes 3 (appended at the bottom).
			if (PositionFromTop < 0)
				PositionFromTop = 0;
			if (PositionFromTop > _FramesContainer.FrameControls.Count)
				PositionFromTop = _FramesContainer.FrameControls.Count;
			_FramesContainer.AddFrame(PositionFromTop, f as Control);			
			return f;
		}

		private void framesContainer1_FrameRemoved(object sender, EventArgs e)
		{
			// The event is relayed only when a handler is attached and the sender is not null; the
			// sender must implement IFrame or the cast throws.
			if(FrameRemoved!=null && sender!= null)
				FrameRemoved((IFrame)sender);
		}

		private void framesContainer1_FrameAdded(object sender, EventArgs e)
		{
			if(FrameAdded!=null && sender!= null)
				FrameAdded((IFrame)sender);
		}
	}
}
