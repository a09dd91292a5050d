/*
 * Paints a two-row time axis. Init stores the transform, height and style, and must run before
 * Draw. Draw asks TimeMarks for two mark lists, spaced by the width of "I" in the label font plus
 * 2. It fills the strip, draws lines at the top, middle and bottom, then paints Marks1 in the
 * lower row and Marks2 in the upper row. Each mark becomes a cell from its X to the next mark's X,
 * or to the row's right edge for the last mark. A cell is filled with a gradient or a solid colour
 * and gets its label only when the label fits.
 */
using System.Drawing;
using System.Collections;
using System.Drawing.Drawing2D;

namespace ChartsFrameSet
{
	internal class TimeAxisPaint
	{
		TimeToScreenTransform _TScaler;
		StringFormat _LabelsStringFormat;
		int Height = 0;
		AxisStyle _Style;

		internal TimeAxisPaint()
		{		
		}		
		internal void Init(TimeToScreenTransform scaler, int height , AxisStyle style)
		{	
			_TScaler = scaler;
			Height = height;
			_Style = style;
			_LabelsStringFormat = new StringFormat();
			_LabelsStringFormat.Alignment = StringAlignment.Center;
			_LabelsStringFormat.LineAlignment = StringAlignment.Center;
			_LabelsStringFormat.Trimming = StringTrimming.Word;
		}		
		internal ArrayList[] CalculateMarks(Graphics g)
		{
			SizeF size = g.MeasureString("I" , _Style.LabelsFont);
			int width = (int) size.Width;						
			TimeMarks tm = new TimeMarks();
			tm.Init(_TScaler, _TScaler.ChartAreaWidth, width + 2);		
			ArrayList[] rrr = new ArrayList[2];
			rrr[0] = tm.Marks1;
			rrr[1] = tm.Marks2;
			return rrr;
		}

		internal void Draw(Graphics gr)
		{	
			ArrayList[] xMarks = CalculateMarks(gr);
			Pen borderPen = new Pen(_Style.Colors.Marks, 1);
			Rectangle full = new Rectangle(0, 0, _TScaler.ChartAreaWidth-1, Height-1);
			// For Height 40: mid is 20, the upper row starts at y 1 with height 19, and the lower
			// row starts at y 21 with height 18, leaving the lines at 0, 20 and 39 uncovered.
			int mid = Height/2 ;
			
			int top1 = 1 , height1 = mid-top1;
			int top2 = mid + 1 , height2 = Height - top2 - 1;
			
			int fullWidth = _TScaler.ChartAreaWidth;
			gr.FillRectangle(Brushes.Red , full);
			gr.DrawLine(borderPen, 0, 0, fullWidth-1, 0);
			gr.DrawLine(borderPen, 0, mid, fullWidth-1, mid);
			gr.DrawLine(borderPen, 0, Height-1, fullWidth-1, Height-1);
			DrawMarks(gr, xMarks[0] ,  new Rectangle(0, top2, fullWidth, height2));
			DrawMarks(gr, xMarks[1] , new Rectangle(0, top1, fullWidth, height1));				
		}

		void DrawMarks(Graphics gr, ArrayList marks, Rectangle r)
		{
			if (marks.Count == 0)
				return;
			
			for(int j = 0; j < marks.Count; ++j )
			{
				XAxisMark markT = (XAxisMark) marks[j];
				// A cell that starts left of the row is cut to begin at the row's left edge.
				int baseLine = markT.X >= r.Left ? markT.X : r.Left;
				
				// Marks are taken to be in ascending X order, so the first one past the right edge
				// ends the whole row.
				if (baseLine > r.Right )
					return;
				// With marks at X 10 and 60 in a row whose right edge is 200, the cells are 10..60
				// and 60..200.
				int stopLine = j < marks.Count-1 ? ((XAxisMark) marks[j+1]).X : r.Right;

				if (stopLine <= r.Left )
					continue;

				int width = stopLine - baseLine;
				if (width <= 0)
					continue;

				Rectangle rect = new Rectangle(baseLine, r.Top, width, r.Height);
				DrawMark(gr, rect, markT);

			}
				
		}

		void DrawMark(Graphics gr, Rectangle rect, XAxisMark mark)
		{
			if (rect.Height < 1)
				return;
			Pen borderPen = new Pen(_Style.Colors.Marks, 1);
			gr.DrawLine( borderPen, rect.Left, rect.Top, rect.Left, rect.Bottom);	
			
			if (rect.Width <= 1)
				return;
			rect.X += 1 ; 
			rect.Width -= 1 ; 		
			
			Brush b = null;
			// Equal colours use a plain solid brush; otherwise a vertical gradient runs from Back1
			// to Back2, widened 5 pixels at each end.
			if (_Style.Colors.Back1 != _Style.Colors.Back2)
			{ 				
				Rectangle r = new Rectangle(rect.X, rect.Y-5, rect.Width , rect.Height + 10) ;
				b = new LinearGradientBrush(r, _Style.Colors.Back1, _Style.Colors.Back2, 90);
			}
			else
				b = new SolidBrush(_Style.Colors.Back1);
			gr.FillRectangle(b , rect);
			if (mark.TextLabelDrawing != null)
			{
				// The label is drawn only if its measured width is strictly below the cell width.
				if (gr.MeasureString(mark.TextLabelDrawing , _Style.LabelsFont).Width < rect.Width)
					gr.DrawString(mark.TextLabelDrawing, _Style.LabelsFont, new SolidBrush(_Style.Colors.Text), rect , _LabelsStringFormat);
			}
		}
	}
}
