/*
 * Coalesces repaint requests into two kinds of notification: a full main-layer refresh and a fast
 * refresh of one region. Each request is recorded first. Unless refreshing is suspended, it is
 * then flushed at once through UpdateInvalidated. While suspended, requests pile up, and clearing
 * RefreshSuspended flushes them as a single notification. A pending main refresh wins: it raises
 * only the main event and drops any queued fast regions.
 */
using System.Drawing;
using System.Collections;

namespace ChartsFrameSet
{
	internal class RefreshPumpBuffer 
	{
		internal delegate void RefreshDelegate();

		internal delegate void RefreshFastDelegate( Region r );

		internal RefreshPumpBuffer()
		{
		}

		// We have 2 refresh event types: the MainLayer, and the OnFast
		internal event RefreshDelegate RefreshMainEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { _RefreshMain += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { _RefreshMain -= value; }
		}

		internal event RefreshFastDelegate RefreshFastEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { _RefreshFast += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { _RefreshFast -= value; }
		}

		// Called when he want to refresh only a small area of control
		internal void RefreshFast( Region r )
		{
			// Recorded before the suspension check so that a request made while suspended is still
			// delivered when suspension ends.
			_FastInvalidateList.Add( r );
			if( ! _RefreshSuspended ) UpdateInvalidated();
		}

		//Called if the MainLayer needs to be refreshed
		internal void RefreshMain()
		{
			_MainLayerInvalidated = true;
			if( ! _RefreshSuspended ) UpdateInvalidated();
		}

		private void ClearInvalidation()
		{
			_MainLayerInvalidated = false;
			_FastInvalidateList.Clear();
		}

		internal bool RefreshSuspended
		{
			get { return _RefreshSuspended; }
			set 
			{ 
				if( _RefreshSuspended != value )
				{
					_RefreshSuspended = value;
					// Turning suspension off flushes everything queued meanwhile; for example,
					// RefreshFast(a) and RefreshFast(b) made while suspended produce one fast
					// event for a∪b here.
					if( ! _RefreshSuspended ) UpdateInvalidated();
				}
			}
		}

		private void UpdateInvalidated()
		{
			if( _MainLayerInvalidated )
			{
				// A main redraw covers every fast area, so queued fast regions are cleared with it
				// instead of being raised separately.
				if( _RefreshMain != null ) _RefreshMain();
				ClearInvalidation();
				return;
			}

			if( _FastInvalidateList.Count==0 ) return;

			// The union is built into the first queued Region object itself, so that caller's
			// region grows in place.
			Region r = _FastInvalidateList[0] as Region;
			if( r != null )
			{
				// Any null region makes the whole union null
				for( int i=1; i<_FastInvalidateList.Count; i++ )
				{
					Region ti = _FastInvalidateList[i] as Region;
					if( ti==null )
					{
						r = null;
						break;
					}
					else r.Union( ti );
				}
			}
			
			//Actual refresh request
			if( _RefreshFast != null ) _RefreshFast( r );

			ClearInvalidation();
		}

		private RefreshDelegate _RefreshMain;
		private RefreshFastDelegate _RefreshFast;

		private bool _RefreshSuspended;
		private bool _MainLayerInvalidated;
		
		/// <summary>
		/// Holds Region entries, possibly null, in arrival order, and is emptied after each flush.
		/// </summary>
		private readonly ArrayList _FastInvalidateList = new ArrayList();
	}
}
