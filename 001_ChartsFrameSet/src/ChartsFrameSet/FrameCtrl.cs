/*
 * Hosts one chart frame: a title bar on top, a y-axis on the right, a one-pixel border on the left
 * and the chart area filling the rest. The constructor links the chart area, y-axis and grid to
 * one shared YTransform. Layout keeps the transform's chart-area height in step with the visible
 * area and throws if the chart area and y-axis drift apart vertically. Title-bar buttons and drags
 * are forwarded to the IFramesContainerCallback that the container assigns through
 * IFramesContainerItem.Container. That callback must be set before any close, maximize or move
 * action.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUtils;
using Border_W1 = ChartsFrameSet.Border_W1;


namespace ChartsFrameSet {
	internal class		FrameCtrl : UserControl, IFramesContainerItem, IFrameUI, IFrameInternal, IFrame
	{
		private System.ComponentModel.Container components;
		internal YAxisCtrl yAxisCtrl1;
		private Border_W1 border_W11;
		internal Grid _Grid;

		/// <summary>
		/// Callback into the owning frames container, assigned through
		/// IFramesContainerItem.Container; the button handlers and drag methods dereference it
		/// without a null check.
		/// </summary>
		private IFramesContainerCallback		_Container;
		SplitterForChartFrame					_SPlitter = new SplitterForChartFrame ();

		private TitleBar titleBar1;
		private ChartArea chartArea1;
		/// <summary>
		/// One vertical transform shared with the chart area, y-axis and grid, so all three map
		/// values to the same pixel rows.
		/// </summary>
		internal	YTransform	_YTransform = new YTransform();
		private double			_RelativeHeight;
		/// <summary>
		/// True when the current drag began from the title bar's move button, false when it began
		/// through StartDragAndDrop; EndDrag reads it to pick its behaviour.
		/// </summary>
		private bool			_IsInternalDrag;


		private				FrameCtrl()
		{
		}

		Splitter IFramesContainerItem.Splitter
		{
			get
			{
				return _SPlitter;
			}
		}

		IFramesContainerCallback IFramesContainerItem.Container
		{
			get
			{
				return _Container;
			}
			set
			{
				_Container = value;
			}
		}

		internal			FrameCtrl(
			IXAxisMarks					timeAxisMarks,
			ICoordinateCursorInternal	coordCursor )
		{
			// Child controls must exist before Construct and the Grid use them, so
			// InitializeComponent runs first.
			InitializeComponent();

			this.SetStyle( ControlStyles.Opaque, true );

			this.ChartArea.Construct( _YTransform, coordCursor );

			yAxisCtrl1.Construct( this.ChartArea, _YTransform, coordCursor );
			
			_Grid = new Grid( _YTransform, this.ChartArea, timeAxisMarks );

			// Listens on the y-axis control's own transform field and forwards screen-transform
			// changes to the chart area's client callback.
			yAxisCtrl1.	_YTransform.ScreenTransformChanged += new EventHandler(_YTransform_ScreenTransformChanged);

			TitleBar.ibClose.Click += new EventHandler( ibClose_Click );
			TitleBar.MaximizedUserChanged += new EventHandler(TitleBar_MaximizedUserChanged);
			TitleBar.ibMove.MouseDown += new MouseEventHandler(ibMove_MouseDown);
		}

		internal void Detach()
		{
			this.ChartArea.Detach();
			this.yAxisCtrl1.Detach();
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
			this.chartArea1 = new ChartArea();
			this.titleBar1 = new TitleBar();
			this.yAxisCtrl1 = new YAxisCtrl();
			this.border_W11 = new Border_W1();
			this.SuspendLayout();
			// 
			// chartArea1
			// 
			this.chartArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartArea1.Location = new System.Drawing.Point(1, 18);
			this.chartArea1.Name = "chartArea1";
			this.chartArea1.Size = new System.Drawing.Size(365, 134);
			this.chartArea1.TabIndex = 0;
			// 
			// titleBar1
			// 
			this.titleBar1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.titleBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleBar1.Location = new System.Drawing.Point(0, 0);
			this.titleBar1.Name = "titleBar1";
			this.titleBar1.Size = new System.Drawing.Size(416, 18);
			this.titleBar1.TabIndex = 1;
			// 
			// yAxisCtrl1
			// 
			this.yAxisCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.yAxisCtrl1.Location = new System.Drawing.Point(366, 18);
			this.yAxisCtrl1.Name = "yAxisCtrl1";
			this.yAxisCtrl1.Size = new System.Drawing.Size(50, 134);
			this.yAxisCtrl1.TabIndex = 2;
			// 
			// border_W11
			// 
			this.border_W11.Dock = System.Windows.Forms.DockStyle.Left;
			this.border_W11.Location = new System.Drawing.Point(0, 18);
			this.border_W11.Name = "border_W11";
			this.border_W11.Size = new System.Drawing.Size(1, 134);
			this.border_W11.TabIndex = 3;
			// 
			// FrameCtrl
			// 
			this.Controls.Add(this.chartArea1);
			this.Controls.Add(this.border_W11);
			this.Controls.Add(this.yAxisCtrl1);
			this.Controls.Add(this.titleBar1);
			this.Name = "FrameCtrl";
			this.Size = new System.Drawing.Size(416, 152);
			this.ResumeLayout(false);

		}
		#endregion

		double IFramesContainerItem.RelativeHeight
		{
			get
			{
				return _RelativeHeight;
			}
			set
			{
				_RelativeHeight = value;
			}
		}

		/// <summary>
		/// For a drag started by the move button, it releases the pressed button and, if a target
		/// frame was reached, asks the container to swap the two frames. For a drag started by
		/// StartDragAndDrop, it raises DropAtFrame with the target as an IFrame, which is null when
		/// there is no target or the target is not an IFrame.
		/// </summary>
		void IFramesContainerItem.EndDrag(IFramesContainerItem draggedTo)
		{
			if( _IsInternalDrag )
			{
				TitleBar.ibMove. ReleasePush();
				if( draggedTo != null )
					_Container.ExchangeFrames( this, draggedTo );
			}
			else if( _DropAtFrame != null )
				_DropAtFrame( draggedTo as IFrame );
		}

		public	ChartArea			ChartArea
		{
			get
			{
				return chartArea1;
			}
		}

		public TitleBar TitleBar
		{
			get
			{
				return titleBar1;
			}
		}

		private void ibClose_Click(object sender, EventArgs e)
		{
			_Container.CloseFrame( this );
		}

		internal void TitleBar_MaximizedUserChanged(object sender, EventArgs e)
		{
			_Container.MaximizeFrame( this );
		}

		private void ibMove_MouseDown(object sender, MouseEventArgs e)
		{
			if( TitleBar.ibMove.Enabled )
			{
				// Marks the drag as internal so EndDrag swaps frames instead of raising
				// DropAtFrame.
				_IsInternalDrag = true;
				_Container.BeginDrag( this, ResourceManager.DragWindowCursor );
			}
		}

		public bool Maximized
		{
			get
			{
				return TitleBar.Maximized;
			}
			set
			{
				TitleBar.Maximized = value;
			}
		}

		public bool IsSingleFrame
		{
			get
			{
				return TitleBar.IsSingleFrame;
			}
			set
			{
				TitleBar.IsSingleFrame = value;
			}
		}
		Control IFrameUI.TitleBar
		{
			get
			{
				return TitleBar.Interrior;
			}
		}

		public bool TitleBarVisible
		{
			get
			{
				return TitleBar.Visible;
			}
			set
			{
				TitleBar.Visible = value;
			}
		}


		/// <summary>
		/// Shares its field with IFramesContainerItem.RelativeHeight, but this setter also asks the
		/// parent to lay out again so the new share of height takes effect.
		/// </summary>
		double IFrameUI.RelativeHeight
		{
			get
			{
				return _RelativeHeight;
			}
			set
			{
				_RelativeHeight = value;
				if( Parent != null )
					Parent.PerformLayout( Parent, "Bounds" );
			}
		}

		public IFrameUI  FrameUI
		{
			get
			{
				return this;
			}
		}

		public IYAxis	YAxis
		{
			get
			{
				return yAxisCtrl1;
			}
		}

		IChartArea IFrame.ChartArea
		{
			get
			{
				return chartArea1;
			}
		}

		IGrid IFrame.Grid
		{
			get
			{
				return _Grid;
			}
		}
		int _index;
		public int index
		{
			set
			{
				_index = value;
			}
			get
			{
				return _index;
			}
		}

		public void			StartDragAndDrop( Cursor dragCursor )
		{
			_IsInternalDrag = false;
			_Container.BeginDrag( this, dragCursor );
		}

		FrameDelegate _DropAtFrame;
		public event FrameDelegate	DropAtFrame
		{
			add
			{
				lock( this )
				{
					this._DropAtFrame += value;
				}
			}
			remove
			{
				lock( this )
				{
					this._DropAtFrame -= value;
				}
			}
		}

		/// <summary>
		/// Compares screen tops and heights, so both controls must already be placed. A hidden
		/// chart area counts as consistent, and a hidden y-axis is left out of the comparison.
		/// </summary>
		private bool			VerifyYLayout()
		{
			if( ChartArea.Visible )
			{
				int yAxyCtrlTop, yChartAreaTop;
				Point p = ChartArea.PointToScreen( new Point( 0, 0 ) );
				yChartAreaTop = p.Y;

				if(yAxisCtrl1.Visible)
				{
					yAxyCtrlTop = yAxisCtrl1.PointToScreen( new Point( 0, 0 ) ).Y;

					if( yChartAreaTop != yAxyCtrlTop || ChartArea.Height != yAxisCtrl1.Height )
						return false;
				}

				if( _YTransform.ChartAreaHeight != ChartArea.Height )
					return false;
			}

			return true;
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			// The chart-area height is the frame height minus the title bar when the bar is
			// visible. If that leaves zero or less, the frame grows until one row remains: a
			// height of 18 with an 18-pixel bar gives h = 0, dh = 1, h = 1 and Height = 19.
			int h = this.Height;
			if( titleBar1.Visible )
				h -= titleBar1.Height;

			if( h <= 0 )
			{
				int dh = 1 - h;
				h += dh;
				Height += dh;
			}
			// The transform is updated before base layout docks the children, so the check after
			// it compares the docked chart area against the new height.
			_YTransform.ChartAreaHeight = h;
			base.OnLayout (levent);

			if( !VerifyYLayout() )
				throw new System.Exception("ChartArea and YAxis are not sincronized by Y.");
		}


		private void			_YTransform_ScreenTransformChanged(object sender, EventArgs e)
		{
			IChartAreaCallBack callback = ((IChartArea)chartArea1).ClientCallBack;
			if( callback != null )
				callback.ScreenTransformChanged();
		}

		FrameState IFrame.State
		{
			get
			{
				// Takes a snapshot of the y-range, colours, grid pens and visibility, title-bar
				// settings and relative height, which can later be assigned back through the
				// setter.
				FrameState state = new FrameState();
				IYAxis  axis = yAxisCtrl1;
				state.MaxYValue = axis.MaxYValue;
				state.MinYValue = axis.MinYValue;
				state.YAxisColors = axis.Colors;
				state.BackColor = ((IChartArea)chartArea1).BackColor;
				state.FrameRelativeHeight = ((IFramesContainerItem) this).RelativeHeight;
				state.TimeGridColor = _Grid. TimeGridPen.Color;
				state.YGridColor = _Grid.YGridPen.Color;
				state.TimeGridVisible = _Grid.TimeGridVisible;
				state.YGridVisible = _Grid.YGridVisible;
				state.TitleBarHeight = TitleBar.Height;
				state.TitleBarVisible = TitleBar.Visible;
				return state;
			}
			set
			{
				FrameState state = value;
				IYAxis  axis = yAxisCtrl1;
				axis.MaxYValue = state.MaxYValue;
				axis.MinYValue = state.MinYValue;
				axis.Colors = state.YAxisColors;
				((IChartArea)chartArea1).BackColor = state.BackColor;
				_Grid. TimeGridPen.Color = state.TimeGridColor;
				_Grid.YGridPen.Color = state.YGridColor;
				_Grid.TimeGridVisible = state.TimeGridVisible;
				_Grid.YGridVisible = state.YGridVisible;
				TitleBar.Height = state.TitleBarHeight;
				TitleBar.Visible = state.TitleBarVisible;
			}
		}
	}
}
