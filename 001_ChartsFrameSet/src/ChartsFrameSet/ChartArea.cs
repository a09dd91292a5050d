/*
 * A chart pane control that paints through an offscreen buffer with a main layer and a fast layer.
 * Refresh requests go to a RefreshPumpBuffer, whose events then call the offscreen buffer, so
 * suspension is handled in one place. The main layer fills the background, raises DrawGrid, then
 * calls the client callback's Draw. The fast layer paints the crosshair and then the client's fast
 * layer. Mouse moves update the shared coordinate cursor, and its Changed event repositions the
 * crosshair; Construct must run before any of this, and Detach undoes its subscription.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	internal class ChartArea : System.Windows.Forms.UserControl, IChartArea
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private readonly OptimizedControlBuffer _OffscreenBuffer;
		private CrossHair _CrossHair;

		private IYToScreen _YTransform;
		private ICoordinateCursorInternal _CoordCursor;

		IChartAreaCallBack _ClientCallBack;

		RefreshPumpBuffer _RefreshBuffer = new RefreshPumpBuffer();

		internal ChartArea()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
			// With Opaque set, the background is never erased before painting, so Draw fills it
			// itself; ResizeRedraw repaints the whole area after each resize.
			SetStyle(ControlStyles.Opaque, true);
			SetStyle(ControlStyles.ResizeRedraw, true);

			_OffscreenBuffer = new OptimizedControlBuffer(this);
			_OffscreenBuffer.OnDrawMain += new PaintEventHandler(_OffscreenBuffer_OnDrawMain);
			_OffscreenBuffer.OnDrawFast += new PaintEventHandler(_OffscreenBuffer_OnDrawFast);


			// IChartArea.Refresh and RefreshFastLayer only call the pump; these handlers are where
			// the buffer is actually refreshed.
			_RefreshBuffer.RefreshFastEvent +=new ChartsFrameSet.RefreshPumpBuffer.RefreshFastDelegate(_RefreshPumpBuffer_RefreshFastEvent);
			_RefreshBuffer.RefreshMainEvent +=new ChartsFrameSet.RefreshPumpBuffer.RefreshDelegate(_RefreshPumpBuffer_RefreshMainEvent);
		}

		/// <summary>
		/// Mouse move, mouse leave, cursor changes and fast-layer painting use _CoordCursor or
		/// _CrossHair without null checks, so this must be called first.
		/// </summary>
		public void Construct(IYToScreen yTransform, ICoordinateCursorInternal coordCursor)
		{
			_YTransform = yTransform;
			_CoordCursor = coordCursor;
			_CoordCursor.Changed +=new EventHandler(_CoordCursor_Changed);

			_CrossHair = new CrossHair(this, _YTransform, this);
		}

		internal void Detach()
		{
			// A new delegate for the same target and method compares equal, so this removes the
			// handler added in Construct.
			_CoordCursor.Changed -= new EventHandler(_CoordCursor_Changed);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.Name = "ChartArea";
			this.Size = new System.Drawing.Size(496, 200);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChartArea_MouseUp);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartArea_MouseMove);
			this.MouseLeave += new System.EventHandler(this.ChartArea_MouseLeave);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChartArea_MouseDown);

		}
		#endregion

		IChartAreaCallBack IChartArea.ClientCallBack
		{
			get { return _ClientCallBack; }
			set { _ClientCallBack = value; }
		}

		internal event System.Windows.Forms.PaintEventHandler DrawGrid;

		private void ChartArea_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(_ClientCallBack != null)  _ClientCallBack.MouseDown(sender, e);
		}

		private void ChartArea_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(_ClientCallBack != null)  _ClientCallBack.MouseUp(sender, e);
		}

		private void ChartArea_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point mouse = new Point(e.X, e.Y);

			if(_ClientCallBack != null) _ClientCallBack.MouseMove(sender, e);

			// The client sees the move first. Passing this records which area holds the cursor,
			// which _CoordCursor_Changed compares against to decide isEdited.
			_CoordCursor.Move(mouse, this);
		}

		void IChartArea.Refresh()
		{
			_RefreshBuffer.RefreshMain();
		}
		void IChartArea.RefreshFastLayer(Region r)
		{
			_RefreshBuffer.RefreshFast(r);
		}

		FastLayerMode IChartArea.FastLayerMode
		{
			get { return _OffscreenBuffer.FastLayerMode; }
			set { _OffscreenBuffer.FastLayerMode = value; }
		}

		void IChartArea.ShowContextMenu(ContextMenu menu, Point pos)
		{
			menu.Show(this, pos);
		}

		bool IChartArea.RefreshSuspended
		{
			get { return _RefreshBuffer.RefreshSuspended; }
			set 
			{
				_RefreshBuffer.RefreshSuspended = value;
			
			}
		}

		private void _OffscreenBuffer_OnDrawMain(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Draw(e);
		}

		public Color ContrastColor
		{
			// Recomputed from BackColor on every read, so it follows background changes without
			// caching.
			get { return Misc.GetContrastColor(this.BackColor); }
		}

		private void _OffscreenBuffer_OnDrawFast(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			_CrossHair.Paint(e, this.ClientRectangle, ContrastColor);

			if (_ClientCallBack != null)
				_ClientCallBack.DrawFastLayer(null, e);

		}

		private void Draw(System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Brush b = new SolidBrush(this.BackColor);
			// Needed because the Opaque style leaves no system background erase.
			g.FillRectangle(b, 0,0, Width, Height);

			Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);

			g.SetClip(rect, CombineMode.Intersect);

			// The grid is drawn before the client's Draw so the client's content lies on top of
			// it.
			if (DrawGrid != null) DrawGrid(this, e);

			if(_ClientCallBack != null) _ClientCallBack.Draw(this, e);
		}

		private void ChartArea_MouseLeave(object sender, System.EventArgs e)
		{
			// A null control tells the cursor that the pointer is no longer over any area.
			_CoordCursor.Move(new Point(0,0), null);
		}
		private void _CoordCursor_Changed(object sender, System.EventArgs e)
		{
			// The cross is drawn whenever some control holds the cursor, but is marked as edited
			// only when that control is this area.
			bool isVisible = _CoordCursor.LastControl != null && _CoordCursor.CrossVisible;
			bool isEdited = _CoordCursor.LastControl == this && _CoordCursor.CrossVisible;

			_CrossHair.Set(
				_CoordCursor.Location, isVisible, isEdited);


		}

		private void _RefreshPumpBuffer_RefreshFastEvent(Region r)
		{
			_OffscreenBuffer.RefreshFastLayer(r);
		}

		private void _RefreshPumpBuffer_RefreshMainEvent()
		{
			_OffscreenBuffer.Refresh();
		}
	}

}
