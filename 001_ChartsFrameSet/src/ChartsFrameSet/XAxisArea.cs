/*
 * A control that shows the chart's horizontal axis and lets the user stretch its range by dragging
 * with the left mouse button. Construct builds a time implementation and a numeric one and makes
 * the time one current; TimeMode swaps which one _Impl points to, and painting, marks and dragging
 * all go through _Impl. BeginDrag records where a drag starts, Drag rescales the range on each
 * move, and DrawCapture shades the grabbed part. XAxisChanging fires on every drag step;
 * XAxisChanged fires on mouse up, on a drag cancel, on a mode switch and when scroll limits are
 * set. The time implementation also draws a date label that follows the shared coordinate cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace ChartsFrameSet
{
	/// <summary>
	/// Manages drawing of the time axis
	/// </summary>
	internal class XAxisArea : System.Windows.Forms.UserControl, IXAxisMarks
	{
		internal interface IXAxisAreaImpl
		{
			void GetMarks(Graphics g, out ArrayList Marks1, out ArrayList Marks2);
			void Draw(Graphics g, Rectangle clipRect);
			void OnDragCapturePointTo(int screenX, bool IsLeftDrag);
			void BeginDrag(int x);

			BaseXTransform Transform {get;}
		}

		private TimeAxisAreaImpl _TimeAxisAreaImpl;
		private NumericAxisAreaImpl _NumericAxisAreaImpl;
		/// <summary>
		/// The implementation in current use; it is null until Construct runs, and Paint checks for
		/// that.
		/// </summary>
		private IXAxisAreaImpl _Impl;

		#region Component Designer

		private System.ComponentModel.Container components = null;

		private AxisStyle _Style;
		private EventHandler _XAxisChangedHandler, _XAxisChangingHandler;
		private bool _IsCaptured;
		private bool _IsLeftDrag;
		/// <summary>
		/// Last pointer x during a drag; DrawCapture shades from this x toward the grabbed side.
		/// </summary>
		private int _DragPointX;
		private bool _TimeMode = true;

		#endregion


		public XAxisArea()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// All painting happens in the Paint handler on a double buffer, and ResizeRedraw
			// repaints the whole control on every resize.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			ResizeRedraw = true;
		}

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
		private void InitializeComponent()
		{
			this.Name = "TimeArea";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimeArea_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TimeArea_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TimeArea_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimeArea_MouseDown);
		}
		#endregion

		/// <summary>
		/// Must run before the width, transforms or painting are used. The time implementation
		/// reads this control's Height at this moment.
		/// </summary>
		internal void Construct(ICoordinateCursorInternal coordCursor, AxisStyle style)
		{
			_Style = style;
			_TimeAxisAreaImpl = new TimeAxisAreaImpl(this, coordCursor, style);
			_NumericAxisAreaImpl = new NumericAxisAreaImpl(this);
			_Impl = _TimeAxisAreaImpl;
		}

		public int ChartAreaWidth
		{
			// Both transforms get the width, so switching TimeMode keeps the screen mapping. The
			// getter reads the time transform, which holds the same value.
			set
			{
				_TimeAxisAreaImpl._Transform.ChartAreaWidth = value;
				_NumericAxisAreaImpl._Transform.ChartAreaWidth = value;
			}
			get
			{
				return _TimeAxisAreaImpl._Transform.ChartAreaWidth;
			}
		}

		public BaseXTransform Transform
		{
			get {return _Impl.Transform;}
		}

		public ITimeAxis TimeAxis
		{
			get{return _TimeAxisAreaImpl;}
		}

		public INumericXAxis NumericAxis
		{
			get{return _NumericAxisAreaImpl._Transform;}
		}

		public bool TimeMode
		{
			get {return _TimeMode;}
			set
			{
				if (_TimeMode != value)
				{
					_TimeMode = value;
					if (_TimeMode)
						_Impl = _TimeAxisAreaImpl;
					else
						_Impl = _NumericAxisAreaImpl;
					FireChanged();
				}
			}
		}
		
		internal event EventHandler XAxisChanged
		{
			add{_XAxisChangedHandler += value;}
			remove{_XAxisChangedHandler -= value;}
		}

		internal event EventHandler XAxisChanging
		{
			add{_XAxisChangingHandler += value;}
			remove{_XAxisChangingHandler -= value;}
		}

		private void TimeArea_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				BeginDrag(e.X);
		}

		private void TimeArea_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Drag(e.X);
			// Moving the pointer more than 50 px above the control drops the capture and raises
			// XAxisChanged. Range changes made by earlier moves stay in place.
			if (e.Y < -50) // уйти далеко от Чатра, значит отменить перетаскивание
			{
				_IsCaptured = false;
				FireChanged();
			}
		}

		/// <summary>
		/// Ends any drag and raises XAxisChanged when any button is released, even if no drag was
		/// active.
		/// </summary>
		private void TimeArea_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_IsCaptured = false;
			FireChanged();
		}

		private void BeginDrag(int x)
		{
			_Impl.BeginDrag(x);
		
			_DragPointX = x;
			_IsCaptured = true;
			// A press in the left half grabs the left end, so moves change the minimum and keep
			// the maximum fixed. A press in the right half does the opposite.
			_IsLeftDrag = x < (this.Width / 2);

			this.Refresh(); // можно без параметров
		}

		private void Drag(int x)
		{
			// The position is stored before the capture check; without capture nothing else
			// happens.
			_DragPointX = x;
			if (_IsCaptured == false)
				return;

			// проверка на граничные условия
			if ((_IsLeftDrag && (this.Width-20 < x)) || (!_IsLeftDrag && (x < 20)))
				return;

			_Impl.OnDragCapturePointTo(x, _IsLeftDrag);
	
			this.Refresh(); // можно без параметров
			if (_XAxisChangingHandler != null)
				_XAxisChangingHandler(this, null);
		}

		/// <summary>
		/// Notifies XAxisChanged subscribers first, then repaints synchronously with Refresh.
		/// </summary>
		internal void FireChanged()
		{
			if (_XAxisChangedHandler != null)
				_XAxisChangedHandler(this, null);
			this.Refresh();
		}

		private void DrawCapture(Graphics g)
		{
			if (_IsCaptured == false)
				return;

			// Example with Width 400 and _DragPointX 150: a left drag shades x 0 to 150, because
			// Width shrinks by 400-150. A right drag shades from x 150 with width 250.
			Rectangle capturedSelRect = new Rectangle(0, 0, this.Width, this.Height);
			if (_IsLeftDrag)
				capturedSelRect.Width -= (capturedSelRect.Right - _DragPointX);
			else
			{
				capturedSelRect.X += _DragPointX;
				capturedSelRect.Width -= _DragPointX;
			}

			Brush br = new SolidBrush(_Style.SelectionColor);
			g.FillRectangle(br, capturedSelRect);
		}

		private void TimeArea_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (_Impl == null)
				return;
			_Impl.Draw(e.Graphics, e.ClipRectangle);
			DrawCapture(e.Graphics);
		}

		public virtual void GetMarks(out ArrayList Marks1, out ArrayList Marks2)
		{
			// A temporary Graphics from the control is used only for the mark calculation and is
			// disposed afterwards.
			using (Graphics g = CreateGraphics ())
			{
				_Impl.GetMarks(g, out Marks1, out Marks2);
			}
		}
	}

	/// <summary>
	/// Time-axis implementation. It owns the TimeToScreenTransform, draws the axis through
	/// TimeAxisPaint, and repaints the cursor label whenever the shared coordinate cursor changes.
	/// </summary>
	internal class TimeAxisAreaImpl : XAxisArea.IXAxisAreaImpl, ITimeAxis
	{
		XAxisArea _Parent;
		internal TimeToScreenTransform _Transform;

		/// <summary>
		/// Dragging never moves MinTime below _MinDragRange or MaxTime beyond _MaxDragRange.
		/// </summary>
		DateTime _MinDragRange = new DateTime(1900, 1, 1);
		DateTime _MaxDragRange = new DateTime(2100, 1, 1);

		ICoordinateCursorInternal _CoordCursor;

		TimeAxisPaint _TimeAxisPaint = new TimeAxisPaint();
		Brush br = new SolidBrush(Color.FromArgb(100, Color.Black));
		Font f = new Font ("arial", 8);

		/// <summary>
		/// Tick span of the visible range when the drag began, as measured by _TS. Every step
		/// scales this starting span rather than the current one, so steps do not compound.
		/// </summary>
		long TicksWidthBeforeDrag;
		int _DragStartX;

		internal TimeAxisAreaImpl(XAxisArea parent, ICoordinateCursorInternal coordCursor, AxisStyle style)
		{
			_Parent = parent;
			_CoordCursor = coordCursor;
			_CoordCursor.Changed += new EventHandler(_CoordCursor_Changed);
			_Transform = new TimeToScreenTransform();
			_TimeAxisPaint.Init(_Transform, _Parent.Height, style);
		}

		public BaseXTransform Transform
		{
			get {return _Transform;}
		}

		public void BeginDrag(int x)
		{
			_DragStartX = x;
			TicksWidthBeforeDrag = _Transform._TS.DiffTicks(_Transform.MinTime, _Transform.MaxTime);
		}

		/// <summary>
		/// Left drag with Width 400, start x 100 and pointer x 200: koef = 300/200 = 1.5, so
		/// MinTime becomes MaxTime minus 1.5 times the starting span. Right drag from x 300 to 200:
		/// koef = 1.5, so MaxTime becomes MinTime plus 1.5 times the span. Moving toward the fixed
		/// end widens the range; moving away narrows it.
		/// </summary>
		public void OnDragCapturePointTo(int screenX, bool IsLeftDrag)
		{
			double koef;
			DateTime pt;
			if (IsLeftDrag)
			{
				koef = (double)((_Parent.Width-_DragStartX)) / (double)(_Parent.Width-screenX);
				pt = _Transform._TS.AddTicks(_Transform.MaxTime, (long)(-TicksWidthBeforeDrag * koef));
				if (pt < _MinDragRange) pt = _MinDragRange;
				_Transform.MinTime = pt;
			}
			else
			{
				koef = (double)_DragStartX / (double)screenX;
				pt = _Transform._TS.AddTicks(_Transform.MinTime, (long)(TicksWidthBeforeDrag * koef));
				if (_MaxDragRange < pt) pt = _MaxDragRange;
				_Transform.MaxTime = pt;
			}
		}

		/// <summary>
		/// Nothing is drawn while the transform is missing or empty; otherwise the cursor label is
		/// drawn over the axis.
		/// </summary>
		public void Draw(Graphics g, Rectangle clipRect)
		{
			if (_Transform == null || _Transform.Empty == true)
				return;

			_TimeAxisPaint.Draw(g);


			DrawSlidingLabel(g);
		}

		public void GetMarks(Graphics g, out ArrayList Marks1, out ArrayList Marks2)
		{
			Marks1 = null;
			Marks2 = null;
			// CalculateMarks returns two lists, handed out as Marks1 and Marks2.
			ArrayList[] marks = _TimeAxisPaint.CalculateMarks(g);
			Marks1 = marks[0];
			Marks2 = marks[1];
		}

		#region ITimeAxis Members
		
		ITimeToScreen ITimeAxis.Transform
		{
			get {return _Transform;}
		}

		/// <summary>
		/// Setting a scroll limit also moves the visible bound to it and raises XAxisChanged
		/// through the parent.
		/// </summary>
		public DateTime MinScrollTime
		{
			get {return _Transform.MinScrollTime;}
			set
			{
				_Transform.MinScrollTime = value;
				_Transform.MinTime = value;
				_Parent.FireChanged();
			}
		}

		public DateTime MaxScrollTime
		{
			get {return _Transform.MaxScrollTime;}
			set
			{
				_Transform.MaxScrollTime = value;
				_Transform.MaxTime = value;
				_Parent.FireChanged();
			}
		}

		public ITimeGapInfo TimeGapInfoCallback
		{
			set
			{
				_Transform.TimeGapInfoCallback = value;
			}
			get
			{
				return _Transform.TimeGapInfoCallback;
			}
		}

		#endregion

		private void DrawSlidingLabel(Graphics gr)
		{
			bool visible = (_CoordCursor.LastControl!=null && _CoordCursor.LabelsVisible);
			if (!visible) 
				return;
			
			Point pt = _CoordCursor.Location;
			// A 70 px box centred on the cursor x. It is stored in PrevSliderRect so the next
			// cursor change can invalidate it.
			Rectangle r = new Rectangle(_CoordCursor.Location.X-35, 2, 70, _Parent.Height-7);
			DateTime time = _Transform.ScreenToTime(pt.X);
			// Month is 1-based, hence the -1 index into monthStrs.
			string s = string.Format("{0} {1} {2}", time.Day, TimeMarks.monthStrs[time.Month-1], time.Year);

			PrevSliderRect = r;

			r.Width -= 3;
			// Two translucent strips below and to the right of the box form a shadow. They are
			// drawn before the box covers their overlap.
			gr.FillRectangle(br, r.Left + 2, r.Bottom, r.Width+1, 3);
			gr.FillRectangle(br, r.Right-1, r.Top+3, 4, r.Height-3);
			gr.FillRectangle(Brushes.Beige, r);
			gr.DrawRectangle(Pens.Tan, r);
			gr.DrawLine(Pens.Black, pt.X, 1, pt.X, 2);

			StringFormat sf = new StringFormat ();
			sf.Alignment = StringAlignment.Center;
			sf.LineAlignment = StringAlignment.Near;
			gr.DrawString (s, f, Brushes.Black, pt.X, 1, sf);
			gr.DrawString (time.ToLongTimeString(), f, Brushes.Black, pt.X, _Parent.Height/2 - 2, sf);
	
		}

		/// <summary>
		/// Boxed Rectangle of the label last drawn, or null when no label is on screen.
		/// </summary>
		object PrevSliderRect = null;
		private void _CoordCursor_Changed(object sender, EventArgs e)
		{
			bool visible = (_CoordCursor.LastControl!=null && _CoordCursor.LabelsVisible);
			// Nothing to do when the label is hidden and no old label needs erasing.
			if (!visible && PrevSliderRect == null) 
				return;

			// The area is inflated by 3 px to cover the shadow strips and the border. The old
			// label area is invalidated too, and Update paints both before returning.
			Rectangle r = new Rectangle(_CoordCursor.Location.X-35, 1, 70, _Parent.Height-6);
			r.Inflate(3, 3);
			if (visible)
				_Parent.Invalidate(r);  // Тоже самое что Update, но вызывает WM_PAINT. Update только сообщения перерисовывает

			if (PrevSliderRect != null)
			{
				Rectangle r1 = (Rectangle) PrevSliderRect;
				r1.Inflate(3, 3);
				_Parent.Invalidate(r1);
				PrevSliderRect = null;
			}
			_Parent.Update();
		}
	}
}
