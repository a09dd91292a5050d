/*
 * Drawable object bound to chart data: it draws on the main and fast layers, reports a min and max
 * value, hit-tests a point, reacts to transform changes and refreshes its fast layer.
 */
namespace PlotterDrawing
{
	using System.Drawing;

	/// <summary>
	/// interface предоставляет возможность рисования видимых объектов
	/// </summary>
	internal interface IVisibleObject: IAttachable
	{
		void Draw(Graphics g);

		void DrawFastLayer(Graphics g);

		void GetMinMaxValues(out double min, out double max);

		HitTestResult	HitTest(Point pt);

		void ToScreenTransformChanged();
		
		bool	IsOutOfScreen
		{
			get;
		}

		void RefreshFast();
	}
}
