/*
 * Finds dates by weekday within a month and maps a date window onto an index range of a DateTime
 * array. GetRange intersects two linear scans: a forward scan for the first element at or after
 * the start, and a backward scan for the last element at or before the end. The returned ranges
 * assume the array is in ascending order.
 */
using System;

namespace CommonUtils
{
	public class DateTimeFunctions
	{
		private DateTimeFunctions()
		{
		}

		public static DateTime GetLastDayOfWeekInMonth( int year , int month , DayOfWeek dayOfWeekToFind )
		{
			DateTime day = new DateTime( year , month , 1 );
			day = day.AddMonths( 1 );
			// Starts from the first day of the next month and moves to the requested weekday in
			// that same Sunday-based week, which may still be in the next month; the loop then
			// steps back a week at a time until the month matches. Example: if the next month
			// begins on a Monday and Sunday is wanted, this steps back one day to the previous
			// month's last day, which is the answer.
			day = day.AddDays( -(int)day.DayOfWeek + (int)dayOfWeekToFind );

			while ( day.Month != month ) day = day.AddDays( -7 );

			return day.Date;
		}

		public static IndexRange FindGraterOrEqualRange( DateTime[] dtAr , DateTime date )
		{
			for ( int i=0; i < dtAr.Length ; i++ )
			{
				if ( dtAr[i] >= date )
				{
					return new IndexRange( i , dtAr.Length-1 );
				}
			}
			
			// When no element reaches the date, the default constructor gives the empty range
			// 0..-1, so the intersection in GetRange is empty too.
			return new IndexRange();
		}

		public static IndexRange FindLessOrEqualRange( DateTime[] dtAr , DateTime date )
		{
			for ( int i=dtAr.Length-1; i >= 0 ; i-- )
			{
				if ( dtAr[i] <= date )
				{
					return new IndexRange( 0 , i );
				}
			}
			
			return new IndexRange();
		}

		public static IndexRange GetRange( DateTime[] dtAr , DateTime dateStart , DateTime dateEnd )
		{
			return IndexRange.Intersect( FindGraterOrEqualRange( dtAr , dateStart ) , FindLessOrEqualRange( dtAr , dateEnd )) ;
		}
	}
}
