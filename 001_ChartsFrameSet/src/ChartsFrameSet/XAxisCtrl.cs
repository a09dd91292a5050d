/*
 * Bottom x-axis control with the axis area, a scroll bar and zoom buttons. Zoom, fit and
 * scroll-bar moves act on the x-axis area's Transform. AdjustScrollBar then copies the visible
 * window back into the scroll bar, and XAxisChanged is raised with null event args. Construct must
 * run before use because it subscribes to the axis area's change events. The minus and fit buttons
 * are enabled only while the scroll bar is not showing the full range.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils;

namespace ChartsFrameSet {
	internal class XAxisCtrl : System.Windows.Forms.UserControl, IXAxisCtrl, IXAxis 
	{
		private System.ComponentModel.Container components;
		private HScrollBarFP hScrollBar2;
		private System.Windows.Forms.Panel panel1;
		private IHScrollBarFP _ScrollBar;
		private ImageButton ibArrows;
		private ImageButton ibPlus;
		private ImageButton ibMinus;
		private ImageButton ibWin;
		internal ImageButton ibYMode;

		private AxisStyle _Style = new AxisStyle ();
		private Border_W1 border_W11;
		private Border_W1 border_W12;
		internal XAxisArea	xArea1;
		private CornerCtrl cornerCtrl1;

		public			XAxisCtrl()
		{
			this.SetStyle( ControlStyles.Opaque, true );
			this.ResizeRedraw = true;

			InitializeComponent();

			_ScrollBar = hScrollBar2;
			_ScrollBar.PositionChangedByUI += new EventHandler(_ScrollBar_PositionChangedByUI);
			// The arrows button is disabled here and has no handler attached.
			ibArrows.Enabled = false;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(XAxisCtrl));
			this.hScrollBar2 = new HScrollBarFP();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ibYMode = new ImageButton();
			this.ibPlus = new ImageButton();
			this.ibMinus = new ImageButton();
			this.ibWin = new ImageButton();
			this.ibArrows = new ImageButton();
			this.border_W11 = new Border_W1();
			this.xArea1 = new XAxisArea();
			this.cornerCtrl1 = new CornerCtrl();
			this.border_W12 = new Border_W1();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// hScrollBar2
			// 
			this.hScrollBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.hScrollBar2.FullScreen = true;
			this.hScrollBar2.LargeChange = 5;
			this.hScrollBar2.Location = new System.Drawing.Point(0, 0);
			this.hScrollBar2.Maximum = 400;
			this.hScrollBar2.Name = "hScrollBar2";
			this.hScrollBar2.RelativePosition = 0;
			this.hScrollBar2.Size = new System.Drawing.Size(552, 16);
			this.hScrollBar2.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(188)), ((System.Byte)(203)));
			this.panel1.Controls.Add(this.ibYMode);
			this.panel1.Controls.Add(this.ibPlus);
			this.panel1.Controls.Add(this.ibMinus);
			this.panel1.Controls.Add(this.ibWin);
			this.panel1.Controls.Add(this.ibArrows);
			this.panel1.Controls.Add(this.hScrollBar2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(664, 16);
			this.panel1.TabIndex = 1;
			// 
			// ibYMode
			// 
			this.ibYMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ibYMode.Image = ((System.Drawing.Image)(resources.GetObject("ibYMode.Image")));
			this.ibYMode.Location = new System.Drawing.Point(640, 1);
			this.ibYMode.Name = "ibYMode";
			this.ibYMode.Size = new System.Drawing.Size(16, 15);
			this.ibYMode.TabIndex = 3;
			this.ibYMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ibYMode_MouseDown);
			// 
			// ibPlus
			// 
			this.ibPlus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ibPlus.Image = ((System.Drawing.Image)(resources.GetObject("ibPlus.Image")));
			this.ibPlus.Location = new System.Drawing.Point(560, 1);
			this.ibPlus.Name = "ibPlus";
			this.ibPlus.Size = new System.Drawing.Size(16, 15);
			this.ibPlus.TabIndex = 2;
			this.ibPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ibPlus_MouseDown);
			// 
			// ibMinus
			// 
			this.ibMinus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ibMinus.Image = ((System.Drawing.Image)(resources.GetObject("ibMinus.Image")));
			this.ibMinus.Location = new System.Drawing.Point(580, 1);
			this.ibMinus.Name = "ibMinus";
			this.ibMinus.Size = new System.Drawing.Size(16, 15);
			this.ibMinus.TabIndex = 2;
			this.ibMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ibMinus_MouseDown);
			// 
			// ibWin
			// 
			this.ibWin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ibWin.Image = ((System.Drawing.Image)(resources.GetObject("ibWin.Image")));
			this.ibWin.Location = new System.Drawing.Point(600, 1);
			this.ibWin.Name = "ibWin";
			this.ibWin.Size = new System.Drawing.Size(16, 15);
			this.ibWin.TabIndex = 2;
			this.ibWin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ibWin_MouseDown);
			// 
			// ibArrows
			// 
			this.ibArrows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ibArrows.Image = ((System.Drawing.Image)(resources.GetObject("ibArrows.Image")));
			this.ibArrows.Location = new System.Drawing.Point(620, 1);
			this.ibArrows.Name = "ibArrows";
			this.ibArrows.Size = new System.Drawing.Size(16, 15);
			this.ibArrows.TabIndex = 2;
			// 
			// border_W11
			// 
			this.border_W11.Dock = System.Windows.Forms.DockStyle.Left;
			this.border_W11.Location = new System.Drawing.Point(0, 0);
			this.border_W11.Name = "border_W11";
			this.border_W11.Size = new System.Drawing.Size(1, 24);
			this.border_W11.TabIndex = 2;
			// 
			// xArea1
			// 
			this.xArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xArea1.Location = new System.Drawing.Point(1, 0);
			this.xArea1.Name = "xArea1";
			this.xArea1.Size = new System.Drawing.Size(613, 24);
			this.xArea1.TabIndex = 0;
			this.xArea1.TimeMode = true;
			// 
			// cornerCtrl1
			// 
			this.cornerCtrl1.BackColor = System.Drawing.SystemColors.Control;
			this.cornerCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.cornerCtrl1.Location = new System.Drawing.Point(615, 0);
			this.cornerCtrl1.Name = "cornerCtrl1";
			this.cornerCtrl1.Size = new System.Drawing.Size(49, 24);
			this.cornerCtrl1.TabIndex = 4;
			// 
			// border_W12
			// 
			this.border_W12.Dock = System.Windows.Forms.DockStyle.Right;
			this.border_W12.Location = new System.Drawing.Point(614, 0);
			this.border_W12.Name = "border_W12";
			this.border_W12.Size = new System.Drawing.Size(1, 24);
			this.border_W12.TabIndex = 5;
			// 
			// XAxisCtrl
			// 
			this.Controls.Add(this.xArea1);
			this.Controls.Add(this.border_W11);
			this.Controls.Add(this.border_W12);
			this.Controls.Add(this.cornerCtrl1);
			this.Controls.Add(this.panel1);
			this.Name = "XAxisCtrl";
			this.Size = new System.Drawing.Size(664, 40);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public int			ChartAreaWidth
		{
			get
			{
				return xArea1.ChartAreaWidth;
			}
			set
			{
				xArea1.ChartAreaWidth = value;
			}
		}

		public void			Construct( ICoordinateCursorInternal	coordCursor )
		{
			xArea1.Construct( coordCursor, _Style );
			xArea1.XAxisChanged += new EventHandler( xArea1_XAxisChanged );
			xArea1.XAxisChanging += new EventHandler( xArea1_XAxisChanging );
			_ScrollBar.FullScreen = true;
			ibMinus.Enabled = !_ScrollBar.FullScreen;
			ibWin.Enabled = !_ScrollBar.FullScreen;
		}


		private EventHandler		_XAxisChanged;
		public event EventHandler XAxisChanged
		{
			add
			{
				lock( this )
				{
					_XAxisChanged += value;
				}
			}
			remove
			{
				lock( this )
				{
					_XAxisChanged -= value;
				}
			}
		}

		private EventHandler		_YAxisModeClick;
		public event EventHandler YAxisModeClick
		{
			add
			{
				lock( this )
				{
					_YAxisModeClick += value;
				}
			}
			remove
			{
				lock( this )
				{
					_YAxisModeClick -= value;
				}
			}
		}

		public IXAxisMarks			XAxisMarks
		{
			get
			{
				return xArea1;
			}
		}

		public bool					YAutoScaleButtonEnabled
		{
			get
			{
				return ibYMode.Enabled;
			}
			set
			{
				ibYMode.Enabled = value;
				// Disabling the y auto-scale button also raises XAxisChanged; enabling it raises
				// nothing.
				if( !value )
					FireScaleChanged();
			}
		}

		private void				FireScaleChanged()
		{
			if( _XAxisChanged != null )
				_XAxisChanged( this, null );
		}

		private void				AdjustScrollBar()
		{
			// An empty transform has no range to report, so the scroll bar is set to full screen
			// instead of a window.
			if( xArea1.	Transform.Empty )
				_ScrollBar.FullScreen = true;
			else
			{
				double	min, max;
				xArea1.	Transform.GetScrollPositionPercent( out min, out max );
				_ScrollBar.SetScrollWindow( min, max );
			}
			ibMinus.Enabled = !_ScrollBar.FullScreen;
			ibWin.Enabled = !_ScrollBar.FullScreen;
		}

		private void				Zoom( double mul )
		{
			xArea1.	Transform.Zoom( mul );
			AdjustScrollBar();
			FireScaleChanged();
			this.Refresh();
		}

		private void				FitScroll()
		{
			xArea1.	Transform.FitScroll();
			AdjustScrollBar();
		}


		private void				SyncScrollPosition()
		{
			double pos = _ScrollBar.RelativePosition;
			xArea1.Transform.Scroll( pos );
			FireScaleChanged();
			this.Refresh();
		}

		private void ibPlus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A factor of 1.3 narrows the visible range, which zooms in; the minus button uses
			// 1/1.3 to widen it.
			Zoom( 1.3 );
		}

		private void ibMinus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Zoom( 1 / 1.3 );
		}

		private void ibWin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			FitScroll();
		}

		private void ibYMode_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( _YAxisModeClick != null )
				_YAxisModeClick( this, null );
		}

		public bool TimeMode
		{
			get
			{
				return xArea1.TimeMode;
			}
			set
			{
				xArea1.TimeMode = value;
			}
		}

		public INumericXAxis NumericAxis
		{
			get
			{
				return xArea1.NumericAxis;
			}
		}

		public ITimeAxis TimeAxis
		{
			get 
			{
				return xArea1.TimeAxis;
			}
		}

		AxisColors  IXAxis.Colors
		{
			get
			{
				return _Style.Colors;
			}
			set
			{
				_Style.Colors = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// A finished axis change updates the scroll bar and notifies listeners. XAxisChanging,
		/// below, only updates the scroll bar.
		/// </summary>
		private void xArea1_XAxisChanged(object sender, EventArgs e)
		{
			AdjustScrollBar();
			FireScaleChanged();
		}

		private void xArea1_XAxisChanging(object sender, EventArgs e)
		{
			AdjustScrollBar();
		}

		/// <summary>
		/// Raised only for moves made through the UI, so programmatic SetScrollWindow calls in
		/// AdjustScrollBar do not loop back into Scroll.
		/// </summary>
		private void _ScrollBar_PositionChangedByUI(object sender, EventArgs e)
		{
			SyncScrollPosition();
		}

		bool IXAxis.Visible
		{
			get
			{
				return this.Visible;
			}
			set
			{
				this.Visible = value;
			}
		}
	}
}
