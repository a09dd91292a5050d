/*
 * A one-pixel-wide user control that draws a single vertical line in color1 (black) down its left
 * edge for its full height. Because the control is Opaque, nothing paints a background behind it,
 * and ResizeRedraw repaints the whole line when the height changes.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// Summary description for Border_W1.
	/// </summary>
	internal class Border_W1 : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components;
		private Color color1 = Color.FromArgb(0,0,0);

		public Border_W1()
		{
			SetStyle(ControlStyles.Opaque, true);
			ResizeRedraw = true;
			InitializeComponent();
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.Name = "Border_W1";
			this.Size = new System.Drawing.Size(1, 200);
			this.Paint += new PaintEventHandler(Border_Paint);
		}
		#endregion

		private void Border_Paint(object sender, PaintEventArgs e)
		{
			// With the 1×200 design size, the line runs from (0,0) to (0,200) and follows any
			// later height.
			Pen p = new Pen(color1, 1.0f);
			e.Graphics.DrawLine(p, 0, 0, 0, Height);
		}
	}
}
