/*
 * An inclusive range of array indices from StartIndex to EndIndex, where EndIndex below StartIndex
 * means empty; the default range is 0..-1.
 */
using System;

namespace CommonUtils
{
	public class IndexRange
	{
		public int StartIndex, EndIndex;

		public IndexRange()
		{
			Empty();
		}

		public IndexRange( int startIndex , int endIndex )
		{
			StartIndex = startIndex;
			EndIndex = endIndex;
		}
		public IndexRange( IndexRange r )
		{
			StartIndex = r.StartIndex;
			EndIndex = r.EndIndex;
		}

		public int Count
		{
			get 
			{ 
				// Example: 2..4 gives 3, while 0..-1 gives 0 instead of a negative count.
				int count = EndIndex - StartIndex + 1;
				return count < 0 ? 0 : count;
			}
		}

		public bool InRange( int index )
		{
			return StartIndex <= index && index <= EndIndex;
		}

		/// <summary>
		/// Clamps the range to an array of the given length without keeping it non-empty; for
		/// Length 0, EndIndex becomes -1.
		/// </summary>
		public void CutByLength( int Length )
		{
			if ( StartIndex < 0 ) StartIndex = 0;
			if ( EndIndex > Length - 1 ) EndIndex = Length-1;
		}

		public bool IsEmpty
		{
			get
			{
				return EndIndex - StartIndex < 0;
			}
		}
		public void Empty()
		{
			StartIndex = 0;
			EndIndex = -1;
		}

		public void Shift( int offset )
		{
			StartIndex += offset;
			EndIndex += offset;
		}

		/// <summary>
		/// Narrows this range in place to its overlap with the given bounds; bounds that do not
		/// overlap it leave it empty rather than raising an error.
		/// </summary>
		public void Intersect( int startIndex , int endIndex )
		{
			if (StartIndex < startIndex) StartIndex = startIndex;
			if (EndIndex > endIndex) EndIndex = endIndex;
		}

		/// <summary>
		/// Uses the same overlap rule, but returns a new range and leaves both inputs unchanged.
		/// </summary>
		public static IndexRange Intersect( IndexRange i1 , IndexRange i2 )
		{
			return new IndexRange( Math.Max( i1.StartIndex , i2.StartIndex ) ,
				Math.Min( i1.EndIndex , i2.EndIndex) );
		}

		public static IndexRange MaxRange 
		{
			get
			{
				// Spans every int index, so intersecting with it leaves the other range as it is.
				return new IndexRange( int.MinValue , int.MaxValue );
			}
		}
	}
}
