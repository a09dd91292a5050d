/*
 * Holds axis colors and label font, and picks a translucent selection fill from the brightness of
 * the axis background.
 */
using System.Drawing;

namespace ChartsFrameSet
{
	internal class AxisStyle
	{
		public AxisColors Colors;
		public Font LabelsFont = new Font("arial", 9);

		public AxisStyle()
		{
			Colors = new AxisColors();
			Colors.Marks = Color.FromArgb(120, 120, 170);
			Colors.Back1 = Color.White;
			Colors.Back2 = Color.FromArgb(225, 225, 245);
			Colors.Text = Color.Black;
		}

		private Color SelectedBkColor = Color.FromArgb(40, 0, 0, 100); 
		private Color SelectedBkColor2 = Color.FromArgb(100, 240, 240, 255); 
		public Color SelectionColor
		{
			get
			{
				// With the default white Back1, br is 1.0, so the faint dark SelectedBkColor is
				// returned; a background darker than 0.6 gets the pale SelectedBkColor2 instead.
				double br = (Colors.Back1.GetBrightness() * 0.7 + Colors.Back1.GetBrightness() * 0.3);
				if (br < 0.6)
				  return SelectedBkColor2;
				else
				  return SelectedBkColor;
			}
		}
	}
}
