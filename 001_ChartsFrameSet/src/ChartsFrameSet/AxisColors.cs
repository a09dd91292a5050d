/*
 * Serializable group of four axis colors: marks, two backgrounds and text.
 */
namespace ChartsFrameSet
{
	using System;

	[Serializable]
	public struct AxisColors
	{
		public System.Drawing.Color Marks, Back1, Back2, Text;
	}
}
