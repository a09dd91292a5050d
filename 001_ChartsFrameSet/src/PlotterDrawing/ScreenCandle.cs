/*
 * Converts one OHLC data entry into pixel coordinates and derives the rectangles used to draw and
 * hit test it. Screen Y grows downward, so the high maps to MinY and the low to MaxY. Body and
 * shadow geometry comes from these values and the open and close Ys. An entry can also absorb
 * another entry when both occupy the same single pixel column.
 */
using System.Drawing;

using CommonUtils;

namespace PlotterDrawing
{
	struct ScreenCandle
	{
		public int OpenY;
		public int CloseY;
		public int MaxY;
		public int MinY;
		public int CloseX;
		public int OpenX;
		public Color Color;
		public Color OutlineColor;

		internal ScreenCandle( OHLCChartData data, int index, ScreenTransform st, OHLCChartStyle style )
		{
			CloseY = st.YToScreen( data.C[ index ] );
			OpenY = st.YToScreen( data.O[ index ] );
			
			MinY = st.YToScreen( data.H[ index ] );
			MaxY = st.YToScreen( data.L[ index ] );
			// The swap keeps MinY no greater than MaxY even if the transform inverts the axis.
			if( MinY > MaxY ) { int t = MinY; MinY = MaxY; MaxY = t; }

			CloseX = st.XToScreen( data.CloseTimeArray[ index ] );
			OpenX = st.XToScreen( data.OpenTimeArray[ index ] );

			if( data.ColorMap == null || data.ColorMap[index].IsEmpty )
			{
				// OpenY > CloseY means the close is drawn higher, so the up colors apply. An equal
				// open and close takes the down colors, even though DirectionUp counts it as up.
				Color = OpenY > CloseY ? style.UpBodyColor : style.DownBodyColor;
				OutlineColor = OpenY > CloseY ? style.UpOutlineColor : style.DownOutlineColor;
			}
			else
			{
				Color = data.ColorMap[index];
				OutlineColor = Color;
			}
		}

		public bool DirectionUp
		{
			get { return OpenY >= CloseY; }
		}
		
		//Shadow's are between severals pixels, beetwen Open and Close
		//    --- Max              --- Min
		//     |   Up shadow        |
		//  -----  Bordy            |  Down shadow
		//  -----  Open/close       |

		//Height: Max - Min
		internal int UpShadowTop
		{
			get { return MinY; }
		}


		internal int BodyTop
		{
			get 
			{
				return DirectionUp ? CloseY : OpenY;
			}
		}


		internal int DownShadowTop
		{
			get
			{
				// First pixel below the body. Example: OpenY 50, CloseY 40, MinY 30 and MaxY 60
				// give BodyTop 40, DownShadowTop 51, BodyHeight 11, DownShadowHeight 10 and an up
				// shadow height of 10.
				return 1 + (DirectionUp ? OpenY : CloseY);
			}
		}

		internal int DownShadowHeight
		{
			get
			{
				return MaxY - DownShadowTop + 1;
			}
		}

		internal int BodyHeight
		{
			get
			{
				return DownShadowTop - BodyTop;
			}
		}

		internal int Width
		{
			get
			{
				// Both ends are inclusive, so a candle with equal open and close X is one pixel
				// wide.
				return CloseX - OpenX + 1;
			}
		}

		internal int Left
		{
			get
			{
				return OpenX;
			}
		}

		public Rectangle BodyRect
		{
			get { return new Rectangle( Left, BodyTop, Width, BodyHeight ); }
		}

		public Rectangle UpShadowRect
		{
			get { return new Rectangle( Left, UpShadowTop, Width, BodyTop - UpShadowTop ); }
		}

		public Rectangle DownShadowRect
		{
			get { return new Rectangle( Left, DownShadowTop, Width, DownShadowHeight ); }
		}

		internal bool MergeValueFrom( ScreenCandle sc )
		{
			// Merges only when both candles are one pixel wide in the same column. The other
			// candle's color and close replace this one's, the high/low range widens, and OpenY is
			// kept.
			if ( CloseX == sc.CloseX && OpenX == CloseX && sc.OpenX == sc.CloseX )
			{
				Color = sc.Color;
				OutlineColor = sc.OutlineColor;
				CloseY = sc.CloseY;
				
				if (sc.MinY < MinY) MinY = sc.MinY;
				if (MaxY < sc.MaxY) MaxY = sc.MaxY;

				return true;
			}
			return false;
		}

		internal bool HitTest( Rectangle rect )
		{
			// The whole high-to-low box, shadows included.
			Rectangle r = new Rectangle( OpenX, MinY, CloseX-OpenX+1, MaxY-MinY+1 );
			return rect.IntersectsWith( r );
		}
	}

}
