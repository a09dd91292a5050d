/*
 * Draws dashed horizontal Y-grid lines and vertical time-grid lines into a chart area whenever its
 * DrawGrid event fires. Y positions come from YMarks, computed through the Y-to-screen mapping
 * with a 20-pixel minimum step. Time positions come from the X-axis marks source. Changing
 * visibility or a pen refreshes the chart area at once.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// Provides grid lines of a chart area.
	/// </summary>
	internal class Grid : IGrid
	{
		private IYToScreen _YToScreen;
		private IXAxisMarks _TimeMarks;
		private bool _YGridVisible = false;
		private bool _TimeGridVisible = false;
		private Pen _YGridPen;
		private Pen _TimeGridPen;
		public ChartArea _ChartArea;
		private Color GridColor = Color.FromArgb(192, 192, 192);

		private int _MinYStepInPixels = 20;

		public Grid(IYToScreen yToScreen, ChartArea chartArea, IXAxisMarks timeMarks)
		{
			_YToScreen = yToScreen;
			_ChartArea = chartArea;
			_TimeMarks = timeMarks;
			// Drawing is tied to the chart area's paint cycle; the grid never draws outside this
			// handler.
			chartArea.DrawGrid += new PaintEventHandler(chartArea_DrawGrid);

			_YGridPen = new Pen(GridColor, 1);
			_YGridPen.DashStyle = DashStyle.Custom;
			// A dash pattern of 3,3 is scaled by the 1-pixel pen width, giving three pixels on and
			// three off.
			_YGridPen.DashPattern = new float[] {3, 3};

			_TimeGridPen = new Pen(GridColor, 1);
			_TimeGridPen.DashStyle = DashStyle.Custom;
			_TimeGridPen.DashPattern = new float[] {3, 3};
		}

		public bool YGridVisible
		{
			get
			{
				return _YGridVisible;
			}
			set
			{
				_YGridVisible = value;
				_ChartArea.Refresh();
			}
		}

		public bool TimeGridVisible
		{
			get
			{
				return _TimeGridVisible;
			}
			set
			{
				_TimeGridVisible = value;
				_ChartArea.Refresh();
			}
		}

		public Pen YGridPen
		{
			get
			{
				return _YGridPen;
			}
			set
			{
				_YGridPen = value;
				_ChartArea.Refresh();
			}
		}

		public Pen TimeGridPen
		{
			get
			{
				return _TimeGridPen;
			}
			set
			{
				_TimeGridPen = value;
				_ChartArea.Refresh();
			}
		}

		private void chartArea_DrawGrid(object sender, PaintEventArgs e)
		{
			if (YGridVisible)
				DrawYGrid(e.Graphics);
			
			if (TimeGridVisible)
				DrawTimeGrid(e.Graphics);
		}

		private void DrawYGrid(Graphics g)
		{
			int w = _ChartArea.Width;
			ArrayList YMarks = ChartsFrameSet.YMarks.CalculateMarks(_YToScreen, _MinYStepInPixels);
			
			foreach (YMark m in YMarks)
			{
				// Marks of type 0 get no grid line; every other mark draws across the area from
				// x=1 to width-2.
				if (m.Type != 0)
				{
					g.DrawLine(_YGridPen, 1, m.Y, w - 2, m.Y);
				}
			}
		}

		public void DrawTimeGrid(Graphics g)
		{
			ArrayList marks, gridMarks;
			_TimeMarks.GetMarks(out marks, out gridMarks);
			int h = _YToScreen.ScreenHeight;
			
			// The class of the first entry decides the format. Mark entries draw only type 2 marks
			// at Val; otherwise gridMarks is used instead.
			if (marks.Count > 0 && marks[0].GetType() == typeof(Mark))
			{
				foreach (Mark m in marks)
				{
					if (m.Type == 2)
					{
						g.DrawLine(_TimeGridPen, m.Val, 1, m.Val, h - 2);
					}
				}
			}
			else
			{
				// gridMarks is cast to a list of XAxisMark, and each mark's X gets a full-height
				// line.
				foreach (XAxisMark m in (ArrayList)gridMarks)
				{
					g.DrawLine(_TimeGridPen, m.X, 1, m.X, h - 2);
				}
			}
		}
	}
}
