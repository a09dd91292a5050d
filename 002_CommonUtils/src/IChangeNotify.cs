using System;

namespace CommonUtils
{
	/// <summary>
	/// Must implement this interface so objects caller could subscribe to ChangedEvent event.
	/// </summary>
	public interface IChangeNotify
	{
		/// <summary>
		/// Implementers raise ChangedEvent here so subscribers learn of changes.
		/// </summary>
		void FireChanged();
		event EventHandler ChangedEvent;
	}
}
