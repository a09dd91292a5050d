/*
 * Visible chart object for a line chart. Each draw converts the data to screen points once, then
 * paints the histogram, the line and the markers in that order, so markers end up on top. It keeps
 * those screen points for selection marks and hit testing, which therefore reflect the last draw.
 * It also reports the value extent within a time window for axis scaling.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using CommonUtils;

namespace PlotterDrawing
{
	internal class LinearChartImpl : VisibleObject
	{
		private const int MaxSelectionMarkCount = 20;
		private const int MinSelectionMarkDistance = 10;
		
		protected LinearChartData _LC;
		protected LinearChartStyle _Style;
		protected LinearChartDrawing _LinearChart;
		private ScreenLCPoint[] _Points;

		protected override void OnAfterCreate()
		{
			this._LinearChart = (LinearChartDrawing)this.Data;
			this._LC = _LinearChart.Data;
			this._Style = _LinearChart.Style;
		}

		protected override void OnDraw()
		{
			if( _LinearChart.Data.Range.IsEmpty )
			{
				// An empty array rather than null, so selection drawing and hit testing after an
				// empty draw see zero points.
				_Points = new ScreenLCPoint[0];
				return;
			}
			_Points = Utils.LCToScreen( Screen, _LinearChart.Data );
			if( _Points.Length==0 ) return;

			//histogram
			if( _Style.HistogramVisible && _Style.HistogramLineWidth > 0)
			{
				int baseLevel = Screen.YToScreen( _Style.HistogramBaseLevel );
				LinearChartDraw.DrawHistogram( Gr2, baseLevel, _Style, _Points );
			}
			//line
			if( _Style.JoinType != PointJoinType.None && _Style.LineWidth > 0 )
			{
				LinearChartDraw.DrawLine( Gr, _Style, _Points );
			}
			//points
			if( _Style.PointsVisible && _Style.PointSize > 0 )
			{
				LinearChartDraw.DrawPoints( Gr, Screen, _LC, _Style.PointSize, _Style.PointColor );
			}
		}

		protected override void OnDrawSelection()
		{
			if( _Points.Length==0 ) return;

			int c = _Points.Length;
			
			// The mark count is the pixel span divided by 10, clamped to 3..20, and delta spaces
			// the marks by index. For example, 200 points over 150 pixels gives 15 marks and delta
			// 13, so marks fall at indexes 0, 13, ..., 195.
			int smax = (_Points[c-1].X-_Points[0].X) / MinSelectionMarkDistance;
			if( smax<3 ) smax = 3;
			if( smax>MaxSelectionMarkCount ) smax = MaxSelectionMarkCount;
			int delta = c/smax;
			// With fewer points than marks the division gives 0, so every point is marked.
			if( delta==0 ) delta = 1;

			int n = 0;
			while( n<c )
			{
				int ih = n;
				this.Gr2.DrawSelectionMark( new Point( _Points[ih].X, _Points[ih].CloseY ), Graphics2.MarkType.NonDraggable );
				n += delta;
			}
		}

		protected override void GetMinMaxValues(DateTime start, DateTime end, ref double min, ref double max)
		{
			double _min = double.MaxValue;
			double _max = double.MinValue;

			// A visible histogram reaches down to its base level, so that level is included in the
			// extent.
			if( _Style.HistogramVisible )
			{
				_min = _Style.HistogramBaseLevel;
				_max = _min;
			}
			double[] vals = _LC.ValuesArray;
			DateTime[] times = _LC.TimeArray;
			for(int i=0;i<vals.Length;i++)
			{
				if(times[i]<start || times[i]>end) continue;
				if(vals[i]<_min)
					_min = vals[i];
				if(_max < vals[i])
					_max = vals[i];
			}
			
			// If no value lies in the window and no histogram is shown, min stays double.MaxValue
			// and max stays double.MinValue.
			min = _min;
			max = _max;
		}

		protected override HitTestResult HitTest(Point pt)
		{
			// The tolerance grows with line width: width 3 gives 4+1 = 5 pixels, which makes a 10
			// by 10 box.
			if( ! HitTest( pt, 4+this._Style.LineWidth/2 ) ) return HitTestResult.None;
			return HitTestResult.All;
		}

		private bool HitTest( Point pt, int border )
		{
			Rectangle rect = new Rectangle( pt.X-border, pt.Y-border, border*2, border*2 );

			// Testing points
			IndexRange r = Utils.GetRange( _Points, rect.Left, rect.Right );
			for( int i=r.StartIndex; i<=r.EndIndex; i++ )
			{
				if( _Points[i].HitTest( rect ) ) return true;
			}

			// Testing lines
			for( int i=r.StartIndex+1; i<=r.EndIndex; i++ )
			{
				int x1 = _Points[i-1].X;
				int y1 = _Points[i-1].CloseY;
				int x2 = _Points[i].X;
				// For Horizontal and Stepped joins, the segment stays at the previous close level.
				int y2 = (_Style.JoinType==PointJoinType.Linear) ? _Points[i].CloseY : y1;
				if( x2-x1<=1 ) continue; // No horizontal -- no lines at all, only bar-histogram

				if( GeometricFuncs.HitTestLine( pt, 
					new Point( x1, y1 ), new Point( x2, y2 ), border,
					false ) )
				{
					return true;
				}
			}
			
			// If Joins are Stepped, we want to check vertical lines
			if( _Style.JoinType==PointJoinType.Stepped )
			{
				for( int i=r.StartIndex+1; i<=r.EndIndex; i++ )
				{
					// A vertical step passes through the box when its X is strictly inside the box
					// and the two points' Y span covers the box from top to bottom.
					if( ! (rect.Left<_Points[i].X && _Points[i].X<rect.Right) ) continue;
					
					int topY = Math.Min( _Points[i].MinY, _Points[i-1].MinY );
					int bottomY = Math.Max( _Points[i].MaxY, _Points[i-1].MaxY );
					
					if( ! (topY<rect.Top && rect.Bottom<bottomY) ) continue;

					return true; // Stepped line->candidate
				}
			}

			return false;
		}
	}
}
