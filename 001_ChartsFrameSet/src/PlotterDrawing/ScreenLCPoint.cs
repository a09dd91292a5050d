using System.Drawing;

namespace PlotterDrawing
{
	internal struct ScreenLCPoint
	{
		internal int OpenY;  //дополнительная информация, перенесенная из LinearChartData
		internal int CloseY; // Y последнего значения
		internal int MaxY;   // Max из всех, которые попали в пиксельную точку при преобразовании
		internal int MinY;   // Min из всех, которые попали в пиксельную точку при преобразовании
		internal int X;      // Пиксельная координата
		internal Color MappedColor;

		/// <summary>
		/// Starts as a single value, so open, close, min and max are equal.
		/// </summary>
		internal ScreenLCPoint(LinearChartData data, int index, ScreenTransform st)
		{
			CloseY = st.YToScreen(data.ValuesArray[index]);
			OpenY = CloseY;
			MinY = CloseY;
			MaxY = CloseY;
			X = st.XToScreen(data.TimeArray[index]);
			if (data.ColorMap!=null)
				MappedColor = data.ColorMap[index];
			else
				MappedColor = Color.Empty;
		}

		/// <summary>
		/// Merges only points in the same pixel column. It takes the later close and colour, widens
		/// min and max, and keeps OpenY. Otherwise it returns false and changes nothing.
		/// </summary>
		internal bool MergeValueFrom(ScreenLCPoint sc)
		{
			if (X==sc.X)
			{
				MappedColor = sc.MappedColor;
				CloseY = sc.CloseY;
				if (sc.MinY<MinY) MinY = sc.MinY;
				if (MaxY<sc.MaxY) MaxY = sc.MaxY;
				return true;
			}
			return false;
		}

		internal bool HitTest(Rectangle rect)
		{
			// One pixel wide, spanning MinY to MaxY inclusive.
			Rectangle r = new Rectangle(X, MinY, 1, MaxY-MinY+1);
			return rect.IntersectsWith(r); 
		}
	}
}
