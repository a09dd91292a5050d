/*
 * Clips a line to a rectangle, rewriting both endpoints by ref, and returns false when nothing of
 * it remains. LineIntersectRect finds where the infinite line through the two points crosses the
 * rectangle's edges. CutLineByRect puts those crossings in the same order as p1 and p2. For an
 * extended line it returns the crossings as the new endpoints. For a plain segment it keeps, on
 * each axis, the overlap between the segment and the crossings.
 */
using System;
using System.Drawing;

namespace PlotterDrawing
{
	/// <summary>
	/// Summary description for CutLineByRectCalc.
	/// </summary>
	internal class CutLineByRectCalc
	{
		private CutLineByRectCalc()
		{
		}

		public static bool CutLineByRect(ref Point p1, ref Point p2, bool ExtendedLine, Rectangle r)
		{
			bool p1inside =r.Contains(p1);
			bool p2inside =r.Contains(p2);
			// A segment lying fully inside and not extended is returned unchanged.
			if(p1inside)
			{
				if(p2inside && (!ExtendedLine))
					return true;
			}
			Point intersect1, intersect2;
			if(!LineIntersectRect(p1, p2, r, out intersect1, out intersect2))
				return false;

			Point t;
			if((Math.Sign(intersect1.X- intersect2.X) !=Math.Sign(p1.X-p2.X))||(Math.Sign(intersect1.Y- intersect2.Y) !=Math.Sign(p1.Y-p2.Y)))
			{//make sure intersect1 corresponds to p1, and intersect2 corresponds to p2
				t = intersect2;
				intersect2 = intersect1;
				intersect1 = t;
			}
			if(ExtendedLine)
			{
				p1 = intersect1;
				p2 = intersect2;
				return true;
			}

			Point innerBound = new Point();
			Point outerBound = new Point();
			// Rectangle (10,0,20,10) and segment (0,5)-(50,5): the crossings are (10,5) and
			// (30,5), so the overlap is X 10..30, Y 5..5, and the result is (10,5)-(30,5).
			innerBound.X = Math.Max(Math.Min(p1.X, p2.X),Math.Min(intersect1.X, intersect2.X));
			outerBound.X = Math.Min(Math.Max(p1.X, p2.X),Math.Max(intersect1.X, intersect2.X));
			innerBound.Y = Math.Max(Math.Min(p1.Y, p2.Y),Math.Min(intersect1.Y, intersect2.Y));
			outerBound.Y = Math.Min(Math.Max(p1.Y, p2.Y),Math.Max(intersect1.Y, intersect2.Y));

			if(innerBound.X > outerBound.X || innerBound.Y > outerBound.Y)
				return false; //not intersect
			//make sure innerBound correnpond to p1, and outerBound correnpond to p2
			//because intersect order does not correnpond to the min and max order
			if(Math.Sign(p1.X-p2.X) != Math.Sign(innerBound.X - outerBound.X))
			{
				int m = innerBound.X;
				innerBound.X = outerBound.X;
				outerBound.X = m;
			}
			if(Math.Sign(p1.Y-p2.Y) != Math.Sign(innerBound.Y - outerBound.Y))
			{
				int m = innerBound.Y;
				innerBound.Y = outerBound.Y;
				outerBound.Y = m;
			}
			p1 = innerBound;
			p2 = outerBound;
			return true;
			
		}
		static bool LineIntersectRect( Point p1, Point p2, Rectangle r, out Point ip1, out Point ip2 )
		{			
			ip1 = new Point();
			ip2 = new Point();
			Point[] ips= new Point[4];			
			
			double lineDeltaX =  p2.X-p1.X;			
			double lineDeltaY  = p2.Y-p1.Y;

			double t , b, l, r1; 
			// The line is written as a function of its longer axis so the slope never exceeds 1 in
			// size. If p1 equals p2, the slope is 0/0 (NaN), no edge passes IsInRange, and the
			// method returns false.
			if((Math.Abs(lineDeltaY) <Math.Abs(lineDeltaX)))
			{
				double lineSlope= lineDeltaY/lineDeltaX;
				double lineB = p1.Y- lineSlope*p1.X;

				t = (r.Top-lineB)/lineSlope;
				b = (r.Bottom-lineB)/lineSlope;
				l = r.Left*lineSlope + lineB;
				r1 = r.Right*lineSlope+ lineB;
			}
			else
			{
				double lineSlope= lineDeltaX/lineDeltaY;
				double lineB = p1.X- lineSlope*p1.Y;

				t = r.Top*lineSlope+ lineB;
				b = r.Bottom*lineSlope+ lineB;
				l = (r.Left-lineB)/lineSlope;
				r1 = (r.Right-lineB)/lineSlope;
			}

			// Each edge crossing is kept only if it falls on that edge's half-open span, which
			// excludes Right and Bottom.
			if(IsInRange(t, r.Left, r.Right))
				ips[1] = new Point((int)t , r.Top);
			if(IsInRange(b, r.Left, r.Right))
				ips[3] = new Point((int)b , r.Bottom);

			if(IsInRange(l, r.Top, r.Bottom))
				ips[0] = new Point(r.Left , (int)l);
			if(IsInRange(r1, r.Top, r.Bottom))
				ips[2] = new Point(r.Right , (int)r1);

			Point[] realInter = new Point[2];
			int realInterLength =0;
			for(int j=0; j<4;j++)
			{
				// Unset slots are still (0,0) and are skipped. A corner reached from two edges is
				// counted once, and more than two distinct crossings throw.
				if(!ips[j].IsEmpty)			
				{
					if(realInterLength == 1 && ips[j] == realInter[0])
						continue;
					if(realInterLength <2)
						realInter[realInterLength++] = ips[j];
					else
						throw new Exception("in LineIntersectRect");
				}
			}

			if(realInterLength == 0)
				return false;
			ip1 = realInter[0];
			ip2 = realInter[1];
			return true;
		}
		static bool IsInRange(double Number, double lowOrEqual, double high)
		{
			// NaN and infinities come from dividing by a zero slope and are rejected here.
			return !Double.IsNaN(Number) && !Double.IsInfinity(Number)
				&& lowOrEqual <=Number && Number < high;
		}
	
	}
}
