/*
 * Base for serializable chart drawings. Each one gets a change event, an auto-scale flag, a lock
 * level, and cloning through a copy constructor found by reflection.
 */
using System;

namespace PlotterDrawing
{
	[Serializable]
	public abstract class ChartDrawing : ICloneable
	{
		public enum LockTypeEnum {None, NoEdit, Full};

		/// <summary>
		/// Handlers are not serialized, so a deserialized drawing starts with no subscribers.
		/// </summary>
		[NonSerialized]
		private EventHandler _ChangedEvent;
		
		public bool AutoScaleEnabled = true;
		public LockTypeEnum LockType;

		protected ChartDrawing()
		{
		}
		
		public event EventHandler ChangedEvent
		{
			add{ _ChangedEvent += value;}
			remove{ _ChangedEvent -= value;}
		}
		
		public void FireChanged()
		{
			if (_ChangedEvent != null)
				_ChangedEvent(this, null);
		}

		public object Clone()
		{
			try
			{
				// Calls the constructor that takes one argument of the runtime type. Any failure,
				// including one thrown inside that constructor, becomes the exception below.
				return Activator.CreateInstance(this.GetType(), new object[]{this});
			}
			catch
			{
				throw new Exception("class " + this.GetType().ToString() + " must implement copy constructor");
			}
		}

	}
}
