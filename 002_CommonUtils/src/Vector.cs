/*
 * A two-dimensional double vector with arithmetic operators, a dot product through *, projection,
 * normalization and conversion to drawing sizes. As a struct it is copied on assignment, so
 * Normalize and Set change only the variable they are called on.
 */
using System;

namespace CommonUtils
{
	public struct Vector
	{
		public double X, Y;

		public Vector( double x , double y )
		{
			X = x;
			Y = y;
		}

		/// <summary>
		/// Builds the vector from p1 to p2; the float coordinates widen to double.
		/// </summary>
		public Vector( System.Drawing.PointF p1 , System.Drawing.PointF p2 )
		{
			X = p2.X - p1.X;
			Y = p2.Y - p1.Y;
		}

		public void Set( System.Drawing.PointF p1 , System.Drawing.PointF p2 )
		{
			X = p2.X - p1.X;
			Y = p2.Y - p1.Y;
		}

		public double Length
		{
			get
			{
				return Math.Sqrt( X*X+Y*Y );
			}
		}

		/// <summary>
		/// For a zero vector the length is 0, so both components become NaN; Normalize does the
		/// same in place.
		/// </summary>
		public Vector Normalized
		{
			get
			{
				double len = Length;
				return new Vector( X/len , Y/len );
			}
		}

		/// <summary>
		/// Returns the length from before scaling, so a caller gets both the length and the unit
		/// vector from one call.
		/// </summary>
		public double Normalize()
		{
			double len = Length;
			X/=len;
			Y/=len;
			return len;
		}

		//! Orthogonal projection of vector.
		public Vector Project( Vector vecToProject )
		{
			Vector norm = Normalized;
			// The dot product of the unit vector with the argument is the signed length along this
			// direction, and scaling the unit vector by it gives the projection. Example:
			// projecting (3,4) onto (2,0) gives unit (1,0), dot 3, result (3,0).
			return norm * (norm*vecToProject);
		}

		public double Angle
		{
			get
			{
				// Radians from the positive X axis in -π..π; Y goes first, as Atan2 requires.
				return Math.Atan2( Y , X );
			}
		}

		public static Vector operator + (Vector v1 , Vector v2 )
		{
			Vector v = new Vector();
			v.X = v1.X + v2.X;
			v.Y = v1.Y + v2.Y;
			return v;
		}

		public static Vector operator -(Vector v1 , Vector v2 )
		{
			Vector v = new Vector();
			v.X = v1.X - v2.X;
			v.Y = v1.Y - v2.Y;
			return v;
		}

		public static explicit operator System.Drawing.Size (Vector v)
		{
			// The cast truncates toward zero, so (1.9, -1.9) becomes (1, -1).
			return new System.Drawing.Size( (int)v.X , (int)v.Y );
		}

		public static explicit operator System.Drawing.SizeF (Vector v)
		{
			return new System.Drawing.SizeF( (float)v.X , (float)v.Y );
		}

		public static Vector operator -(Vector v1)
		{
			Vector v = new Vector();
			v.X = -v1.X;
			v.Y = -v1.Y;
			return v;
		}


		//! Dot product
		public static double operator *(Vector v1, Vector v2)
		{
			return v1.X * v2.X + v1.Y * v2.Y;
		}

		//! Multiplication by number
		public static Vector operator *(Vector v1, double mul)
		{
			return new Vector(v1.X * mul, v1.Y * mul);
		}
		//! Multiplication by number
		public static Vector operator *(double mul, Vector v1)
		{
			return new Vector(v1.X * mul, v1.Y * mul);
		}

		//! Division by a number
		public static Vector operator /(Vector v1, double mul)
		{
			return new Vector(v1.X / mul, v1.Y / mul);
		}
		//! A number divided by each coordinate
		public static Vector operator /(double mul, Vector v1)
		{
			// Divides the number by each component separately; a zero component gives an infinity,
			// or NaN when the number is also zero.
			return new Vector(mul / v1.X, mul / v1.Y);
		}

	}
}
