/*
 * Paints a horizontal numeric axis strip. Init must run before Draw, because it stores the scaler,
 * the strip height and the label format. Draw fills the background and asks XMarks for mark
 * positions, sized by the width of a "." in the label font. It then draws the top and bottom
 * border lines and paints every mark clipped to the strip. Type 0 marks get a 3-pixel tick, type 1
 * a 6-pixel tick with a normal label, and type 2 a 2-pixel-wide, 9-pixel tick with a bold label.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Drawing.Drawing2D;

namespace ChartsFrameSet
{ 
	// Be our nummeric axis.
	internal class NumericAxisPaint
	{		
		Color _MarksColor = Color.FromArgb(50,50,70);
		Color _GradientColor1= Color.White ;
		Color _GradientColor2= Color.Red ;
		Color BkColor = Color.FromArgb(242,242,250);
		Color FontColor = Color.FromArgb(50,50,70);

		INumericXToScreen _TScaler;
		Font _LabelsFontNormal = new Font("arial", 8);
		Font _LabelsFontBold = new Font("arial", 8, FontStyle.Bold);
		Rectangle _Rect;
		Pen _MarksPen ; 
		Brush _LabelsFontBrush = Brushes.Black;
		ArrayList _Marks;
		StringFormat _LabelsStringFormat;
		int Height = 0;

		internal NumericAxisPaint()		
		{
			_MarksPen = new Pen(_MarksColor, 1);
		}
		internal void Init(INumericXToScreen scaler, int height)
		{
			_TScaler = scaler;			
			Height = height;
			_LabelsStringFormat = new StringFormat();
			_LabelsStringFormat.Alignment = StringAlignment.Center;
			_LabelsStringFormat.LineAlignment = StringAlignment.Center;
			_LabelsStringFormat.Trimming = StringTrimming.Word;
		}

		internal ArrayList CalculateMarks(Graphics g)
		{
			SizeF size = g.MeasureString(".", _LabelsFontNormal);
			int width = (int)Math.Round( (double)size.Width );
			ArrayList arr = XMarks.CalculateMarks(_TScaler, width);
			return arr;

		}

		private void DrawMark(Graphics g, Mark mark)
		{
			int bottom = _Rect.Top;
			int pos = mark.Val;
			// The shared pen is reset for every mark because a type 2 mark widens it to 2.
			_MarksPen.Width = 1;
			int hei = 6;
			if (mark.Type == 1 || mark.Type == 2)
			{
				if (mark.Type == 2)
				{
					_MarksPen.Width = 2;
					hei = 9;
				}

				g.DrawLine(_MarksPen, pos, bottom, pos, bottom + hei);			
				Font f = mark.Type == 2 ? _LabelsFontBold : _LabelsFontNormal;
				StringFormat format = new StringFormat();
				format.LineAlignment = StringAlignment.Near;
				format.Alignment = StringAlignment.Center;
				// Labels are centred horizontally on the tick and hang from 10 pixels below the
				// strip top, below the tallest 9-pixel tick.
				g.DrawString(mark.TxtLabel, f, new SolidBrush(FontColor), pos , bottom + 10, format);
			} 
			else if( mark.Type == 0 )
			{	
				g.DrawLine(_MarksPen, pos, bottom, pos, bottom + 3);				
			}
		}		

		internal void Draw(Graphics gr)
		{
			_Rect = new Rectangle(0, 0, _TScaler.ScreenWidth, Height-1);
			gr.FillRectangle(new SolidBrush(BkColor) , _Rect);
			_Marks = CalculateMarks(gr);
			Pen borderPen = new Pen(_MarksColor, 1);
			int fullWidth = _TScaler.ScreenWidth;
			gr.DrawLine(borderPen, 0, 0, fullWidth-1, 0);
			gr.DrawLine(borderPen, 0, Height-1, fullWidth-1, Height-1);
			DrawMarks(gr, _Marks,false);			
		}

		void DrawMarks(Graphics g, ArrayList xMarks, bool GridVisible)
		{
			_MarksPen.Width = 1;
			// The caller's clip is saved and put back with Replace, so clipping to the strip does
			// not leak into later drawing.
			Region r = g.Clip;			
			g.SetClip(_Rect);			
			foreach(Mark mark in xMarks)
			{
				DrawMark(g, mark);				
			}
			g.SetClip(r, CombineMode.Replace);	
		}

		/// <summary>
		/// Draws a mark as a box: a left border line, then a gradient fill to its right, then the
		/// label only if its measured width is narrower than the box.
		/// </summary>
		void DrawMark(Graphics gr, Rectangle rect, Mark mark)
		{
			if (rect.Height < 1)
				return;
			Pen borderPen = new Pen(_MarksColor, 1);
			gr.DrawLine( borderPen, rect.Left, rect.Top, rect.Left, rect.Bottom);			
			if (rect.Width <= 1)
				return;
			// The fill starts one pixel right of the border line so it does not paint over it.
			rect.X += 1 ; 
			rect.Width -= 1 ; 		
			
			// The gradient brush spans 5 pixels beyond the box at top and bottom, so the filled
			// box shows only the middle part of the white-to-red ramp.
			Rectangle r = new Rectangle(rect.X, rect.Y-5, rect.Width , rect.Height + 10) ;
			LinearGradientBrush b = new LinearGradientBrush(r, _GradientColor1, _GradientColor2, 90);
			gr.FillRectangle(b , rect);
			if (mark.TxtLabel != null)
			{
				if (gr.MeasureString(mark.TxtLabel, _LabelsFontNormal).Width < rect.Width)
					gr.DrawString(mark.TxtLabel, _LabelsFontNormal, _LabelsFontBrush, rect , _LabelsStringFormat);
			}
		}
	}
}
