namespace ChartsFrameSet
{
	using System.Windows.Forms;

	/// <summary>
	/// Supplies functions of access to frames and axes
	/// It is implemented by FrameSet class
	/// </summary>
	public interface IFrameSet
	{
		/// <summary>
		/// Frames are all drawn against the one shared horizontal axis.
		/// </summary>
		IFramesCollection Frames{get;}

		IXAxis XAxis{get;}

		/// <summary>
		/// When true, the vertical ranges fit themselves to the drawn objects.
		/// </summary>
		bool YAutoScale
		{
			set;
			get;
		}

		bool RefreshSuspended
		{
			get;set;
		}

		ICoordinateCursor CoordinateCursor
		{
			get;
		}

		FrameSetState State
		{
			set;
			get;
		}
	}
}
