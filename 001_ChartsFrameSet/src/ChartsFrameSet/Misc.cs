/*
 * Builds a contrasting opaque colour channel by channel: mid-range channels snap to white or
 * black, and all others are inverted.
 */
using System.Drawing;

namespace ChartsFrameSet
{
	/// <summary>
	/// Summary description for Misc.
	/// </summary>
	internal class Misc
	{
		const int GrayRange = 50;
		private Misc()
		{}
		static byte GetContrastGray(byte val)
		{
			byte ret = val;
			// 88..136 gives 255, 137..186 gives 0, and anything else is complemented, e.g. 200
			// gives 55.
			if(87 < ret  && ret <137)
				ret = 255;
			else if(137 <=ret && ret<187)
				ret = 0;
			else
				ret = (byte)(~ret);
			return ret;

		}
		static public Color GetContrastColor(Color color)
		{
			return Color.FromArgb(GetContrastGray(color.R), GetContrastGray(color.G), GetContrastGray(color.B));
		}
	}
}
