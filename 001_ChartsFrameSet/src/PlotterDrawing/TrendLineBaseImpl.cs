/*
 * Editable implementation of a two-point line. After creation it takes the LineDrawing from Data.
 * OnConvertDataToScreen caches both points in screen coordinates, and drawing, selection, hit
 * testing, region calculation and dragging all work from that cache. Hit testing checks the
 * endpoints first, then the line body, and the result decides whether a drag moves one point or
 * the whole line. An extended vertical line spans the full screen height, is never out of screen
 * and contributes no values to scaling.
 */
using System;
using System.Drawing;

namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for TrendLine.
	/// </summary>
	internal class TrendLineBaseImpl: PointsEditableObject
	{
		protected Point _P1;
		protected Point _P2;
		protected LineDrawing _Line;

		protected TrendLineBaseImpl() {}

		/// <summary>
		/// All members read _Line, so Data must be a LineDrawing by this point.
		/// </summary>
		protected override void OnAfterCreate()
		{
			_Line = (LineDrawing)Data;
		}
		#region Accessors
		protected DataPoint P1
		{
			get {return _Line.Location.Point1;}
			set {_Line.Location.Point1 = value;}
		}
		protected DataPoint P2
		{
			get {return _Line.Location.Point2;}
			set {_Line.Location.Point2 = value;}
		}
		#endregion Accessors
		protected override void OnConvertDataToScreen()
		{
			_P1 = ToScreen(_Line.Location.Point1);
			_P2 = ToScreen(_Line.Location.Point2);
		}
		protected override void OnDraw()
		{
			Point p1 = _P1;
			Point p2 = _P2;
			// An extended vertical line ignores its stored Y values and runs from the top of the
			// screen rectangle to its bottom.
			if(_Line.LineType == PlotterDrawing.LineType.Vertical
				&& _Line.Style.Extended) 
			{
				Rectangle rect = Screen.Rect;
				p1.Y = rect.Top;
				p2.Y = Screen.Rect.Bottom;
			}
			Gr2.DrawLine(p1, p2, _Line.Style, IsEdited);
		}

		protected override void OnDrawSelection()
		{
			DrawSelection(new Point[] {_P1, _P2});
			Point p1 = _P1;
			Point p2 = _P2;
			if(_Line.LineType == PlotterDrawing.LineType.Vertical
				&& _Line.Style.Extended) 
			{
				Rectangle rect = Screen.Rect;
				// Selection for an extended vertical line reaches 2 pixels beyond the screen
				// edges.
				p1.Y = rect.Top - 2;
				p2.Y = Screen.Rect.Bottom + 2;
			}
			Gr2.DrawLineOutOfScreenSelection(p1, p2, _Line.Style.Extended);
		}

		protected override HitTestResult HitTest(Point pt)
		{
			// Tolerance is 4 pixels plus half the line width in integer division. Width 3 gives 4
			// + 1 = 5 pixels.
			int num = 4;
			Point[] pts = new Point[] {_P1, _P2};
			// first check if we actually hit the points
			HitTestPoints(pts, pt);		
			if(_HitTestResult != HitTestResult.None) return _HitTestResult;
		
			// Extended vertical line spans the whole height (independent on scale)
			if(_Line.LineType == PlotterDrawing.LineType.Vertical
				&& _Line.Style.Extended	
				&& _P1.X < pt.X + num + _Line.Style.Width/2 
				&& pt.X - num - _Line.Style.Width/2 < _P1.X) 
			{
				_HitTestResult = HitTestResult.All;
				return _HitTestResult;
			}
			if(GeometricFuncs.HitTestLine(pt, _P1, _P2,
				num+_Line.Style.Width/2, _Line.Style.Extended))
			{
				_HitTestResult = HitTestResult.All;
			}
			return _HitTestResult;
		}

		protected override Region GetScreenRegion()
		{
			// The region covers the line plus 10×10 boxes around both endpoints, so the selection
			// handles are repainted too.
			Region reg = Gr2.GetLineRegion(_P1, _P2, _Line.Style);
			reg.Union(new Rectangle(_P1.X-5, _P1.Y-5, 10, 10));
			reg.Union(new Rectangle(_P2.X-5, _P2.Y-5, 10, 10));
			return reg;
		}

		protected override void OnDrag(Point pt, Size shift)
		{
			DataPoint pt1 = this.FromScreen(pt);
			LineType type = this._Line.LineType;
			// A trend line takes both time and value from the mouse. A vertical line takes only
			// the value, and a horizontal line only the time.
			bool vertical = type == LineType.Vertical || type == LineType.Trend;
			bool horizontal = type == LineType.Horizontal || type == LineType.Trend;
			if(_HitTestResult == HitTestResult.Point)
			{
				DataPoint newPt = _HitPointNumber == 0 ? P1 : P2;
				if(vertical) newPt.Value = pt1.Value;
				if(horizontal) newPt.Time = pt1.Time;
			}
			else if(_HitTestResult == HitTestResult.All)
			{ // the whole trendline
				// Shifts both cached screen points by the drag offset and converts them back to
				// data points.
				P1 = this.FromScreen(_P1 + shift);
				P2 = this.FromScreen(_P2 + shift);
			}
		}

		/// <summary>
		/// Both points start at the click, and the hit state is set to point 1, so the drag that
		/// follows moves the second point and draws the line out.
		/// </summary>
		protected override void OnVisualCreate(Point pt)
		{
			P1 = FromScreen(pt);
			P2.Set(P1);
			_HitTestResult = HitTestResult.Point;
			_HitPointNumber = 1;
		}

		public override bool IsOutOfScreen
		{
			get
			{
				if(!_Line.Style.Extended)
				{
					ScreenTransform st = Screen;
					return st.IsOutOfScreenFast(new DataPoint[]{P1, P2});
				}
				else
					return false;
			}
		}

		protected override void GetMinMaxValues(DateTime start, DateTime end, ref double min, ref double max)
		{
			// If P1 lies in [start, end], min and max are set to its value. P2 in that window is
			// then combined using Min and Max.
			if(_Line.LineType == LineType.Vertical
				&& _Line.Style.Extended)
				return; // nothing to do with values in this case
			if(start <= P1.Time && P1.Time <= end)
			{
				min = P1.Value;
				max = P1.Value;
			}
			if(start <= P2.Time && P2.Time <= end)
			{
				min = Math.Min(P2.Value, min);
				max = Math.Max(P2.Value, max);
			}
		}
	}
}
