namespace PlotterDrawing
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	[Serializable]
	public class GShapeStyle
	{
		public Color Color;				//Color of draw
		public Color FillColor;			//Color of fill (where Color only of trace)
		public int Width;				//width of line
		public DashStyle DashStyle;		//style of line
		/// <summary>
		/// 255 means fully opaque.
		/// </summary>
		public byte Opacity = 255;		//Непрозрачность

		public GShapeStyle()
		{
			Color=Color.Green;
			FillColor=Color.Transparent;
			Width=1;
			DashStyle=DashStyle.Solid;
		}

		/// <summary>
		/// Copies all five fields, opacity included.
		/// </summary>
		public GShapeStyle(GShapeStyle copy)
		{
			Color=copy.Color;
			FillColor=copy.FillColor;
			Width=copy.Width;
			DashStyle=copy.DashStyle;
            Opacity = copy.Opacity;
        }

		/// <summary>
		/// This overload leaves Opacity at its default of 255.
		/// </summary>
		public GShapeStyle(Color borderColor, Color fillColor, int borderWidth)
		{
			Color=borderColor;
			FillColor=fillColor;
			Width=borderWidth;
			DashStyle=DashStyle.Solid;
		}

	}
}
