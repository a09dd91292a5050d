/*
 * Host of visible objects: full and region-limited refresh, adding chart drawings, a selection
 * query and a contrast color.
 */
namespace PlotterDrawing
{
	using System.Drawing;

	/// <summary>
	/// Описывает контейнерный видимый объект
	/// </summary>
	internal interface IVisibleObjectsContainer
	{
		void Refresh();
		void RefreshFast(Region r);
		void Add(ChartDrawing chartObj);
		bool IsSelected(IVisibleObject obj);
		Color	ContrastColor
		{
			get;
		}
	}
}
