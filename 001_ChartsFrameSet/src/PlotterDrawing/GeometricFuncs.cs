/*
 * Static geometry helpers for hit testing on screen: point-to-point and point-to-line distance,
 * line hit testing with a pixel tolerance, line–ellipse and segment–ellipse intersection, and an
 * inside-ellipse test. Results of the intersection routines come back through out parameters, with
 * NaN points marking missing intersections.
 */
using System;
using System.Drawing;
using CommonUtils;

namespace PlotterDrawing
{
	internal class GeometricFuncs
	{
		private GeometricFuncs()
		{
		}

		static public double DistancePoint(Point pt, Point pt2)
		{
			return Math.Sqrt(Math.Pow(pt.X - pt2.X, 2) + Math.Pow(pt.Y - pt2.Y, 2));
		}

		/// <summary>
		/// Projects pt onto the direction l1→l2. InLinePosition is that projection as a fraction of
		/// the segment length (0 at l1, 1 at l2), and the return value is the perpendicular
		/// distance. Example: l1 (0,0), l2 (10,0), pt (5,3) gives position 0.5 and distance 3.
		/// </summary>
		static public double DistanceLine(Point pt, Point l1, Point l2, out double InLinePosition)
		{
			Vector v1 = new Vector(l1, l2);
			Vector v2 = new Vector(l1, pt);
			Vector v1n = v1.Normalized;
			double P = v1n * v2;
			InLinePosition = P / v1.Length;
			return (v2 - v1n * P).Length;
		}

		
		
		static public bool HitTestLine(Point pt, Point l1, Point l2, int border, bool ExtendedInInfinity)
		{
            double inLinePos;
			double r = DistanceLine(pt, l1, l2, out inLinePos);
			// Beyond the segment ends, a hit counts only when ExtendedInInfinity is set. For
			// example, pt (12,1) on the segment above has position 1.2.
			bool b = inLinePos>1 || inLinePos<0 ? ExtendedInInfinity : true;
			return r <= border && b;
		}

		/// <summary>
		/// eC is the ellipse centre and eD its X and Y semi-axes. The line y = kx + b is
		/// substituted into the ellipse equation, which gives A·x² + B·x + C = 0. Example: a unit
		/// circle at the origin with the line y = 0 gives A = 1, B = 0, C = -1, so x = ±1. A
		/// tangent gives two equal points.
		/// </summary>
		static public bool LineIntersectEllipse(PointF l1, PointF l2, PointF eC, PointF eD, out PointF intersect1, out PointF intersect2)
		{
			//обозначения как в http://www.cut-the-knot.com/Curriculum/Geometry/ParallelInCircle.shtml
			double a2 = eD.X * eD.X;
			double b2 = eD.Y * eD.Y;
			double k = (l2.Y - l1.Y) / (l2.X - l1.X);
			double b = l1.Y - k * l1.X;
			if (!Double.IsInfinity(k))
			{
				double A = 1 / a2 + k * k / b2;
				double B = -2 * eC.X / a2 + 2 * k * (b - eC.Y) / b2;
				double C = Math.Pow(b - eC.Y, 2) / b2 + eC.X * eC.X / a2 - 1;
				double D = B * B - 4 * A * C;
				if (D >= 0)
				{
					D = Math.Sqrt(D);
					double x1 = (-B - D) / (2 * A);
					double x2 = (-B + D) / (2 * A);
					intersect1 = new PointF((float)x1, (float)(x1 * k + b));
					intersect2 = new PointF((float)x2, (float)(x2 * k + b));
					return true;
				}
				else
				{
					intersect1 = new PointF(Single.NaN, Single.NaN);
					intersect2 = intersect1;
					return false;
				}
			}
			else
			{
				//если почему-то x1==x2, см. http://www.cut-the-knot.com/Curriculum/Geometry/ParallelInCircle.shtml
				double A = 1 / b2;
				double B = -2 * eC.Y / b2;
				double C = Math.Pow(l1.X - eC.X, 2) / a2 + eC.Y * eC.Y / b2 - 1;
				double D = B * B - 4 * A * C;
				if (D >= 0)
				{
					D = Math.Sqrt(D);
					double y1 = (-B - D) / (2 * A);
					double y2 = (-B + D) / (2 * A);
					intersect1 = new PointF((float)l1.X, (float)y1);
					intersect2 = new PointF((float)l1.X, (float)y2);
					return true;
				}
				else
				{
					intersect1 = new PointF(Single.NaN, Single.NaN);
					intersect2 = intersect1;
					return false;
				}
			}
		}

		static public bool LineCutIntersectEllipse(PointF l1, PointF l2, PointF eC, PointF eD, out PointF intersect1, out PointF intersect2)
		{
			intersect1 = new PointF(Single.NaN, Single.NaN);
			intersect2 = intersect1;
			PointF i1;
			PointF i2;
			if (!LineIntersectEllipse(l1, l2, eC, eD, out i1, out i2)) 
				return false; 

			// Projections onto l1→l2 outside 0..L mark the intersection as lying off the segment,
			// and it is replaced with NaN.
			Vector v = new Vector(l1, l2);
			double L = v.Normalize();
			double V1 = v * new Vector(l1, i1);
			if (V1 < 0 || V1 > L)
			{
				i1 = new PointF(Single.NaN, Single.NaN);
			}

			double V2 = v * new Vector(l1, i2);
			if (V2 < 0 || V2 > L)
			{
				i2 = new PointF(Single.NaN, Single.NaN);
			}
			intersect1 = i1;
			intersect2 = i2;
			return (V1 <= L || V2 <= L) && (V1>=0 || V2>=0);
		}

		static public bool IsInsideEllipse(Point pt, Point elCenter, Point elRadius)
		{
			// The standard ellipse inequality, with elRadius holding the two semi-axes.
			return Math.Pow((double)(pt.X - elCenter.X) / elRadius.X, 2) + Math.Pow((double)(pt.Y - elCenter.Y) / elRadius.Y, 2) <= 1;
		}
	}
}
