/*
 * Font, colors and opacity for drawn text. The copy constructor assigns the same Font reference,
 * so both styles share one Font object.
 */
using System.Drawing;

namespace PlotterDrawing
{
	public class TextStyle
	{
		public Font Font = new Font("arial", 10);
		public Color ForeColor = Color.Black;
		public Color BackColor = Color.Empty;
		public Color BorderColor = Color.Transparent;
		public byte Opacity = 255;
		
		public TextStyle()
		{
		}

		public TextStyle( TextStyle copy)
		{
			Font = copy.Font;
			ForeColor = copy.ForeColor;
			BackColor = copy.BackColor;
			BorderColor = copy.BorderColor;
			Opacity = copy.Opacity;
		}
	}
}
