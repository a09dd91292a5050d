/*
 * Narrows screen candles in place. First, every candle at least 4 pixels wide loses one pixel on
 * its open side. Then, if spacing is on and there are at least 3 candles, every candle is capped
 * to a common width by moving OpenX. That width is the smallest width shared by more than 20% of
 * the candles, minus 1 if it is above 3.
 */
using System;

namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for AdjustSpaces.
	/// </summary>
	internal class AdjustSpaces
	{
		private AdjustSpaces()
		{
		}
		public static void Adjust(ScreenCandle[] k , bool Spacing)
		{			
			int j;
			for(j=0;j<k.Length;j++)
			{
				// Widths are inclusive, so CloseX - OpenX > 2 means a width of 4 or more.
				if(k[j].CloseX - k[j].OpenX > 2)
					k[j].OpenX ++;
			}
			if(!Spacing || k.Length <3)
				return;
			int width = FindCommonWidth(k);
			if(width == -1)//cannot find
				return;
			if(width > 3)
				width --;
			// A common width of 6 becomes 5, so a candle with OpenX 10 and CloseX 17 (width 8)
			// gets OpenX 13.
			for(j=0;j<k.Length;j++)
				if(k[j].CloseX - k[j].OpenX +1 > width)
					k[j].OpenX = k[j].CloseX - (width -1);
		}

		private static int FindCommonWidth(ScreenCandle[] k)
		{
			System.Collections.Hashtable map = CalcWidthsMap(k);
			System.Collections.ArrayList a = new System.Collections.ArrayList(map.Keys);
			a.Sort();
			int resultWidth  = -1;
			int count = k.Length;
			// Widths are tried smallest first. With 10 candles, the first width held by 3 or more
			// candles wins.
			foreach(int width in a)
				if((int)map[width] / (double)count > 0.2d)
				{
					resultWidth = width;
					break;
				}
			return resultWidth;
		}

		private static System.Collections.Hashtable CalcWidthsMap(ScreenCandle[] k)
		{
			System.Collections.Hashtable map = new System.Collections.Hashtable();
			for(int j =0;j<k.Length;j++)
			{
				int width = k[j].CloseX - k[j].OpenX+1;
				if(!map.ContainsKey(width))
					map[width] =1;
				else
					map[width] = (int)map[width] +1;
			}
			return map;
		}
	}
}
