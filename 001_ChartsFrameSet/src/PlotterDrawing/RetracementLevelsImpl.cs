/*
 * An editable retracement object built on the trend line base. The two anchor points come from the
 * base, and each level fraction is mapped to a screen Y between them. Drawing adds a horizontal
 * line and a percentage label per level. Hit testing first tries the base, then horizontal bands
 * around each level, and dragging keeps P1 to the left of P2.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ChartsFrameSet;

namespace PlotterDrawing
{
	internal class RetracementLevelsImpl : TrendLineBaseImpl
	{
		private int[] _Levels; 

		private new RetracementDrawing _RetracementData
		{
			get { return (RetracementDrawing)Data; }
		}

		protected RetracementLevelsImpl()
		{
		}
		
		protected override void OnAfterCreate()
		{
			_Line = new LineDrawing();
			_Line.Style.Color = Color.Gray;
			_Line.Location = _RetracementData.Location;
		}

		protected override void OnConvertDataToScreen()
		{
			base.OnConvertDataToScreen();

			_Levels = new int[_RetracementData.Levels.Length];
			for(int i = 0; i< _RetracementData.Levels.Length; i++)
			{
				// Level 0 falls on P2 and level 1 on P1. Example: P1.Y 100, P2.Y 300 and level
				// 0.382 give 300 - 200*0.382 = 223.6, truncated to 223.
				_Levels[i] = (int)(_P2.Y - (_P2.Y - _P1.Y)*_RetracementData.Levels[i]);
			}

		}

		protected override void OnDraw()
		{
			RetracementLevelsStyle style = _RetracementData.Style;
			double[] levels = _RetracementData.Levels;
			LineStyle ls = new LineStyle(IsEdited ? Gr2.ContrastColor : style.Color, style.Width);
			
			for(int i = 0; i< _Levels.Length; i++)
			{
				// Level text
				string s = (levels[i]*100.0).ToString() + "%";
				// Level Line
				int y = _Levels[i];
		
				// Levels 0 and 1 lie on the anchors and are drawn solid; all others are dashed.
				ls.DashStyle = levels[i] == 0 || levels[i] == 1 ? DashStyle.Solid : DashStyle.Dash;

				// Level line
				Point sp1 = new Point(this._P1.X, y);
				Point sp2 = new Point(this._P2.X, y);
				Gr2.DrawLine(sp1, sp2, ls, IsEdited);

				// Level text
				Point tp2 = new Point(this._P1.X, y);
				Rectangle sPos = Gr2.MeasureString(s, style.TextStyle.Font, tp2, StringAlignment.Far, StringAlignment.Center);
				Gr2.DrawString(s, sPos, style.TextStyle, IsEdited, false);
			}

		}
		protected override void OnDrawSelection()
		{
			// The helper line is drawn in the contrast color before the base selection marks and
			// the out-of-screen level marks.
			_Line.Style.Color = Gr2.ContrastColor;
			base.OnDraw();
			base.OnDrawSelection();
			for(int i = 0; i< _Levels.Length; i++)
			{
				Gr2.DrawLineOutOfScreenSelection(
					new Point(_P1.X, _Levels[i]), new Point(_P2.X, _Levels[i]),
					false);

			}

		}

		protected override  HitTestResult HitTest(Point pt)
		{
			HitTestResult res = base.HitTest (pt);
			if (res != HitTestResult.None) return res;
			
			// The tolerance is 4 px plus half the line width. Example: width 3 gives 4+1 = 5 px.
			int aperture = 4;

			for(int i = 0; i< _Levels.Length; i++)
			{
				int Y = _Levels[i];

				int x1, x2;
				if (_P1.X <= _P2.X)
				{
					x1 = _P1.X;
					x2 = _P2.X;
				}
				else
				{
					x1 = _P2.X;
					x2 = _P1.X;
				}
				if (Math.Abs(pt.Y -Y) <= aperture + _RetracementData.Style.Width/2 && x1 < pt.X && pt.X < x2)
				{
					_HitTestResult = HitTestResult.All;
					break;
				}
			}
			return _HitTestResult;
		}
		protected override  void OnDrag(Point pt, Size shift)
		{
			base.OnDrag (pt, shift);

			// The anchors are swapped so P1 stays on the left, and the hit point number is swapped
			// with them so the drag keeps moving the same on-screen handle.
			if (_P1.X > _P2.X) 
			{
				DataPoint d1 = P1;
				DataPoint d2 = P2;
				P1 = d2;
				P2 = d1;

				if (_HitPointNumber == 0) _HitPointNumber = 1;
				else if (_HitPointNumber == 1) _HitPointNumber = 0;
			}


		}
		protected override Region GetScreenRegion()
		{
			return null;
		}

		protected override void OnVisualCreate(Point pt)
		{
			base.OnVisualCreate (pt);
			// Creation continues with point 0 as the hit point, after the base has placed the
			// object.
			_HitPointNumber = 0;
		}
		public override MenuItem[] MenuItems
		{
			get
			{
				return null;
			}
		}

	}
}
