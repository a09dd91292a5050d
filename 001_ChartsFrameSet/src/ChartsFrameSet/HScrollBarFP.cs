using System;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// Provides UI slider responsible for scorolling the chart.
	/// </summary>
	internal class HScrollBarFP : HScrollBar, IHScrollBarFP
	{
		public HScrollBarFP()
		{
			this.ValueChanged += new EventHandler(HScrollBarFP_ValueChanged ); 
		}

		#region IHScrollBarFP implementation

		public event EventHandler PositionChangedByUI;

		/// <summary>
		/// returns current relative scroollbar position
		/// int this case - current ScrollBar value divides by difference between ScrollBar's minimum and maximum.
		/// </summary>
		public double RelativePosition 
		{
			get
			{
				// Value can only reach Maximum - LargeChange + 1, so this is the reachable range.
				// Example: Minimum 0, Maximum 99, LargeChange 10 gives 90, and Value 45 reads as
				// 0.5.
				double max = Maximum - Minimum - LargeChange + 1;
				// The thumb fills the whole track, so the position reports as the end.
				if (max == 0)
					return 1;
				else
					return (Value - Minimum) / max;
			}
			set
			{
				// Blocks PositionChangedByUI so that setting Value from code is not reported as
				// user scrolling.
				ScrollHandlerEnabled = false;

				double max = Maximum - Minimum - LargeChange + 1;
				double pos = value * max;
				if (pos > Maximum) 
					pos = Maximum;
				if (pos < Minimum) 
					pos = Minimum;
				Value = (int)Math.Round(Minimum + pos);

				ScrollHandlerEnabled = true;
			}
		}

		public void SetScrollWindow(double left, double right)
		{
			SetWinWidth(right - left);
			// A window that covers the whole range leaves nothing to scroll, and the division
			// below would be by zero.
			if (1 - (right - left) == 0)
				return;
			// Example: left 0.25 with width 0.5 gives 0.25 / 0.5 = 0.5.
			RelativePosition = left / (1 - (right - left));
		}

		public bool FullScreen
		{
			get
			{
				return !this.Enabled;
			}
			set
			{
				// Any assigned value widens the window to the full range.
				SetWinWidth(1);
			}
		}
		#endregion

		private bool ScrollHandlerEnabled = true;

		private void SetWinWidth(double winWidth)
		{
			ScrollHandlerEnabled = false;

			// Read before LargeChange changes so the same relative position can be restored
			// afterwards.
			double lastPosition = RelativePosition;
			double prevWinWidth = LargeChange / (double) (Maximum - Minimum + 1);

			//	This is a trick which prevents scrollbar elements appearence when
			//		a user decreases the chart's width when he stays at the end of the timeline
			if (prevWinWidth == 1)
			{
				lastPosition = 1;
			}

			// Example: width 0.2 on Minimum 0, Maximum 99 gives LargeChange 20.
			LargeChange = (int)Math.Round(winWidth * (Maximum - Minimum + 1));
			
			RelativePosition = lastPosition;

			// The scrollbar is disabled once the thumb covers everything. FullScreen reads this
			// state.
			Enabled = LargeChange < Maximum + 1;

			ScrollHandlerEnabled = true;
		}

		private void HScrollBarFP_ValueChanged(object sender, EventArgs e)
		{
			if (ScrollHandlerEnabled)
				if (PositionChangedByUI != null)
					PositionChangedByUI(this, null);
		}
	}
}
