/*
 * A Y-axis strip for one chart area. Construct connects it to the chart area, the shared
 * YTransform and the coordinate cursor, and must run before the strip paints real marks or accepts
 * Min/Max values. Each paint recomputes the marks from the transform. A left-button drag stretches
 * the top or bottom of the value range through the transform. A value label follows the cursor
 * height while the cursor is over this chart area. Cursor changes invalidate only the old and new
 * 20-pixel label bands, tracked in PrevSliderRect. Detach removes the cursor subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ChartsFrameSet
{
	/// <summary>
	/// Summary description for YAxisCtrl.
	/// </summary>
	internal class YAxisCtrl : System.Windows.Forms.UserControl, IYAxisCtrl, IYAxis
	{
		private System.ComponentModel.Container components;
		#region Events
		/// <summary>
		/// Raised on every left-button press, with the chart area as sender and null arguments.
		/// </summary>
		private EventHandler scaleEventHandler;
		public event EventHandler EndAutoScaleMode
		{
			add { scaleEventHandler += value; }
			remove { scaleEventHandler -= value; }
		}
		#endregion
		#region Initialized in constructor
		private IChartArea _ChartArea;
		internal YTransform _YTransform;
		internal YAxisPaint _YAxisPaint;
		private ICoordinateCursorInternal _CoordCursor;
		#endregion
		#region Calculated there
		private System.Collections.ArrayList _YMarks;
		#endregion Calculated there
		#region Reset<=>Normal
		private AxisStyle _Style = new AxisStyle();
		public bool GridVisible = true;
		private int _MinStepInPixels = 20;
		#endregion Reset<=>Normal
		#region Dragging
		private bool _Constructed; // Constructed = false. 
		private bool _UpDrag;
		private bool _bLMouseDown;
		Point _DragPosition;
		private int _DragBorder = 20; // we cannot draw axis less then that amout of pixels
		private double _CapturedValue; // value which mouse hit for dragging
		#endregion Dragging
		#region AutoScale
		private bool _AutoScale = true;
		#endregion AutoScale

		public YAxisCtrl()
		{
			InitializeComponent();
			// User painting with double buffering. ResizeRedraw makes the marks redraw over the
			// new height.
			SetStyle(ControlStyles.UserPaint,true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);			
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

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
			// 
			// YAxisCtrl
			//
			this.Name = "YAxisCtrl";
			this.MouseUp += new MouseEventHandler(YAxisCtrl_MouseUp);
			this.Paint += new PaintEventHandler(YAxisCtrl_Paint);
			this.MouseMove += new MouseEventHandler(YAxisCtrl_MouseMove);
			this.MouseDown += new MouseEventHandler(YAxisCtrl_MouseDown);
		}
		#region Construction
		/// <summary>
		/// Must be called before the control paints anything beyond a grey fill and before
		/// MaxYValue and MinYValue accept values. It also subscribes to cursor changes, which
		/// Detach undoes.
		/// </summary>
		internal void Construct(IChartArea chartArea, YTransform yTransform, ICoordinateCursorInternal coordCursor)
		{			
			_ChartArea = chartArea;
			_CoordCursor = coordCursor;
			_CoordCursor.Changed += new EventHandler(_CoordCursor_Changed);
			_YTransform = yTransform;
			_Style.Colors.Text = Color.FromArgb(20,20,20);
			_Style.Colors.Back1 = Color.FromArgb(247,247,255);
			_Style.Colors.Back2 = Color.FromArgb(230, 230, 245);
			_Style.Colors.Marks = Color.Black;
			_YAxisPaint = new YAxisPaint(_Style);
			_Constructed = true;
		}
		internal void Detach()
		{
			// A new delegate for the same instance and method is equal to the subscribed one, so
			// this removes it.
			_CoordCursor.Changed -= new EventHandler(_CoordCursor_Changed);
		}
		#endregion Construction
		#region Painting and HitTest
		private void YAxisCtrl_Paint(object sender, PaintEventArgs e)
		{
			Graphics gr = e.Graphics;
			if(_Constructed == false)
			{
				gr.FillRectangle(Brushes.Gray, ClientRectangle);
				return;
			}
			// Marks are recalculated from the current transform range on every paint, kept at
			// least 20 pixels apart.
			_YMarks = YMarks.CalculateMarks(_YTransform, _MinStepInPixels);
			_YAxisPaint.Paint(gr, _YMarks, GridVisible, ClientRectangle);
			if(_bLMouseDown)
			{
				_YAxisPaint.DrawSelection(gr, _DragPosition.Y, _UpDrag, ClientRectangle);
			}
			DrawSlidingLabel(e.Graphics);
		}
		#endregion Painting and HitTest
		#region Mouse dragging
		private void YAxisCtrl_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				Rectangle clRect = ClientRectangle;
				_DragPosition = new Point(e.X, e.Y);
				_bLMouseDown = true;
				// A press in the upper half drags the maximum, and a press in the lower half drags
				// the minimum. _CapturedValue is the value that stays under the mouse.
				int middle = clRect.Top + clRect.Height/2;
				_UpDrag = _DragPosition.Y < middle;
				_CapturedValue = _YTransform.ScreenToY(e.Y);
				Refresh();
				if(scaleEventHandler != null) scaleEventHandler(_ChartArea, null);
			}
		}

		private void YAxisCtrl_MouseMove(object sender, MouseEventArgs e)
		{
			if(_bLMouseDown)
			{
				Point pt = new Point(e.X, e.Y);
				_DragPosition = pt;
				Drag();
			}
		}

		private void YAxisCtrl_MouseUp(object sender, MouseEventArgs e)
		{
			if(_bLMouseDown)
			{
				_bLMouseDown = false;
				Refresh();
				_ChartArea.Refresh();
			}
		}

		/// <summary>
		/// Keeps the captured value under the mouse while the opposite end of the range stays
		/// fixed. Up-drag: Height 200, range 0..100, value 75 captured and dragged to y=100 gives k
		/// = 75/(100-200) = -0.75 and maxY = 0 + (-200)(-0.75) = 150. Value 75 now sits at
		/// mid-height.
		/// </summary>
		private void Drag()
		{
			// Calculate top and bottom values
			double minY = _YTransform.MinY;
			double maxY = _YTransform.MaxY;
			double top = 0; // place bottom corner
			double bottom = top + this.Height;
			if(_UpDrag)
			{
				// Clamping keeps at least _DragBorder pixels between the mouse and the fixed edge,
				// so the divisor is never zero.
				if(_DragPosition.Y > bottom - _DragBorder)
				{
					_DragPosition.Y = (int)bottom - _DragBorder;
				}
				double k = (_CapturedValue - minY) / (_DragPosition.Y - bottom);
				maxY = minY + (top - bottom) * k;
			}
			else
			{
				if(_DragPosition.Y < _DragBorder)
				{
					_DragPosition.Y = _DragBorder;
				}
				// Down-drag: range 0..100, value 25 captured and dragged to y=100 gives k =
				// 75/(-100) = -0.75 and minY = 100 - (-200)(-0.75) = -50.
				double k = (maxY - _CapturedValue) / (top - _DragPosition.Y);
				minY = maxY - (top - bottom) * k;
			}
			_YTransform.SetValueRange(minY, maxY);
			Refresh();
		}
		#endregion Mouse dragging
		#region IYAxisCtrl implementation
		public bool AutoScale
		{
			get {return _AutoScale;}
			set 
			{
				// Changing the mode re-applies the current range to the transform, then repaints
				// both the chart area and the axis.
				if(_AutoScale != value)
				{
					_AutoScale = value;
					_YTransform.SetValueRange(_YTransform.MinY, _YTransform.MaxY);
					_ChartArea.Refresh();
					this.Refresh();
				}
			}
		}
		public IYToScreen Transform
		{
			get { return _YTransform; }
		}
		public double MaxYValue
		{
			get {return _YTransform.MaxY;}
			set
			{
				// Ignored before Construct. Only the maximum changes, and the minimum is kept.
				if(!_Constructed) return;
				_YTransform.SetValueRange(_YTransform.MinY, value);
				Refresh();
			}
		}
		public double MinYValue
		{
			get {return _YTransform.MinY;}
			set
			{
				if(!_Constructed) return;
				_YTransform.SetValueRange(value, _YTransform.MaxY);
				Refresh();
			}
		}
		AxisColors IYAxis.Colors
		{
			get {return _Style.Colors;}
			set
			{
				_Style.Colors = value;
				this.Refresh();
			}
		}
		#endregion IYAxisCtrl implementation

		private void DrawSlidingLabel(Graphics gr)
		{
			// The label appears only while the cursor was last over this chart area and labels are
			// enabled. The 20-pixel band around the cursor Y is stored so the next cursor change
			// can invalidate it.
			bool labelRequired = _CoordCursor.LastControl == _ChartArea && _CoordCursor.LabelsVisible;
			if(!labelRequired) return;
			PrevSliderRect = new Rectangle(0, _CoordCursor.Location.Y - 10, Width, 20);
			Point loc = _CoordCursor.Location;
			double val = _YTransform.ScreenToY(loc.Y);
			_YAxisPaint.DrawStringLabel(gr, loc.Y, val);
		}

		#region Sliding label refresh

		private void _CoordCursor_Changed(object sender, EventArgs e)
		{
			bool labelRequired = _CoordCursor.LastControl == _ChartArea && _CoordCursor.LabelsVisible;
			// Invalidates the new band and the previously drawn band, clears the record, and
			// repaints right away with Update so the label follows the cursor without delay.
			if(!labelRequired && PrevSliderRect == null) return;
			Rectangle newSliderRect = new Rectangle(0, _CoordCursor.Location.Y - 10, Width, 20);
			if(labelRequired)
			{
				this.Invalidate(newSliderRect);
			}
			if(PrevSliderRect != null)
			{
				this.Invalidate((Rectangle)PrevSliderRect);
				PrevSliderRect = null;
			}
			this.Update();
		}
        /// <summary>
        /// Holds a boxed Rectangle, or null when no label band is currently drawn.
        /// </summary>
        object PrevSliderRect;

		#endregion
	}
}
