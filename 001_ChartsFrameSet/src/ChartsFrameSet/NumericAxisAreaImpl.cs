using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Windows.Forms;


namespace ChartsFrameSet
{
	internal class NumericAxisAreaImpl : XAxisArea.IXAxisAreaImpl
	{
		Control _Parent;

		internal NumericXToScreenTransform _Transform;
		NumericAxisPaint _NumericAxisPaint = new NumericAxisPaint();


		private double _CapturedPoint;

		double _MinDragRange = double.MinValue;
		double _MaxDragRange = double.MaxValue;

		internal NumericAxisAreaImpl(Control parent)
		{
			_Parent = parent;
			_Transform = new NumericXToScreenTransform();

			_NumericAxisPaint.Init(this._Transform, _Parent.Height);
		}

		public BaseXTransform Transform
		{
			get { return _Transform; }
		}

		public void BeginDrag(int x)
		{
			// This stores the axis value under the pointer, and the axis is then stretched so that
			// this value follows the pointer.
			_CapturedPoint = this._Transform.ScreenToX(x);
		}
		public void OnDragCapturePointTo(int screenX, bool IsLeftDrag)
		{
			_Transform.ScreenToX(screenX);
				
			if (IsLeftDrag)
			{
				// A left-side drag keeps MaxX fixed and rescales so the captured value sits at
				// screenX. The distance to the right edge is kept at one pixel or more.
				int lastScreen = _Parent.Width-screenX;
				if (lastScreen < 1) lastScreen = 1;
				double lastRange = _Transform.MaxX - _CapturedPoint;
				double newRange = _Parent.Width * lastRange / lastScreen;
				double allowedRange = _Transform.MaxX - _MinDragRange;

				// The range is clamped so that MinX never goes below _MinDragRange.
				if (newRange >= allowedRange) _Transform.MinX = _MinDragRange;
				else _Transform.MinX = _Transform.MaxX - newRange;
				
			}
			else
			{
				int lastScreen = screenX;
				if (lastScreen < 1) lastScreen = 1;
				double lastRange = _CapturedPoint - _Transform.MinX;
				// A right-side drag keeps MinX fixed. The distance to the left edge is kept at one pixel or more.
				double newRange = _Parent.Width * lastRange / lastScreen;
				double allowedRange = _MaxDragRange - _Transform.MinX;

				if (newRange >= allowedRange) _Transform.MaxX = _MaxDragRange;
				else _Transform.MaxX = _Transform.MinX + newRange;

			}

		}

		public void Draw(System.Drawing.Graphics g, Rectangle clipRect)
		{
			// The area is filled even when the transform is empty, so the clip region is always
			// painted.
			g.FillRectangle(System.Drawing.Brushes.Green, clipRect);
			if (_Transform == null || _Transform.Empty) return;

			_NumericAxisPaint.Draw(g);
		}

		public void GetMarks(Graphics g, out ArrayList Marks1, out ArrayList Marks2)
		{
			Marks1 = null;
			Marks2 = null;

			Marks1 = _NumericAxisPaint.CalculateMarks(g);

			Marks2 = null;

		}
	}
}
