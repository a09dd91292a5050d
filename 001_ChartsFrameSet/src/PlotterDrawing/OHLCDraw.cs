/*
 * Static drawing for OHLC series: spaced selection marks along the close points, and a single bar
 * or candle. A candle gets a filled body with solid wick lines above and below it. A bar gets the
 * body plus dashed outlines of the areas above and below it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using CommonUtils;

namespace PlotterDrawing
{
	internal class OHLCDraw
	{
		private const int MaxSelectionMarkCount = 20;
		private const int MinSelectionMarkDistance = 10;
		
		private OHLCDraw()
		{
		}

		internal static void DrawSelection( Graphics2 gr2, ScreenCandle[] bars )
		{
			if( bars.Length==0 ) return;

			// Same spacing as the line chart: the pixel span divided by 10, clamped to 3..20
			// marks, then delta is the bar count divided by that number, with a minimum of 1.
			int smax = (bars[bars.Length-1].CloseX - bars[0].CloseX) / MinSelectionMarkDistance;
			if( smax<3 ) smax = 3;
			if( smax>MaxSelectionMarkCount ) smax = MaxSelectionMarkCount;
			int s = bars.Length;
			int delta = s/smax;
			if( delta==0 ) delta = 1;

			int n = 0;
			while( n<bars.Length )
			{
				int ih = n;
				gr2.DrawSelectionMark( new Point( bars[ih].CloseX, bars[ih].CloseY ), Graphics2.MarkType.NonDraggable );
				n += delta;
			}
		}

		internal static void DrawCandle( Graphics2 gr, ScreenCandle sc, bool IsCandle, OHLCChartStyle style )
		{
			GShapeStyle ppStyle = new GShapeStyle(sc.OutlineColor, sc.Color, 1);
			ppStyle.Opacity = style.BodyOpacity;
			
			gr.DrawRectangle( sc.BodyRect, ppStyle, false );

			Pen p = new Pen( sc.OutlineColor );

			// Painting shadows
			int midx = sc.Left + sc.Width/2;
			
			if( IsCandle ) 
			{
				// Top shadow
				if( sc.UpShadowTop < sc.BodyTop )
				{
					// The wick stops one pixel above the body so it does not overdraw the body's
					// edge.
					gr.Graphics.DrawLine( p, midx, sc.UpShadowTop, midx, sc.BodyTop-1 );
				}

				// Down shadow
				if( sc.DownShadowHeight > 0 )
				{
					gr.Graphics.DrawLine( p, midx, sc.DownShadowTop, midx, sc.DownShadowTop+sc.DownShadowHeight-1 );
				}
			}
			else
			{
				Rectangle up = sc.UpShadowRect;
				Rectangle down = sc.DownShadowRect;

				// bar
				up.Height += 1;
				down.Height += 1;
				down.Y -= 1;

				p.DashStyle = DashStyle.Custom;
				p.DashPattern = new float[] { 2, 2 };

				gr.DrawRectangle( p, up );
				gr.DrawRectangle( p, down );
			}
		}
	}
}
