/*
 * Ties a Control to a two-layer buffer. The buffer's main and fast drawing handlers are exposed as
 * events, and the control's Paint draws the buffer clipped to the invalidated area. Refresh
 * redraws the whole control at once, and RefreshFastLayer redraws only the given region. In Auto
 * mode, Refresh switches the fast layer off and RefreshFastLayer switches it on. Enabled and
 * Disabled set it once when assigned and leave it alone afterwards. A background colour change
 * triggers a full Refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	internal class OptimizedControlBuffer
	{
		Control _Control = null;
		readonly TwoLayeredBuffer _Buf = new TwoLayeredBuffer();
		FastLayerMode _FastLayerMode = FastLayerMode.Auto;
		public OptimizedControlBuffer(Control ctrl)
		{
			_Control = ctrl;
			_Control.Paint += new PaintEventHandler(_Control_Paint);
			_Control.BackColorChanged += new EventHandler(_Control_BackColorChanged);
		}

		internal event PaintEventHandler OnDrawMain
		{
			add { this._Buf.OnDrawMain += value; }
			remove { this._Buf.OnDrawMain -= value; }
		}

		internal event PaintEventHandler OnDrawFast
		{
			add { this._Buf.OnDrawFast += value; }
			remove { this._Buf.OnDrawFast -= value; }
		}

		internal FastLayerMode FastLayerMode
		{
			get { return _FastLayerMode;}
			set 
			{
				_FastLayerMode = value;
				// Auto changes nothing here; the layer flag is then decided on each Refresh or
				// RefreshFastLayer call.
				switch (_FastLayerMode) 
				{ 
					case FastLayerMode.Enabled: 
						this._Buf.FastLayerEnabled = true; break;
					case FastLayerMode.Disabled: 
						this._Buf.FastLayerEnabled = false; break;				
					default: 
						break;
				}
			}
		}
		internal void Refresh()
		{
			_Buf.Invalidate(); 

			if (_FastLayerMode == FastLayerMode.Auto) // no changes to FastLayerMode
				_Buf.FastLayerEnabled = false;
			_Control.Invalidate(_Control.ClientRectangle , false);
			// Update paints the invalidated area right away instead of waiting for the message
			// queue, so the repaint is finished before Refresh returns.
			_Control.Update();
		}

		internal void RefreshFastLayer(Region r)
		{			
			if (_FastLayerMode == FastLayerMode.Auto) // no changes to FastLayerMode
				_Buf.FastLayerEnabled = true;
			// A null region stands for the whole area; mono's Invalidate(Region) throws on it.
			if (r == null) _Control.Invalidate(_Control.ClientRectangle, false); else _Control.Invalidate(r);
			_Control.Update();
		}

		void _Control_Paint(object sender, PaintEventArgs e)  
		{  
			Graphics g = e.Graphics; 
			Region clip = g.Clip;
			// Nothing needs painting when the invalid rectangle is empty.
			if (e.ClipRectangle.IsEmpty) 
				return;
			clip.Intersect(e.ClipRectangle);
			g.Clip = clip;
			// The graphics state is saved after the clip is narrowed, so whatever the buffer
			// changes while drawing is undone but the narrowed clip was in effect throughout.
			System.Drawing.Drawing2D.GraphicsState state = g.Save();			
			_Buf.Draw(g, _Control.Size) ;
			g.Restore(state);			
		}

		void _Control_BackColorChanged(object sender, EventArgs e)
		{
			Refresh();
		}
	}
}
