/*
 * Editable rectangle drawing defined by two opposite data points. Each conversion to screen builds
 * four corner points and a normalized bounding rectangle. Hit testing checks the corners first,
 * then the edges. Dragging a corner or the whole shape writes new data points back through
 * SetPoints, which subclasses can override together with P1 and P2.
 */
using System;
using System.Drawing;

namespace PlotterDrawing
{
	internal class RectangleImpl : PointsEditableObject
	{
		protected RectangleDrawing _Obj;
		protected Point[] _Pts; 
		protected Rectangle _Rect = new Rectangle();

		protected RectangleImpl()
		{
		}

		protected override void OnAfterCreate()
		{
			_Obj = (RectangleDrawing) Data;
		}

		protected override void OnConvertDataToScreen()
		{
			// Corners are stored in the order P1, (P1.X,P2.Y), P2, (P2.X,P1.Y), so corners 0 and 2
			// are the defining points and 1 and 3 are derived.
			_Pts = new Point[4];
			Point p1 = _Pts[0] = ToScreen(P1);
			Point p2 = _Pts[2] = ToScreen(P2);
			_Pts[1] = new Point(_Pts[0].X, _Pts[2].Y);
			_Pts[3] = new Point(_Pts[2].X, _Pts[0].Y);
			p1 = _Pts[0];
			p2 = _Pts[2];
			_Rect.X = Math.Min(p1.X,p2.X);
			_Rect.Y = Math.Min(p1.Y,p2.Y);
			// Adding 1 makes the size inclusive: corners at x=14 and x=10 give X=10 and Width=5,
			// whichever point lies on the left.
			_Rect.Width = Math.Max(p1.X,p2.X) - _Rect.X + 1;
			_Rect.Height = Math.Max(p1.Y,p2.Y) - _Rect.Y + 1;

		}

		protected virtual void SetPoints(DataPoint dp1, DataPoint dp2)
		{
			_Obj.Location.Point1.Set(dp1);
			_Obj.Location.Point2.Set(dp2);

		}
		protected virtual DataPoint P1
		{
			get
			{
				return _Obj.Location.Point1;
			}
		}

		protected virtual DataPoint P2
		{
			get
			{
				return _Obj.Location.Point2;
			}
		}

		protected override void OnDraw()
		{
			Gr2.DrawRectangle(_Rect, _Obj.Style, IsEdited);
		}

		protected override void OnDrawSelection()
		{
			DrawSelection( _Pts);
			Gr2.DrawRectOutOfScreenSelection( _Rect);
		}

		protected override HitTestResult HitTest(Point pt)
		{
			int spread = 3;
	
			HitTestPoints(_Pts, pt);
			// Edges are tested only when no corner was hit. Edge i joins corner i to corner (i+1)
			// mod 4, with a tolerance of 3 plus half the pen width.
			if (_HitTestResult == HitTestResult.None)
				for (int i = 0; i < _Pts.Length; i++)
					if 
						(
							GeometricFuncs.HitTestLine
							(
								pt, _Pts[i], _Pts[(i + 1) % 4], spread + _Obj.Style.Width / 2, false
							)
						)
					{
						_HitTestResult = HitTestResult.All;
						break;
					}
					
			return _HitTestResult;
		}

		protected override void OnDrag(Point pt, Size shift)
		{
			DataPoint hitPt = FromScreen(pt);

			if (_HitTestResult == HitTestResult.Point)
			{
				DataPoint p1 = new DataPoint(P1);
				DataPoint p2 = new DataPoint(P2);
				// Corner 1 shows P2's value and P1's time, so dragging it moves exactly those two
				// fields; corner 3 is the mirror case.
				switch (_HitPointNumber)
				{
					case 0:
						p1 = hitPt;
						break;
					case 1:
						p2.Value = hitPt.Value;
						p1.Time = hitPt.Time;
						break;
					case 2:
						p2 = hitPt;
						break;
					case 3:
						p1.Value = hitPt.Value;
						p2.Time = hitPt.Time;
						break;
				}
				SetPoints(p1, p2);
			}
			else if (_HitTestResult == HitTestResult.All)
			{
				// A whole-shape drag shifts both defining corners by the same screen offset and
				// converts them back to data.
				SetPoints(FromScreen(_Pts[0] + shift), FromScreen(_Pts[2] + shift));
			}
		}

		protected override Region GetScreenRegion()
		{
			Rectangle rc = _Rect;
			// Inflating by 4 plus the pen width on each side keeps a thick outline and the
			// selection marks inside the returned region.
			rc.Inflate(4 + _Obj.Style.Width, 4 + _Obj.Style.Width);
			return new Region(rc);
		}

		protected override void OnVisualCreate(Point pt)
		{
			DataPoint dp = FromScreen(pt);
			SetPoints(dp, dp);
			_HitTestResult = HitTestResult.Point;
			// A new rectangle starts at zero size at the click, with corner 2 already hit, so the
			// following drag moves P2 while P1 stays put.
			_HitPointNumber = 2;
		}

		protected override void GetMinMaxValues(DateTime start, DateTime end, ref double min, ref double max)
		{
			// min and max are overwritten with the rectangle's value range only when either
			// defining time lies within [start, end]; otherwise they are left unchanged.
			if ((start <= P1.Time && P1.Time <= end) || (start <= P2.Time && P2.Time <= end))
			{
				min = Math.Min(P1.Value, P2.Value);
				max = Math.Max(P1.Value, P2.Value);
			}
		}

		public override bool IsOutOfScreen
		{
			get
			{
				return Screen.IsOutOfScreenFast(new DataPoint[]{P1, P2});
			}
		}

	}
}
