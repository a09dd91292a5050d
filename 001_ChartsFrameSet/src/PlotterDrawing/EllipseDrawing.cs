/*
 * Serializable data for an ellipse: a shape style plus a location made of a center data point, a
 * time-span width along X and a value height along Y.
 */
using System;

namespace PlotterDrawing
{
	[Serializable]
	[Implementation(typeof(EllipseImpl))]
	public  class EllipseDrawing: ChartDrawing
	{
		public GShapeStyle Style = new GShapeStyle();
		public EllipseLocation Location = new EllipseLocation();

		public EllipseDrawing():base()
		{
		}
		/// <summary>
		/// Only Style is copied; Location keeps the fresh default from its initializer.
		/// </summary>
		public EllipseDrawing(EllipseDrawing copy) :base()
		{
			Style = new GShapeStyle(copy.Style);
		}
	}

	[Serializable]
	public class EllipseLocation
	{
		public DataPoint Center = new DataPoint();	
		public TimeSpan XDiameter;
		public double YDiameter;

		public EllipseLocation()
		{
		}
	}

}
