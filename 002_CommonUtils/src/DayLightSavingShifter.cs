/*
 * Moves a time one hour forward when it lies between the last ShiftDay of March at LastWinterHour
 * and the last ShiftDay of October at FirstWinterHour. UnShiftTime maps shifted times back. Both
 * calls first set the two boundaries from the input's year through SetYearShiftDates.
 */
using System;
namespace CommonUtils
{
	public class DayLightSavingShifter
	{
		public int FirstWinterHour=2, LastWinterHour=2;
		const int _WinterTimeLastMonth = 3;
		const int _WinterTimeFirstMonth = 10;
		public DayOfWeek ShiftDay;

		int _BufYear = -1;
		DateTime _BufLastWinterTime;
		DateTime _BufFirstWinterTime;

		public DayLightSavingShifter()
		{
		}

		public void SetYearShiftDates(int Year)
		{
			if (_BufYear == Year) return;

			// Months 3 and 10 give the last ShiftDay in March and in October; ShiftDay is Sunday
			// unless set, because it is an unassigned enum field.
			DateTime LastWinterDay = DateTimeFunctions.GetLastDayOfWeekInMonth( Year , _WinterTimeLastMonth , ShiftDay );
			DateTime FirstWinterDay = DateTimeFunctions.GetLastDayOfWeekInMonth( Year , _WinterTimeFirstMonth , ShiftDay );

			_BufLastWinterTime = LastWinterDay.AddHours( LastWinterHour );
			_BufFirstWinterTime = FirstWinterDay.AddHours( FirstWinterHour );
		}

		public DateTime ShiftTime( DateTime inputTime )
		{
			SetYearShiftDates( inputTime.Year );

			// The interval is open at its start and closed at its end: a time exactly at the March
			// boundary stays unchanged, while one exactly at the October boundary is shifted.
			if ( inputTime > _BufLastWinterTime && inputTime <= _BufFirstWinterTime )
			{
				inputTime = inputTime.AddHours(1);
			}
			return inputTime;
		}
		public DateTime UnShiftTime( DateTime shiftedTime )
		{
			SetYearShiftDates( shiftedTime.Year );

			// Both bounds move one hour later so this matches values already shifted. Example:
			// with both hours at 2, shifted times after 03:00 on the March day, up to 03:00 on the
			// October day, lose an hour.
			if ( shiftedTime > _BufLastWinterTime.AddHours(1) && 
				 shiftedTime <= _BufFirstWinterTime.AddHours(1) )
			{
				shiftedTime = shiftedTime.AddHours(-1);
			}
			return shiftedTime;
		}
	}
}
