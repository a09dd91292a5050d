/*
 * Describes a retracement drawing: a line location, a style, and level fractions that default to
 * 0, 0.382, 0.5, 0.618, 1 and 1.618. The copy constructor gives the copy its own style and a
 * cloned levels array, so editing the copy leaves the source unchanged.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PlotterDrawing
{
	[Implementation (typeof (RetracementLevelsImpl))]
	public class RetracementDrawing : ChartDrawing
	{
		public LineLocation Location = new LineLocation ();
		public RetracementLevelsStyle Style = new RetracementLevelsStyle ();
		public double [] Levels = new double [] { 0, 0.382, 0.5, 0.618, 1, 1.618 };

		public RetracementDrawing ()
		{
		}
		public RetracementDrawing (RetracementDrawing copy)
		{
			Style = new RetracementLevelsStyle (copy.Style);
			Levels = copy.Levels.Clone () as double [];
		}
	}

	public class RetracementLevelsStyle
	{
		public int Width = 1;
		public Color Color = Color.Green;
		public TextStyle TextStyle = new TextStyle ();

		public RetracementLevelsStyle ()
		{
			// Default label font is Arial at 8 points.
			TextStyle.Font = new Font ("arial", 8);
		}

		public RetracementLevelsStyle (RetracementLevelsStyle copy)
		{
			// Builds a separate TextStyle from the source's, so font changes on the copy do not
			// reach the source.
			TextStyle = new TextStyle (copy.TextStyle);
			Width = copy.Width;
			Color = copy.Color;
		}
	}
}
