using System.Windows.Forms;
using PlotterDrawing;

namespace PlotterDrawing
{
	/// <summary>
	/// Provides text label on a chart.
	/// </summary>
	[Implementation(typeof(TextLabelImpl))]
	public class TextLabelDrawing: ChartDrawing
    {
		/// <summary>
		/// The field is readonly, but the object it holds stays mutable.
		/// </summary>
		public readonly TextLabelLocation Location = new TextLabelLocation();
		public readonly TextStyle Style = new TextStyle();
		/// <summary>
		/// contains the text to display
		/// </summary>
		public string Text;

		public TextLabelDrawing()
		{
		}

		/// <summary>
		/// Style and Location become new instances, so editing the copy leaves the source
		/// untouched.
		/// </summary>
		public TextLabelDrawing(TextLabelDrawing copy)
		{
			Style = new TextStyle(copy.Style);
			Text = copy.Text;
			Location = new TextLabelLocation(copy.Location);
		}
	}
}
