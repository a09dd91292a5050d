/*
 * Draws a vertical value axis into a given rectangle: a background, a line down the left edge, and
 * the marks clipped to the rectangle. The background is a gradient when the two back colours
 * differ and solid otherwise. Colours come from the AxisStyle passed to the constructor, and _Rect
 * holds the rectangle of the last Paint call, which DrawMark uses for its x position. Separate
 * helpers fill a selection band and draw a boxed value label.
 */
namespace ChartsFrameSet
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Drawing.Drawing2D;

	internal class YAxisPaint
	{
		const int YAxisWidth=50;
		Rectangle _Rect;
		AxisStyle _Style;

		internal Pen _MarksPen;
		Brush br=new SolidBrush(Color.FromArgb(100, Color.Black));
		Brush br2=new SolidBrush(Color.Beige);

		public YAxisPaint(AxisStyle style)
		{
			_Style=style;
			_MarksPen=new Pen(_Style.Colors.Marks, 1);
		}

		internal void Paint(Graphics g, ArrayList yMarks, bool GridVisible, Rectangle rect)
		{
			_Rect=rect;

			Brush gr=null;
			if(_Style.Colors.Back1!=_Style.Colors.Back2) 
			{
				// The gradient rectangle reaches 5 px above and below the filled area; angle 0
				// runs the gradient from left to right.
				Rectangle rSplit=new Rectangle(rect.X, rect.Y-5, rect.Width, rect.Height+10);
				gr=new LinearGradientBrush(rSplit, _Style.Colors.Back1, _Style.Colors.Back2 , 0f);
			} else 
			{
				gr=new SolidBrush(_Style.Colors.Back1);
			}

			g.FillRectangle(gr, rect);

			DrawMarks(g, yMarks, GridVisible);

		}

		internal void DrawSelection(Graphics g, int y, bool Up, Rectangle rect)
		{
			Rectangle selRect;
			// When Up is true, the band runs from the top of rect down to and including y;
			// otherwise it runs from y to the bottom.
			if(Up)
				selRect=new Rectangle(rect.X, rect.Y, rect.Width, y-rect.Y+1);
			else
				selRect=new Rectangle(rect.X, y, rect.Width, rect.Bottom-y);

			g.FillRectangle(new SolidBrush(_Style.SelectionColor), selRect);
		}

		private void DrawMark(Graphics g, YMark mark)
		{
			int x=_Rect.Left;
			int y=mark.Y;
			_MarksPen.Width=1f;
            _MarksPen.Color=_Style.Colors.Marks;

			// Types 1 and 2 get a 6 px tick and a text label, bold for type 2. Type 0 gets a 3 px
			// tick only. Any other type draws nothing.
			if(mark.Type==1 || mark.Type==2)
			{
				//do mark
				g.DrawLine(_MarksPen,
					x, y,
					x+6, y);
				
				//do string
				FontStyle fstile=(mark.Type==2)?FontStyle.Bold:FontStyle.Regular;
				Font f=new Font("arial", 8, fstile);
				StringFormat stringFormat=new StringFormat();
				stringFormat.LineAlignment=StringAlignment.Center;
				g.DrawString(mark.TxtLabel, f, new SolidBrush(_Style.Colors.Text), 
					x+10, y, stringFormat);
			}
			else if(mark.Type==0)
			{
				g.DrawLine(_MarksPen, x, y, x+3, y);
			}
		}

		private void DrawMarks(Graphics g, ArrayList yMarks, bool GridVisible)
		{
			Rectangle rect=_Rect;
			_MarksPen.Width=1f;
			_MarksPen.Color=_Style.Colors.Marks;
			g.DrawLine(_MarksPen, rect.Left, rect.Top, rect.Left, rect.Bottom);
			
			//Clip all visible items in Y range
			Region oldClip=g.Clip;
			g.SetClip(_Rect);

			//draw marks
			foreach(YMark mark in yMarks)
			{
				DrawMark(g, mark);
			}
			g.SetClip(oldClip, CombineMode.Replace);
		}


		internal void DrawStringLabel(Graphics gr, int y, double val)
		{
			// For positive values the box starts at x 6 (50-44) and is 38 px wide. For negative
			// values it moves 1 px left and grows 4 px wider to fit the sign. It gets a
			// translucent 3 px shadow below and to the right.
			int MinusWidth = (val < 0) ? 1 : 0;
			Rectangle r = new Rectangle(YAxisWidth - 44 - MinusWidth, y - 6, 38 + 4 * MinusWidth, 11);
			gr.DrawLine(Pens.Black, 1, y, r.Right, y);
			gr.FillRectangle(br, r.Left + 2, r.Bottom, r.Width - 0, 3);
			gr.FillRectangle(br, r.Right - 1, r.Top + 3, 3, r.Height - 3);
			gr.FillRectangle(br2, r);
			gr.DrawRectangle(Pens.Tan, r);

			r.Offset(2, -1);
			string val1 = YMarks.FormatTextLabelDrawing(val);
			gr.DrawString(val1, new Font("arial", 8), Brushes.Black, r);
		}

	}
}
