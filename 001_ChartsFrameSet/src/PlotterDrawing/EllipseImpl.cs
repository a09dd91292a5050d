/*
 * Edits and draws an ellipse on the chart by reusing the rectangle editing logic. The base class
 * works with two corner points, and this class translates them to and from the ellipse's stored
 * center and diameters. Drawing goes through a RectangleDrawing that carries the ellipse's style.
 * Hit testing accepts the control points or a band around the outline.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommonUtils;

namespace PlotterDrawing
{
	internal class EllipseImpl : RectangleImpl
	{
		private EllipseDrawing _Elipse;

		public EllipseImpl() : base()
		{
		}

		protected override void OnAfterCreate()
		{
			_Elipse = (EllipseDrawing)Data;

			// The base class operates on a RectangleDrawing, so one is made here that shares the
			// ellipse's style.
			this._Obj = new RectangleDrawing();
			_Obj.Style = _Elipse.Style;
		}

		protected override void SetPoints( DataPoint dp1, DataPoint dp2 )
		{
			EllipseLocation el = _Elipse.Location;
			// Corners become a center plus diameters; for example, values 10 and 30 give YDiameter
			// 20 and center 20. P1 and P2 reverse this, so a negative diameter still yields the
			// original corners.
			el.XDiameter = Screen.DiffDicks( dp1.Time, dp2.Time ); 
			el.Center.Time = Screen.AddTicks( dp1.Time, new TimeSpan( el.XDiameter.Ticks/2 ) );

			el.YDiameter = dp2.Value - dp1.Value;
			el.Center.Value = dp1.Value + el.YDiameter/2;
		}

		protected override DataPoint P1
		{
			get
			{
				EllipseLocation el = _Elipse.Location;
				DataPoint dp = new DataPoint();
				dp.Time = Screen.AddTicks( el.Center.Time, new TimeSpan( -el.XDiameter.Ticks/2 ) );
				dp.Value = el.Center.Value-el.YDiameter/2;
				return dp;
			}
		}

		protected override DataPoint P2
		{
			get
			{
				EllipseLocation el = _Elipse.Location;
				DataPoint dp = new DataPoint();
				dp.Time = Screen.AddTicks( el.Center.Time, new TimeSpan( el.XDiameter.Ticks/2 ) );
				dp.Value = el.Center.Value+el.YDiameter/2;
				return dp;
			}
		}

		protected override void OnDraw()
		{
			Gr2.DrawEllipse( _Rect, _Obj.Style, IsEdited );
		}

		protected override HitTestResult HitTest(Point pt)
		{
			int border = 4;

			this.HitTestPoints(this._Pts, pt);

			if(this._HitTestResult == HitTestResult.None)
			{
				//the center of the eclipse
				Point center = new Point( ( this._Pts[0].X + this._Pts[2].X)/2, (this._Pts[0].Y + this._Pts[2].Y)/2);
				// Half-width and half-height of the box, treating _Pts[0] and _Pts[2] as opposite
				// corners, then grown by border to give the outer edge of the hit band.
				Point diameters = new Point(System.Math.Abs(center.X - this._Pts[0].X), System.Math.Abs(center.Y - this._Pts[0].Y));
				diameters.Offset(border, border);
			
				if(GeometricFuncs.IsInsideEllipse( pt, center, diameters ) == true)
				{
					diameters.Offset(-2*border, -2*border);
					// The inner ellipse is the box shrunk by border, and a point between the outer
					// and inner ellipses hits. When both inner half-extents are under 2*border
					// (box half-extents under 12), the whole interior hits; for example, a 10 by 6
					// box accepts any point inside 14 by 10.
					if((diameters.X < 2 * border && diameters.Y < 2 * border) ||
						!GeometricFuncs.IsInsideEllipse( pt, center, diameters ))
					{
						this._HitTestResult = HitTestResult.All;
					}
				}
			}

			return this._HitTestResult;
		}
	}
}
