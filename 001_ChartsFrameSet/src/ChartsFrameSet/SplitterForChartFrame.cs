/*
 * Draws a 4-pixel bottom-docked splitter used between chart frames. The control is opaque, so the
 * paint handler must cover every row itself: it draws one line each for rows 0 to 3, going from
 * light gray through white and dark gray to black, matching Height = 4.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	internal class SplitterForChartFrame : Splitter
	{
		internal SplitterForChartFrame ()
		{
			this.SetStyle( ControlStyles.Opaque, true );
			this.ResizeRedraw = true;

			this.Paint += new PaintEventHandler( SplitterForChartFrame_Paint );
			this.Dock = DockStyle.Bottom;
			this.Height = 4;
			this.Location = new System.Drawing.Point(0, 0);
			this.TabIndex = 0;
			TabStop = false;
		}

		private void SplitterForChartFrame_Paint(object sender, PaintEventArgs e)
		{
			Color borderDark = Color.FromArgb( 128, 128, 128 );
			Color borderGray = Color.FromArgb( 192, 192, 192 );

			e.Graphics.DrawLine( new Pen( borderGray ), 0, 0, Width, 0 );
			e.Graphics.DrawLine( Pens.White, 0, 1, Width, 1 );
			e.Graphics.DrawLine( new Pen( borderDark ), 0, 2, Width, 2 );
			e.Graphics.DrawLine( Pens.Black, 0, 3, Width, 3 );
		}
	}
}
