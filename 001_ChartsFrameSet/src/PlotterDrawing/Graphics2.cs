/*
 * Wraps a Graphics, the current screen rectangle and a contrast colour so that chart shapes,
 * lines, text and images can be drawn from style objects. Set must be called before any drawing
 * member, since they all go through the stored Graphics. Shapes first resolve their brush and pen
 * from a GShapeStyle. A dragged shape is outlined in the contrast colour only, while a normal one
 * gets a fill whose alpha comes from Opacity plus an optional outline. Lines are clipped against
 * the screen rectangle through CutLineByRectCalc, and the clipped end points are marked when
 * selecting.
 */
namespace PlotterDrawing
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using CommonUtils;

	#region Graphics2
	internal class Graphics2
	{
		public enum MarkType {NonDraggable, Normal, Dragging, Special}
		private Graphics _Gr;
		private Rectangle _ScreenRect; 
		private Color _ContrastColor = Color.Black;

		public Graphics2()
		{
		}

		/// <summary>
		/// All three values replace the previous ones, and the Graphics stays in use until Clear or
		/// the next Set.
		/// </summary>
		public void Set(Graphics gr, Rectangle screenRect, Color contrastColor)
		{
			this._Gr = gr;
			this._ScreenRect = screenRect;
			this._ContrastColor = contrastColor;
		}

		public void Clear()
		{
			this._Gr = null;
		}

		public bool IsClear
		{
			get{return this._Gr != null;}
		}

		public Color ContrastColor { get{return _ContrastColor;}}

		public Graphics Graphics {get{return _Gr;}}

		public Rectangle ScreenRect
		{
			get{return _ScreenRect;}
		}

		/// <summary>
		/// Each mark type maps to its own fill colour. The frame and the inner dot use the contrast
		/// colour.
		/// </summary>
		public void DrawSelectionMark(Point pt, MarkType type)
		{
			Color cl = new Color();
			switch (type)
			{
				case MarkType.NonDraggable: cl = Color.Aqua; break;
				case MarkType.Normal:		cl = Color.Yellow; break;
				case MarkType.Dragging: 	cl = Color.OrangeRed; break;
				case MarkType.Special:      cl = Color.GreenYellow; break;
			}
			Graphics2.DrawSelectionRect(_Gr, pt, _ContrastColor, cl);
		}
	
		/// <summary>
		/// For pt (10,10) the outer square is (7,7,6,6): it is filled with color2 and outlined with
		/// color1, and the outline reaches one pixel past the fill. Then the inner square (9,9,3,3)
		/// is filled with color1, leaving a dot in the centre.
		/// </summary>
		public static void DrawSelectionRect(Graphics gr, Point pt, Color color1, Color color2)
		{
			SolidBrush brush = new SolidBrush(color2);
			Pen pen = new Pen(color1, 1);
			Rectangle rect = new Rectangle(pt.X-3, pt.Y-3, 6, 6);

			gr.FillRectangle(brush, rect);
			gr.DrawRectangle(pen, rect);
			rect = new Rectangle(rect.X+2, rect.Y+2, rect.Width-3, rect.Height-3);
			brush.Color = color1;
			gr.FillRectangle(brush, rect);
		}

		/// <summary>
		/// While dragging there is never a fill, only a contrast-colour pen of the style width.
		/// Otherwise there is no brush for an empty or transparent fill colour. There is no pen for
		/// an empty or transparent outline colour, one equal to the fill colour, or a non-positive
		/// width.
		/// </summary>
		private void GetGShapeStyleObjects(GShapeStyle style, bool IsDragged, out Brush br, out Pen pen)
		{
			br = null;
			pen = null;
			if (IsDragged)
			{
				pen = new Pen(this.ContrastColor, style.Width);
			}
			else
			{
				if (!style.FillColor.IsEmpty && style.FillColor != Color.Transparent)
					br = new SolidBrush(Color.FromArgb((int)style.Opacity, style.FillColor));

				if (!style.Color.IsEmpty && style.Color != Color.Transparent && 
					style.Color != style.FillColor && style.Width > 0)
				{
					pen = DrawUtils.CreatePen(style.Color, style.Width, style.DashStyle);
				}
			}
		}


		public void DrawEllipse(Rectangle rect, GShapeStyle style, bool IsDragged)
		{
			// The previous smoothing mode is restored at the end, so the anti-aliasing does not
			// leak into later drawing.
			SmoothingMode oldSmooth = this._Gr.SmoothingMode;
			this._Gr.SmoothingMode = SmoothingMode.AntiAlias;
			Brush br; Pen pen;
			this.GetGShapeStyleObjects(style, IsDragged, out br, out pen);
			if (br != null) this._Gr.FillEllipse(br, rect);
			if (pen != null) this._Gr.DrawEllipse(pen, rect);
			this._Gr.SmoothingMode = oldSmooth;
		}

		public void DrawImage(System.Drawing.Image image, Rectangle r, 
			GShapeStyle backgroundStyle, ColorMap[] remapColors)
		{
			// Without an image, a contrast-coloured outline of r is drawn in its place.
			if (image == null)
			{
				GShapeStyle Style = new GShapeStyle();
				Style.Color = this.ContrastColor;
				this.DrawRectangle(r, Style, false);
				return;
			}

			// The background ellipse extends a quarter of the image size past r on each side. For
			// a 16x16 image it grows by 4 pixels per side.
			Rectangle r1 = r; r1.Inflate(image.Width/4, image.Height/4);

			// An odd size is rounded up to even by growing toward the left or top, e.g. a width of
			// 25 becomes 26 with X moved by -1.
			if (r1.Width % 2 != 0)	{ r1.Width += 1; r1.Offset(-1, 0); }
			if (r1.Height % 2 != 0)	{ r1.Offset(0, -1); r1.Height += 1; }

			this.DrawEllipse(r1, backgroundStyle, false);

			// With a remap table the image is drawn at its native pixel size with colours swapped.
			// Otherwise it is drawn unscaled, in both cases at r's top-left corner.
			if (remapColors != null && remapColors.Length > 0)
			{
				ImageAttributes Attributes = new ImageAttributes();
				Attributes.SetRemapTable(remapColors);
				Rectangle dest = new Rectangle(new Point(r.Left, r.Top), image.Size);
				this._Gr.DrawImage(image, dest, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, Attributes);
			}
			else
			{
				this._Gr.DrawImageUnscaled(image, r.Left, r.Top);
			}
		}

		public void DrawRectangle(Rectangle rect, GShapeStyle style, bool IsDragged)
		{
			Brush br; Pen pen;
			this.GetGShapeStyleObjects(style, IsDragged, out br, out pen);
			if (br != null) this._Gr.FillRectangle(br, rect);
			if (pen != null) DrawRectangle(pen, rect);
		}

		/// <summary>
		/// Graphics.DrawRectangle covers Width+1 by Height+1 pixels, so 1 is taken off to keep the
		/// outline inside rect. A rectangle one pixel high or wide is drawn as a single line
		/// instead.
		/// </summary>
		public void DrawRectangle(Pen pen, Rectangle rect)
		{
			if (rect.Height == 1)			
				this._Gr.DrawLine(pen, rect.Left, rect.Top, rect.Right-1, rect.Top);
			else if (rect.Width == 1)		
				this._Gr.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom-1);
			else 							
				this._Gr.DrawRectangle(pen, rect.Left, rect.Top, rect.Width-1, rect.Height-1);
		}

		/// <summary>
		/// The four corners are inset by one pixel on the right and bottom to match the outline
		/// drawn by DrawRectangle(Pen, Rectangle).
		/// </summary>
		public void DrawRectOutOfScreenSelection(Rectangle r)
		{
			Point pt1 = new Point(r.Left, r.Top);
			Point pt2 = new Point(r.Left, r.Bottom-1);
			Point pt3 = new Point(r.Right-1, r.Bottom-1);
			Point pt4 = new Point(r.Right-1, r.Top);
			this.DrawLineOutOfScreenSelection(pt1, pt2, false);
			this.DrawLineOutOfScreenSelection(pt2, pt3, false);
			this.DrawLineOutOfScreenSelection(pt3, pt4, false);
			this.DrawLineOutOfScreenSelection(pt4, pt1, false);
		}

		/// <summary>
		/// Marks only the ends that clipping moved, i.e. where the segment leaves the screen
		/// rectangle. Nothing is drawn if the line misses the rectangle entirely.
		/// </summary>
		public void DrawLineOutOfScreenSelection(Point p1, Point p2, bool ExtendedLine)
		{
			Point pt1Cut = p1;
			Point pt2Cut = p2;
			if (CutLineByRectCalc.CutLineByRect(ref pt1Cut, ref pt2Cut, ExtendedLine, this._ScreenRect))
			{
				if (pt1Cut != p1) DrawSelectionMark(pt1Cut, MarkType.NonDraggable);
				if (pt2Cut != p2) DrawSelectionMark(pt2Cut, MarkType.NonDraggable);
			}
		}

		public Region GetLineRegion(Point p1, Point p2, LineStyle style)
		{
			// The clipping rectangle is the screen enlarged by 8 plus the line width on every
			// side, so the hit area still covers the parts of the line near the edges. The region
			// is built around the clipped segment, with 6 + Width/2 passed as its size.
			Rectangle r = this._ScreenRect; r.Inflate(8+style.Width, 8+style.Width);
			Point p1Cut = p1;
			Point p2Cut = p2;
			if (!CutLineByRectCalc.CutLineByRect(ref p1Cut, ref p2Cut, style.Extended, r))
				return new Region();
			GraphicsPath gp = DrawUtils.MakePathFromLine(p1Cut, p2Cut, 6+style.Width/2);
			return new Region(gp);
		}

		public void DrawLine(Point p1, Point p2, LineStyle style, bool IsEdited)
		{
			Point p1Cut = p1, p2Cut = p2;
			Rectangle rScreen = this._ScreenRect; 
			// The margin of 1 plus the line width keeps thick line caps at the screen edge from
			// being cut off.
			rScreen.Inflate(1+style.Width, 1+style.Width);
			CutLineByRectCalc.CutLineByRect(ref p1Cut, ref p2Cut, style.Extended, rScreen);

			Pen pen = null;
			SmoothingMode oldSmooth = this._Gr.SmoothingMode;
			if (IsEdited)
			{
				pen = new Pen(this.ContrastColor, style.Width);
			}
			else
			{
				pen = DrawUtils.CreatePen(style.Color, style.Width, style.DashStyle);
				// Anti-aliasing is turned on only for lines wider than 1 pixel that are neither
				// horizontal nor vertical.
				if (style.Width > 1 && p1.X != p2.X && p1.Y != p2.Y)
				this._Gr.SmoothingMode = SmoothingMode.AntiAlias;
			}

			this._Gr.DrawLine(pen, p1Cut, p2Cut);
			this._Gr.SmoothingMode = oldSmooth;
		}

		public void DrawString(string Text, Rectangle rect, TextStyle style, bool IsEdited, bool ShowDraggedBorder)
		{
			SolidBrush brush = new SolidBrush(default(Color));
			Pen pen = new Pen(default(Color), 1);

			// While editing, only the text is drawn in the contrast colour, with a frame around it
			// if ShowDraggedBorder is set. No background is filled.
			if (IsEdited)
			{
				pen.Color = this.ContrastColor;
				brush.Color = this.ContrastColor;
				if (ShowDraggedBorder)
				{
					this._Gr.DrawRectangle(pen, rect);
				}
				this._Gr.DrawString(Text, style.Font, brush, rect.Left, rect.Top);
			}
			else
			{
				// The background alpha is taken from Opacity. A null Text draws only the filled
				// box with a contrast-colour border, as an empty placeholder.
				if (style.BackColor.IsEmpty || style.BackColor == Color.Transparent)
					brush.Color = Color.Transparent;
				else
					brush.Color = Color.FromArgb((int)style.Opacity, style.BackColor);
				
				this._Gr.FillRectangle(brush, rect);
				
				pen.Color = style.BorderColor;
				if (Text == null) pen.Color = this.ContrastColor;
				
				this._Gr.DrawRectangle(pen, rect);
				if (Text != null)
				{
					brush.Color = style.ForeColor;
					this._Gr.DrawString(Text, style.Font, brush, rect.Left, rect.Top);	
				}

			}
		}

		public Rectangle MeasureString(string text, Font font, Point pt,StringAlignment horizontalAlignment,StringAlignment verticalAlignment)
		{
			Rectangle r;
			// A null text is given a 30x20 placeholder box.
			if (text == null)
				r = new Rectangle(pt, new Size(30, 20));
			else
			{
				SizeF sz = this._Gr.MeasureString(text, font);
				r = new Rectangle(pt, sz.ToSize());
			}

			// The offsets move the box so that pt becomes its centre or far edge. For a 40x14 box
			// with Center/Far, the box is shifted by (-20, -14).
			int offsetX = 0;
			int offsetY = 0;
			if (horizontalAlignment == StringAlignment.Center) offsetX = -r.Width/2;
			else if (horizontalAlignment == StringAlignment.Far) offsetX = -r.Width;
			if (verticalAlignment == StringAlignment.Center) offsetY = -r.Height/2;
			else if (verticalAlignment == StringAlignment.Far) offsetY = -r.Height;
			r.Offset(offsetX, offsetY);
			return r;
		}
	}
	#endregion
}
