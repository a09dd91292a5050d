/*
 * Static drawing routines for a line chart. They draw markers at each visible data point, lines
 * between precomputed screen points in one of several join styles, and a histogram of vertical
 * bars running to a base level. Per-point mapped colors override the style colors where present.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PlotterDrawing
{
	internal class LinearChartDraw
	{
		private const int MinPointSize = 1;
		private const int MaxPointSize = 10;

		private LinearChartDraw()
		{
		}

		internal static void DrawPoints( System.Drawing.Graphics gr, ScreenTransform st, LinearChartData data, int PointSize, Color color )
		{
			// Both modes are restored at the end so the caller's Graphics is left as it was.
			PixelOffsetMode oldMode = gr.PixelOffsetMode;
			SmoothingMode oldSMode = gr.SmoothingMode;

			gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
			if (PointSize > 6) gr.SmoothingMode = SmoothingMode.HighQuality;
			
			SolidBrush b = new SolidBrush(color);
			// Offset from the point to the marker's top-left corner: size 5 gives 2 and size 4
			// gives 1. Odd sizes are therefore exactly centered, and even ones lean one pixel
			// toward the right and bottom.
			int d2 = PointSize/2-(PointSize+1)%2;

			// Only indices inside the visible time range are drawn.
			CommonUtils.IndexRange vr = Utils.GetVisibleRange( st, data.TimeArray, data.Range );
			
			for( int i=vr.StartIndex; i<=vr.EndIndex; i++ )
			{
				int x = st.XToScreen( data.TimeArray[i] );
				int y = st.YToScreen( data.ValuesArray[i] );
				int cx = x-d2;
				int cy = y-d2;

				if(data.ColorMap != null && ! data.ColorMap[i].IsEmpty)
				{
					b.Color = data.ColorMap[i];
				}

				// Markers larger than 3 pixels are round; smaller ones are square.
				if (PointSize > 3)
					gr.FillEllipse(b, cx, cy, PointSize, PointSize);
				else
					gr.FillRectangle(b, cx, cy, PointSize, PointSize);
			}

			gr.PixelOffsetMode = oldMode;
			gr.SmoothingMode = oldSMode;
		}

		internal static void DrawLine( System.Drawing.Graphics gr, LinearChartStyle style, ScreenLCPoint[] sc )
		{
			Pen p2 = new Pen( style.LineColor, (float)style.LineWidth );
			p2.SetLineCap( LineCap.Round, LineCap.Round, DashCap.Flat );

			for( int i=1; i<sc.Length; i++ )
			{
				ScreenLCPoint p2sc = sc[i];
				ScreenLCPoint p1sc = sc[i-1];

				// Each segment takes the color of its ending point, falling back to the line
				// color.
				if( p2sc.MappedColor.IsEmpty )
				{
					p2.Color = style.LineColor;
				}
				else p2.Color = p2sc.MappedColor;
				
				// Linear joins run from the previous point's close to this point's open.
				// Horizontal joins hold the previous close level out to the new X, and Stepped
				// joins add a vertical from there to this close.
				if( style.JoinType==PointJoinType.Linear ) 
					gr.DrawLine( p2, p1sc.X, p1sc.CloseY, p2sc.X, p2sc.OpenY );
				else if( style.JoinType==PointJoinType.Horizontal || style.JoinType==PointJoinType.Stepped )
				{
					int yOfs = p1sc.CloseY;
					gr.DrawLine( p2, p1sc.X, yOfs, p2sc.X, yOfs );
					if(style.JoinType==PointJoinType.Stepped)
					{
						gr.DrawLine( p2, p2sc.X, yOfs, p2sc.X, p2sc.CloseY );
					}
				}

				// Points whose screen range spans several pixels also get a vertical line over
				// that range.
				if( p2sc.MaxY != p2sc.MinY )
				{
					gr.DrawLine( p2, p2sc.X, p2sc.MaxY, p2sc.X, p2sc.MinY );
				}
			}
		}

		// Graphics2 is required to check drawing range
		internal static void DrawHistogram( Graphics2 gr, int baseLevel, LinearChartStyle style, ScreenLCPoint[] sc )
		{
			bool drawBase = true;
			// Screen Y grows downward. A base level above the top clamps to 0 and one below the
			// bottom clamps to height+1; in both cases the base line itself is skipped.
			if(baseLevel<0) 
			{
				baseLevel = 0;
				drawBase = false;
			}
			if(baseLevel > gr.ScreenRect.Height)
			{
				Rectangle rect = gr.ScreenRect;
				baseLevel = rect.Height+1;
				drawBase = false;
			}

			Pen histUpPen = new Pen( style.HistogramUpColor, (float)style.HistogramLineWidth );
			Pen histDownPen = new Pen( style.HistogramDownColor, (float)style.HistogramLineWidth );

			for(int i=0;i<sc.Length;i++)
			{
				ScreenLCPoint sv = sc[i];
				//setting up pens		
				Color mapcol = sv.MappedColor;
				if(mapcol.IsEmpty)
				{
					histUpPen.Color = style.HistogramUpColor;
					histDownPen.Color = style.HistogramDownColor;
				}
				else
				{
					histUpPen.Color = mapcol;
					histDownPen.Color = mapcol;
				}

				// draw a vertical line from the value to the base level
				int x = sv.X;
				// A span below the base on screen uses the down pen, and one above it uses the up
				// pen. For example, with base 100, MinY 60 and MaxY 120, the code draws 60-100 in
				// the up color and 120-100 in the down color.
				if(sv.MaxY > baseLevel) 
				{
					gr.Graphics.DrawLine( histDownPen, x, sv.MaxY, x, baseLevel );
				}
				if( sv.MinY < baseLevel ) 
				{					
					gr.Graphics.DrawLine( histUpPen, x, sv.MinY, x, baseLevel );
				}
			}
			//finally draw a base level if we can
			if( drawBase && style.BaseLineWidth > 0 && !style.BaseLineColor.IsEmpty && style.BaseLineColor != Color.Transparent )
			{
				// The base line needs an on-screen level, a positive width and a visible color.
				Pen baseLinePen = new Pen( style.BaseLineColor, (float)style.BaseLineWidth );
				gr.Graphics.DrawLine( baseLinePen, gr.ScreenRect.Left, baseLevel, gr.ScreenRect.Right, baseLevel );				
			}
		}
	}
}
