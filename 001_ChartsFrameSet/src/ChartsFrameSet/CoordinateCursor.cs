/*
 * Keeps the visibility of the cursor cross and labels, plus the last pointer location and the
 * control it was over. Changed is raised only when a setter or Move actually alters a value, so
 * repeated identical updates cause no extra events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// Holds the state of the coordinate cursor cross and labels shown on a chart.
	/// </summary>
	internal 
		class CoordinateCursor : 
		ICoordinateCursorInternal
		, ICoordinateCursor
	{
		public bool CrossVisible
		{
			get
			{
				return _CrossVisible;
			}
			set
			{
				if (_CrossVisible != value)
				{
					_CrossVisible = value;
					FireChanged();
				}
			}
		}
	
		public bool LabelsVisible
		{
			get
			{
				return _LabelsVisible;
			}
			set
			{
				if (_LabelsVisible != value)
				{
					_LabelsVisible = value;
					FireChanged();
				}
			}
		}
	
		public event EventHandler Changed;
		Point ICoordinateCursorInternal.Location
		{
			get
			{
				return _Location;
			}
		}
		/// <summary>
		/// A move to the same coordinates over a different control still counts as a change, so a
		/// switch between controls is always reported.
		/// </summary>
		void ICoordinateCursorInternal.Move(Point pt, Control curentControl)
		{
			if (_Location != pt || _LastControl != curentControl )
			{
				_Location = pt;
				_LastControl = curentControl;
				FireChanged();
			}
		}
		Control ICoordinateCursorInternal.LastControl
		{
			get
			{
				return _LastControl;
			}
		}
		private void FireChanged()
		{
			// Changed is raised with null event args, so handlers cannot rely on an EventArgs
			// instance.
			if (Changed != null)
				Changed(this, null);
		}
		private bool _CrossVisible = false;
		private bool _LabelsVisible = false;
		private Point _Location = new Point(0,0);
		private Control _LastControl;
		internal CoordinateCursor()
		{
		}
	}
}
