/*
 * An editable chart object for an image drawing. The data location is converted to a screen point,
 * and the image is drawn in a rectangle placed relative to that point by ImageOrigin. Hit testing,
 * the selection marks and the invalidation region all derive from that rectangle, and dragging
 * moves the whole image.
 */
using System;
using System.Drawing;
using ChartsFrameSet;

namespace PlotterDrawing
{
	internal class ImageImpl : EditableObject
	{
		protected ImageDrawing _Obj;

		private Point _ScrPoint;
		private HitTestResult _HitTestResult = HitTestResult.None;

		protected	ImageImpl() {	}

		protected DataPoint Pt 
		{
			get { return _Obj.Location; }
			set { _Obj.Location.Set(value); }
		}

		private Rectangle Rect
		{
			get
			{
				// A 30 by 30 box stands in when no image is set, so hit testing and the selection
				// marks still work.
				Size s = new Size(30,30);
				if (_Obj.Image != null)
				{
					s = _Obj.Image.Size;
				}

				Rectangle r = new Rectangle(_ScrPoint, s);
				// This shifts the rectangle so the ImageOrigin pixel sits on the anchor point.
				// Example: origin (15,15) centers a 30 by 30 box on it.
				r.Offset(-_Obj.ImageOrigin.X, -_Obj.ImageOrigin.Y);

				return r;
			}
		}

		protected override void OnAfterCreate()
		{
			_Obj = (ImageDrawing)Data;
		}

		protected override void OnConvertDataToScreen()
		{
			this._ScrPoint = ToScreen(Pt);
		}

		protected override void OnDraw()
		{
			Gr2.DrawImage(_Obj.Image, Rect, _Obj.BackgroundStyle, _Obj.RemapColors);
		}
		protected override void OnDrawSelection()
		{
			Graphics2.MarkType mark = IsEdited? Graphics2.MarkType.Dragging : Graphics2.MarkType.Normal;

			Rectangle rect = this.Rect;
			Gr2.DrawSelectionMark(
				new Point(rect.Left, rect.Top), mark);
			Gr2.DrawSelectionMark(
				new Point(rect.Left, rect.Bottom), mark);
			Gr2.DrawSelectionMark(
				new Point(rect.Right, rect.Top), mark);
			Gr2.DrawSelectionMark(
				new Point(rect.Right, rect.Bottom), mark);

		}
		protected override void OnVisualCreate(Point pt)
		{
			Pt = FromScreen(pt);
			_HitTestResult = HitTestResult.None;
		}
		protected override void OnDrag(Point pt, Size shift)
		{
			if (_HitTestResult == HitTestResult.All) 
			{
				// The image moves only if the last HitTest landed inside the rectangle; the new
				// point is the stored screen point plus the drag shift.
				Pt = FromScreen(_ScrPoint + shift);
			}
		}

		protected override Region GetScreenRegion()
		{
			Rectangle rect = this.Rect;
			// The region grows 10 px on each side, beyond the rectangle, so the corner selection
			// marks are included.
			rect.Inflate(10, 10);

			return new Region(rect);
		}

		protected override void  GetMinMaxValues(DateTime start, DateTime end, 
			ref double min, ref double max)
		{
			// Both bounds are set to the single value only when the point's time is in range;
			// otherwise min and max are left untouched.
			if (start <= Pt.Time && Pt.Time <= end)
			{
				max = min = Pt.Value;
			}
		}

		protected override HitTestResult HitTest(Point pt)
		{
			_HitTestResult = Rect.Contains(pt) ? HitTestResult.All : HitTestResult.None;
			return _HitTestResult;
		}


	}
}
