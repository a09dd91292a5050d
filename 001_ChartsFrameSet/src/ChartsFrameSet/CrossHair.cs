/*
 * Draws and erases a crosshair on a chart's fast layer. Set records the cursor point and which
 * lines are on, then asks the chart area to refresh two thin bands that cover both the previous
 * and the new line positions. The chart area's repaint is then expected to call Paint, which draws
 * the vertical line across the full height of the given rectangle and the horizontal line across
 * its full width. prevPt and Removed carry state between Set calls, so Set has to see every move
 * in order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	internal class CrossHair
	{
		Control _Parent;
		IYToScreen _YTransform;
		IChartArea _ChartArea;
		Pen _Pen = new Pen(Color.Black, 1.0f);
		Point _CrossHairPoint;
		bool _CrossVertical;
		bool _CrossHorizontal;

		public CrossHair(Control parent, IYToScreen yTransform, IChartArea chartArea)
		{
			_Parent = parent;
			_YTransform = yTransform;
			_ChartArea = chartArea;
		}

		internal void Paint(PaintEventArgs e, Rectangle rect, Color color)
		{
			_Pen.Color = color;
			if(_CrossVertical)
			{
				e.Graphics.DrawLine(_Pen, _CrossHairPoint.X, 0, _CrossHairPoint.X, rect.Height);
			}
			if(_CrossHorizontal)
			{
				e.Graphics.DrawLine(_Pen, 0, _CrossHairPoint.Y, rect.Width, _CrossHairPoint.Y);
			}
		}
		Point prevPt = new Point(0, 0);
		bool Removed = true;

		/// <summary>
		/// Returns the column band between the two X positions, widened by one pixel on each side
		/// and spanning the transform's screen height. For X values 10 and 30 it returns
		/// Rectangle(9, 0, 22, ScreenHeight).
		/// </summary>
		Rectangle GetVerticalRect(Point pt1, Point pt2)
		{
			int left = pt1.X;
			int right = pt2.X;
			if(left > right)
			{
				int n = left;
				left = right;
				right = n;
			}
			return new Rectangle(left - 1, 0, right - left + 2, _YTransform.ScreenHeight);
		}
		/// <summary>
		/// Returns the horizontal counterpart: the row band between the two Y positions, widened by
		/// one pixel and spanning the parent's width. For Y values 40 and 50 it returns
		/// Rectangle(0, 39, Width, 12).
		/// </summary>
		Rectangle GetHorizontalRect(Point pt1, Point pt2)
		{
			int top = pt1.Y;
			int bottom = pt2.Y;
			if(top > bottom)
			{
				int m = top;
				top = bottom;
				bottom = m;
			}
			return new Rectangle(0, top - 1, _Parent.Width, bottom - top + 2);
		}

		internal void Set(Point pt, bool vertical, bool horizontal)
		{
			_CrossHairPoint = pt;
			_CrossHorizontal = horizontal;
			_CrossVertical = vertical;
			Point ptErase = pt;
			// When both lines are turned off, only the last drawn position needs erasing, and a
			// repeated "off" call returns early.
			if(!vertical && !horizontal)
			{
				if(Removed) return; // we already clearead it
				ptErase = prevPt;
				Removed = true;
			}
			else
			{
				Removed = false;
			}
			Region verticalRegion = new Region(GetVerticalRect(ptErase, prevPt));
			Region horizontalRegion = new Region(GetHorizontalRect(ptErase, prevPt));
			// prevPt has to be updated after both bands are built, because each band covers the
			// old position and the new one.
			prevPt = pt;
			//Про Invalidate не работает.
			_ChartArea.RefreshFastLayer(horizontalRegion);
			_ChartArea.RefreshFastLayer(verticalRegion);
		}
	}
}
