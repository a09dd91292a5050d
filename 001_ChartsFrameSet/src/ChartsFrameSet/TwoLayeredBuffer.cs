using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// Buffers are owned here and drawn through the OnDraw handlers routed by the two events below.
	/// </summary>
	internal class TwoLayeredBuffer
	{
		// Two graphics objects need to be composed into one
		// These images has different refresh rate: FastLayer is the case of small changes (e.g. mouse hover, scroll)
		// MainLayer is the case when all visible things around needs to be refreshed (e.g. file loaded or range changed)
		//
		// Usually MainLayer is more huge and Buffer opratoins are slow, so all non-requistite layers refreshing on every mouse
		// move (e.g. chart shadow) had been disabled 
		// So, latter control constructs a *two-layer graph*

		private bool _FastLayerEnabled;
		private bool _MainLayerNeedRefresh = true;

		protected readonly SingleGraphicsBuffer _MainBuffer = new SingleGraphicsBuffer();
		protected readonly SingleGraphicsBuffer _FastBuffer = new SingleGraphicsBuffer();

		internal TwoLayeredBuffer()
		{
		}

		internal event PaintEventHandler OnDrawMain
		{
			add { _MainBuffer.OnDraw += value; }
			remove { _MainBuffer.OnDraw -= value; }
		}
		
		internal event PaintEventHandler OnDrawFast
		{
			add { _FastBuffer.OnDraw += value; }
			remove { _FastBuffer.OnDraw -= value; }
		}

		internal bool FastLayerEnabled
		{
			get { return _FastLayerEnabled; }
			set
			{
				if( _FastLayerEnabled != value )
				{
					_FastLayerEnabled = value;
					if( ! _FastLayerEnabled )
					{
						// The fast buffr buffer is no need any more
						_FastBuffer.DisposeBuffer();
					}
					// Switching mode changes what the main buffer must hold, so it is repainted on
					// the next draw.
					_MainLayerNeedRefresh = true;
				}
			}
		}

		internal void Invalidate()
		{
			_MainLayerNeedRefresh = true;
		}

		// Size size -- Set the clip like this graph
		internal void Draw( Graphics g, Size size )
		{
			if( ! FastLayerEnabled )
			{
				DrawSingleLayerMode( g, size );
			}
			else
			{
				DrawTwoLayerMode( g, size );
			}
		}

		private void DrawTwoLayerMode( Graphics g, Size size )
		{
			// A resize discards the main buffer contents, so it forces a full refill below.
			bool bufferResized = _MainBuffer.SetSize( g, size );

			// For MainBuffer:
			//    use rect mode: clip let us to paint only part of it
			_MainBuffer.ResetClip();
			// The main layer is refilled only when invalidated or resized; otherwise the cached
			// image is reused under the fast layer.
			if( _MainLayerNeedRefresh || bufferResized )
			{
				_MainBuffer.FillBuffer();
				_MainLayerNeedRefresh = false;
			}

			// For FastBuffer:
			// 1. Set clip
			// 2. Copy MainBuffer to it
			// 3. Paint it to the graph

			_FastBuffer.SetSize( g, size );
			// Order matters: the clip must be set before copying main into fast, so only the
			// invalidated area is restored and repainted.
			_FastBuffer.SetClip( g );
			_FastBuffer.CopyFromBuffer( _MainBuffer );
			_FastBuffer.FillBuffer();
			_FastBuffer.PaintTo( g );
		}

		private void DrawSingleLayerMode( Graphics g, Size size )
		{
			// Without the fast layer, fast-layer output is drawn straight onto the main buffer on
			// every paint.
			_MainBuffer.SetSize( g, size );
			_MainBuffer.SetClip( g );
			_MainBuffer.FillBuffer();
			_FastBuffer.FillTo( _MainBuffer );
			_MainBuffer.PaintTo( g );
		}
	}
}
