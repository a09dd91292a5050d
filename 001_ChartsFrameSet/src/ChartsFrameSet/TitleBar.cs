/*
 * A title strip with a resizable interior panel on the left and a shaded box on the right that
 * holds the close, move, maximize and minimize image buttons. The Maximized and IsSingleFrame
 * flags both run UpdateButtonsState, which decides which buttons are visible and enabled. Maximize
 * and minimize clicks set Maximized and then raise MaximizedUserChanged. The control copies the
 * interior's visibility, and its height follows the interior's height plus two pixels for the
 * bottom frame lines.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	internal class TitleBar : System.Windows.Forms.UserControl
	{
		internal ChartsFrameSet.ImageButton ibClose;
		private ChartsFrameSet.TitleBarInterior titleBarInterior1;
		internal ChartsFrameSet.ImageButton ibMaximize;
		internal ChartsFrameSet.ImageButton ibMinimize;
		internal ChartsFrameSet.ImageButton ibMove;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TitleBar()
		{
			// The background is not erased before Paint, so DrawFrame and the child controls paint
			// the surface. ResizeRedraw repaints everything on resize because the box position
			// depends on Width.
			this.SetStyle(ControlStyles.Opaque,true);
			this.ResizeRedraw = true;
			InitializeComponent();
			titleBarInterior1.VisibleChanged +=new EventHandler(titleBarInterior1_VisibleChanged);
			// The interior starts at x = 2 and ends where the box begins. For example, 440 - 2 -
			// 50 = 388, so the interior spans 2 to 390, which equals TitlePanelBoxLeft.
			titleBarInterior1.Width = this.Width-LeftBorder-TitlePanelBoxWidth;
			// Going through the setter runs UpdateButtonsState, which sets the starting state:
			// maximize shown, minimize hidden, move enabled.
			Maximized = false;
		}

		readonly private int LeftBorder = 2;
		readonly private int TitlePanelBoxWidth = 50;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TitleBar));
			this.ibClose = new ChartsFrameSet.ImageButton();
			this.titleBarInterior1 = new ChartsFrameSet.TitleBarInterior();
			this.ibMove = new ChartsFrameSet.ImageButton();
			this.ibMaximize = new ChartsFrameSet.ImageButton();
			this.ibMinimize = new ChartsFrameSet.ImageButton();
			this.SuspendLayout();
			// 
			// ibClose
			// 
			this.ibClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.ibClose.Image = ((System.Drawing.Image)(resources.GetObject("ibClose.Image")));
			this.ibClose.Location = new System.Drawing.Point(424, 0);
			this.ibClose.Name = "ibClose";
			this.ibClose.Size = new System.Drawing.Size(16, 15);
			this.ibClose.TabIndex = 2;
			// 
			// titleBarInterior1
			// 
			this.titleBarInterior1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.titleBarInterior1.BackColor = System.Drawing.Color.LightGray;
			this.titleBarInterior1.Location = new System.Drawing.Point(2, 0);
			this.titleBarInterior1.Name = "titleBarInterior1";
			this.titleBarInterior1.Size = new System.Drawing.Size(382, 38);
			this.titleBarInterior1.TabIndex = 3;
			this.titleBarInterior1.SizeChanged += new System.EventHandler(this.titleBarInterior1_SizeChanged);
			// 
			// ibMove
			// 
			this.ibMove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.ibMove.Image = ((System.Drawing.Image)(resources.GetObject("ibMove.Image")));
			this.ibMove.Location = new System.Drawing.Point(396, 0);
			this.ibMove.Name = "ibMove";
			this.ibMove.Size = new System.Drawing.Size(14, 15);
			this.ibMove.TabIndex = 4;
			// 
			// ibMaximize
			// 
			this.ibMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.ibMaximize.Image = ((System.Drawing.Image)(resources.GetObject("ibMaximize.Image")));
			this.ibMaximize.Location = new System.Drawing.Point(410, 0);
			this.ibMaximize.Name = "ibMaximize";
			this.ibMaximize.Size = new System.Drawing.Size(14, 15);
			this.ibMaximize.TabIndex = 5;
			this.ibMaximize.Click += new System.EventHandler(this.ibMaximize_Click);
			// 
			// ibMinimize
			// 
			this.ibMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.ibMinimize.Image = ((System.Drawing.Image)(resources.GetObject("ibMinimize.Image")));
			this.ibMinimize.Location = new System.Drawing.Point(410, 0);
			this.ibMinimize.Name = "ibMinimize";
			this.ibMinimize.Size = new System.Drawing.Size(14, 15);
			this.ibMinimize.TabIndex = 6;
			this.ibMinimize.Click += new System.EventHandler(this.ibMinimize_Click);
			// 
			// TitleBar
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																this.ibMinimize,
																																this.ibMaximize,
																																this.ibMove,
																																this.titleBarInterior1,
																																this.ibClose});
			this.Name = "TitleBar";
			this.Size = new System.Drawing.Size(440, 40);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TitleBar_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		internal Control Interrior
		{
			get
			{
				return titleBarInterior1;
			}
		}

		#region Maximized
		internal event EventHandler MaximizedUserChanged;

		private bool _IsSingleFrame = false;
		internal bool IsSingleFrame
		{
			get 
			{
				return _IsSingleFrame; 
			}
			set 
			{
				_IsSingleFrame = value; 
				UpdateButtonsState();
			}
		}	

		private bool _Maximized = false;

		internal bool Maximized
		{
			get
			{
				return _Maximized;
			}	
			set
			{
				_Maximized = value;
				UpdateButtonsState();
			}
		}

		/// <summary>
		/// Maximize and minimize sit at the same spot, so outside single-frame mode only one of
		/// them is visible, chosen by Maximized. In single-frame mode maximize, minimize and move
		/// are all disabled.
		/// </summary>
		private void UpdateButtonsState()
		{
			ibMaximize.Visible = (!_Maximized || _IsSingleFrame);
			ibMinimize.Visible = _Maximized;
			ibMove.Enabled = (!_Maximized && !_IsSingleFrame);
			ibMaximize.Enabled = (!_IsSingleFrame);
			ibMinimize.Enabled = (!_IsSingleFrame);
		}

    #endregion


		private void TitleBar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DrawFrame(e.Graphics);
		}

		private int TitlePanelBoxLeft
		{
			get 
			{
				// For example, a width of 440 gives 390.
				return this.Width - TitlePanelBoxWidth; 	
			}
		}

		/// <summary>
		/// Draws the two-pixel bottom and left edges (black outside, dark gray inside), a dark and
		/// white separator at the box's left edge, and fills the box in light gray.
		/// </summary>
		private void DrawFrame(Graphics g)
		{
			Pen blackPen = System.Drawing.Pens.Black;
			Pen darkPen = new Pen(Color.FromArgb(128,128,128));

			g.DrawLine(blackPen,0,this.Height-1,this.Width,this.Height-1);
			g.DrawLine(darkPen,0,this.Height-2,this.Width,this.Height-2);

			g.DrawLine(blackPen,0,0,0,this.Height-2);
			g.DrawLine(darkPen,1,0,1,this.Height-2);

			int l = TitlePanelBoxLeft;

			g.DrawLine(darkPen,l,0,l,this.Height-3);
			g.DrawLine(Pens.White,l+1,0,l+1,this.Height-3);

			Brush filler = new SolidBrush(Color.FromArgb(196,196,196));
			g.FillRectangle(filler,l+2,0,TitlePanelBoxWidth-2,this.Height-2);
		}

		private void titleBarInterior1_VisibleChanged(object sender, EventArgs e)
		{
			this.Visible = titleBarInterior1.Visible;
		}

		/// <summary>
		/// Clicks on a disabled button are ignored. The event is raised with null args even if
		/// Maximized was already false, so listeners read Maximized to find the state.
		/// </summary>
		private void ibMinimize_Click(object sender, System.EventArgs e)
		{
			if (!ibMinimize.Enabled)
				return;
			if (Maximized)
				Maximized = false;
			if (MaximizedUserChanged != null)
				MaximizedUserChanged(this, null);
		}

		private void ibMaximize_Click(object sender, System.EventArgs e)
		{
			if (!ibMaximize.Enabled)
				return;
			if (!Maximized)
				Maximized = true;
			if (MaximizedUserChanged != null)
				MaximizedUserChanged(this, null);
		}

		private void titleBarInterior1_SizeChanged(object sender, EventArgs e)
		{
			// Setting Width raises SizeChanged once more, but that second pass assigns the same
			// values, so it stops there.
			this.Height = titleBarInterior1.Height + 2;
			titleBarInterior1.Width = TitlePanelBoxLeft - 2;
		}
	}
}
