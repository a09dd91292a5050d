/*
 * Builds pens and hit-test shapes. CreatePen treats Custom as Solid and, for widths under 5, swaps
 * Dash and Dot for fixed custom patterns. MakePathFromLine returns a closed rectangle around a
 * segment, lengthened by border pixels at each end and widened by border pixels on each side.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D ;

namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for DrawUtils.
	/// </summary>
	internal class DrawUtils
	{
		private DrawUtils()
		{
		}
		internal static Pen CreatePen(Color clr, int width, DashStyle dashStyle)
		{			
			Pen pen = new Pen(clr, (float)width);
			if(dashStyle == DashStyle.Custom)
				dashStyle = DashStyle.Solid;
			pen.DashStyle = dashStyle;
			// Custom dash values scale with the pen width, so at width 2 the {4,4} pattern draws
			// 8-pixel dashes with 8-pixel gaps.
			if(width < 5)
			{// small enough...the graph's jiggly sides as they are too close together.
				//Using a custom dash patterns only for non-continous pens.
				float[] dashPattern =  null;
				switch(dashStyle)
				{
					case DashStyle.Dash:
						dashPattern = new float[]{ 4,4 };
						break;
					case DashStyle.Dot:
                        dashPattern = new float[] { 2, 3 };
						break;
				}
				if(dashPattern != null)
				{
					pen.DashStyle= DashStyle.Custom;
					pen.DashPattern = dashPattern;
				}
			}			
			return pen;			
		}
		public static GraphicsPath MakePathFromLine(Point pt1, Point pt2, int border)
		{
			return MakePathFromLine(pt1.X, pt1.Y, pt2.X, pt2.Y, border);
		}
		public static GraphicsPath MakePathFromLine(int x1, int y1, int x2, int y2, int border)
		{
			double dx = x2-x1;
			double dy = y2-y1;
			double lineLen = Math.Sqrt(dx*dx+dy*dy);
			dx /= lineLen;
			dy /= lineLen;

			double xx1 = x1;
			double xx2 = x2;
			double yy1 = y1;
			double yy2 = y2;

			// The unit direction is scaled to border length; (-dy, dx) is then the perpendicular
			// offset added and subtracted to get the four corners.
			int ver = border;
			dx*= ver;
			dy*= ver;			
			xx1-= dx;
			xx2+= dx;
			yy1-= dy;
			yy2+= dy;			

			double p1x = xx1 - dy;
			double p1y = xx1 + dy;
			double p2x = xx2 + dy;
			double p2y = xx2 - dy;
			double p3x = yy1 + dx;
			double p3y = yy1 - dx;
			double p4x = yy2 - dx;
			double p4y = yy2 + dx;

			GraphicsPath path = new GraphicsPath();
			// For (0,0)-(10,0) with border 2, the corners come out as (-2,2), (-2,-2), (12,-2) and
			// (12,2).
			Point[] p ={new Point((int)p1x, (int)p3x), new Point((int)p1y, (int)p3y),  new Point((int)p2x, (int)p4x),  new Point((int)p2y, (int)p4y)};
			path.AddPolygon(p);
			path.CloseFigure();	
			return path;
		}

	}
}
