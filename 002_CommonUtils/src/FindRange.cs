/*
 * Turns a value window [x1, x2] into the index range of the elements of a sorted array that fall
 * inside it. It uses one binary search per bound, with overloads for int arrays, DateTime arrays
 * and any array with a comparer.
 */
using System;
using System.Collections;

namespace CommonUtils
{
	public class FindRange
	{
		//! Find indexes of elements of array. Array should be sorted in ascending order. No check for it to quicken algorithm.
		public FindRange()
		{
		}

		public static IndexRange GetRange( int[] ar, int x1, int x2)
		{
			// When x1 is absent, BinarySearch returns the complement of the index of the first
			// larger element, so ~iStart is the first index at or above x1; for x2, one less than
			// that index is the last index at or below it. Example: in {1,3,5}, x1=2 gives 1 and
			// x2=4 gives 1, so only index 1 is in range.
			int iStart = Array.BinarySearch( ar, x1 );
			if (iStart<0) iStart = ~iStart;

			// With duplicate values BinarySearch may match any of them, so equal neighbours at
			// either bound can be left out.
			int iEnd = Array.BinarySearch( ar, x2 );
			if (iEnd<0) iEnd = (~iEnd)-1;

			IndexRange r = new IndexRange( iStart , iEnd );
			// Clamps the range to 0..Length-1; a window that holds no element ends with EndIndex
			// below StartIndex, which IndexRange treats as empty.
			r.CutByLength( ar.Length );
			return r;
		}

		public static IndexRange GetRange( DateTime[] ar, DateTime x1, DateTime x2)
		{
			int iStart = Array.BinarySearch(  ar, x1 );
			if (iStart<0) iStart = ~iStart;

			int iEnd = Array.BinarySearch( ar, x2 );
			if (iEnd<0) iEnd = (~iEnd)-1;

			IndexRange r = new IndexRange( iStart , iEnd );
			r.CutByLength( ar.Length );
			return r;
		}
		public static IndexRange GetRange( Array ar, object x1, object x2, IComparer comp)
		{
			int iStart = Array.BinarySearch( ar, x1, comp );
			if (iStart<0) iStart = ~iStart;

			int iEnd = Array.BinarySearch( ar, x2, comp );
			if (iEnd<0) iEnd = (~iEnd)-1;

			IndexRange r = new IndexRange( iStart , iEnd );
			r.CutByLength( ar.Length );
			return r;
		}
	}
}
