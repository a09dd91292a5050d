/*
 * Loads the drag-window cursor once from an embedded resource and shares it through a static
 * property.
 */
using System.Windows.Forms;

namespace ChartsFrameSet
{
	internal class ResourceManager
	{
		private static Cursor _DragWindowCursor;

		static ResourceManager()
		{
			 // The marker type picks the assembly, and its namespace scopes how the resource name
			 // is resolved, so moving that class changes the lookup.
			 _DragWindowCursor = new Cursor(typeof(Charting.ClassInDefaultNamespaceForChartsFrameSet), 
                "ChartsFrameSet_Component.internal.resources.cursors.DragWindow.CUR");

		}

		internal static System.Windows.Forms.Cursor DragWindowCursor
		{
			get { return _DragWindowCursor; }
		}
	}
}

namespace Charting
{
	/// <summary>
	/// Empty type used as the anchor for the cursor resource lookup above.
	/// </summary>
	internal class ClassInDefaultNamespaceForChartsFrameSet
	{
	}
}
