/*
 * Serializable snapshots of a frame set and of each of its frames. The set snapshot holds the time
 * range, maximized frame, autoscale, cursor and time-mode flags, and X-axis colors. Each frame
 * snapshot holds colors, title-bar and grid settings, a relative height and a Y range.
 */
using System;
using System.Drawing;

namespace ChartsFrameSet
{
	[Serializable]
	public class FrameSetState
	{
		public FrameState[] Frames;
		public DateTime MaxTime;
		public DateTime MinTime;
		public int MaximizedFrameIndex;
		public bool YAutoScale;
		public bool CursorCrossVisible;
		public bool CursorLabelsVisible;
		public bool TimeMode;
	 
		public AxisColors XAxisColors;

		public FrameSetState()
		{
		}
	}

	[Serializable]
	public class FrameState
	{
		public Color BackColor;

		public bool TitleBarVisible;
		public int TitleBarHeight;
		public double FrameRelativeHeight;

		public Color TimeGridColor;
		public bool TimeGridVisible;

		public Color YGridColor;
		public bool YGridVisible;

		public double MaxYValue;
		public double MinYValue;
		
		public AxisColors YAxisColors;
	
		public FrameState()
		{
		}
	}
}
