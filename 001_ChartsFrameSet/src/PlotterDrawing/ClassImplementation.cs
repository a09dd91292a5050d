/*
 * Two class-only attributes, each storing a single Type. Implementation links a drawing
 * description to its implementing class, as LinearChartDrawing and RectangleDrawing use it;
 * Properties stores a properties type.
 */
using System;

namespace PlotterDrawing
{
	[AttributeUsage(AttributeTargets.Class)]
	internal class ImplementationAttribute: Attribute
	{
		public Type ImplementationType;
		public ImplementationAttribute(Type type)
		{
			ImplementationType = type;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	internal class PropertiesAttribute: Attribute
	{
		public Type PropertiesType;
		public PropertiesAttribute(Type type)
		{
			PropertiesType = type;
		}
	}
}
