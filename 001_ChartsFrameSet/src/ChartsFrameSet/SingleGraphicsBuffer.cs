/*
 * Wraps an offscreen Bitmap and a Graphics that draws on it. SetSize creates the pair, or
 * recreates it when the size changes, and resets the clip to the whole bitmap. FillBuffer and
 * FillTo raise OnDraw so subscribers paint into this buffer or into another one. CopyFromBuffer
 * and PaintTo then copy only the ClipRect area. SetClip narrows ClipRect to a target Graphics'
 * clip, so later fills and copies touch just that area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// пока - обертка вокруг Bitmap и Graphics
	/// </summary>
	internal class SingleGraphicsBuffer
	{
		internal Bitmap _Bitmap;
		internal Graphics _Graphics;
		private PaintEventHandler OnDrawEvent;
		internal Rectangle ClipRect;

		public SingleGraphicsBuffer()
		{
		}

		internal event PaintEventHandler OnDraw
		{
			add {OnDrawEvent += value;}
			remove {OnDrawEvent -= value;}
		}

		internal bool IsEmpty
		{
			get {return _Bitmap == null;}
		}

		internal Size Size
		{
			get
			{
				if (IsEmpty)
					return new Size(0, 0);
				else
					return _Bitmap.Size;
			}
		}

		internal void DisposeBuffer()
		{
			if (_Bitmap != null)
			{
				_Bitmap.Dispose();
				_Bitmap = null;
				_Graphics.Dispose();
				_Graphics = null;
			} 
		}

		/// <summary>
		/// Returns true only when a new bitmap is made, for example on the first call or when the
		/// size goes from 100x50 to 120x50. The same size keeps the old bitmap and its current clip
		/// and returns false. The new bitmap takes its resolution from g.
		/// </summary>
		internal bool SetSize(Graphics g, Size size)
		{
			bool IsNew = false;

			if (_Bitmap != null && _Bitmap.Size != size)
			{
				DisposeBuffer();	
			}

			if (_Bitmap == null)
			{
				_Bitmap = new Bitmap(size.Width, size.Height, g);
				_Graphics = Graphics.FromImage(_Bitmap);
				ClipRect = new Rectangle(new Point(0, 0), size);
				_Graphics.SetClip(ClipRect);
				IsNew = true;
			}

			return IsNew;
		}


		internal void FillBuffer()
		{
			if (OnDrawEvent != null)
			{
				PaintEventArgs pe = new PaintEventArgs(_Graphics, ClipRect);
				OnDrawEvent(this, pe);
			}
		}
		/// <summary>
		/// Raises this buffer's OnDraw handlers but gives them buf's Graphics and clip, so they
		/// draw straight into buf; the sender is still this buffer.
		/// </summary>
		internal void FillTo(SingleGraphicsBuffer buf)
		{
			
			if (OnDrawEvent != null)
			{
				PaintEventArgs pe = new PaintEventArgs(buf._Graphics, buf.ClipRect);
				OnDrawEvent(this, pe);
			}
		}

		internal void SetClip(Graphics g)
		{
			_Graphics.SetClip(g);
			RectangleF b = g.ClipBounds;
			// The clip bounds are truncated to whole pixels, so a fractional clip can lose part of
			// a pixel at its edges.
			ClipRect = new Rectangle((int)b.X, (int)b.Y, (int)b.Width, (int)b.Height);
		}

		internal void ResetClip()
		{
			ClipRect = new Rectangle(new Point(0, 0), _Bitmap.Size);
			_Graphics.SetClip(ClipRect);
		}
		internal void CopyFromBuffer(SingleGraphicsBuffer bufSource)
		{
			_Graphics.DrawImage(bufSource._Bitmap, ClipRect, ClipRect, GraphicsUnit.Pixel);
		}

		internal void PaintTo(Graphics g)
		{
			g.DrawImage(_Bitmap, ClipRect, ClipRect, GraphicsUnit.Pixel);
		}

	}
}
