namespace Charting
{
	/// <summary>
	/// Anchors embedded resource lookups in the assembly's default namespace.
	/// </summary>
	internal class ClassInDefaultNamespaceForPlotterDrawing
	{
		/// <summary>
		/// Only the type is used, as the anchor for resource lookups.
		/// </summary>
		public ClassInDefaultNamespaceForPlotterDrawing()
		{
		}
	}
}
