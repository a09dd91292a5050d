using System.Drawing;

namespace ChartsFrameSet
{
	/// <summary>
	/// A thin three-line bevelled separator that paints every pixel itself.
	/// </summary>
	internal class Border : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		private Color color1 = Color.FromArgb(128, 128, 128);
		private Color color2 = Color.FromArgb(64, 64, 64);

		private Color color3 = Color.FromArgb(220, 220, 220);

		public Border()
		{
			// Opaque skips the background erase because every row is painted below, and
			// ResizeRedraw repaints the whole width on resize.
			SetStyle(System.Windows.Forms.ControlStyles.Opaque, true);
			this.ResizeRedraw = true;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "Border";
			this.Size = new System.Drawing.Size(504, 2);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Border_Paint);
		}
		#endregion

		private void Border_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Pen p1 = new Pen(this.color1, 1);
			Pen p2 = new Pen(this.color2, 1);
			Pen p3 = new Pen(this.color3, 1);

			int y = 0;
			e.Graphics.DrawLine(p1, 0,y, Width-1,y);

			y = 1;
			e.Graphics.DrawLine(p2, 0,y, Width-1,y);
			
			y = 2;
			e.Graphics.DrawLine(p3, 0,y, Width-1,y);

			// These short vertical strokes shade the left end of the bevel.
			e.Graphics.DrawLine(Pens.Black, 0,1 , 0,2);
			e.Graphics.DrawLine(p1, 1,2 , 1,3);

		}
	}
}
