using System;

namespace CommonUtils
{
	public class NumberParse
	{
		private NumberParse()
		{
		}

		//! Parsing without a sign. 
		//! s - string to parse
		//! index - start index
		//! count - return count of symbols of digits (used to identify if there is no number)
		public static int ParseIntWithoutSign(string s, int index, out int count)
		{
			int start_index = index;
			//! Number to return
			int r=0;
			for (; index < s.Length; index++)
			{
				char ch = s[index];
				if (!Char.IsDigit(ch)) break;
				// Overflow is detected by the result exceeding int.MaxValue; the whole parse is then
				// rejected with count 0.
				long new_val = (long)r*10+ch-'0';
				//! Check the overflow and cancel it if needed.
				if (new_val > int.MaxValue)
				{
					index = start_index;
					count = 0;
					return 0;
				}
				r=(int)new_val;
			}
			count = index - start_index;
			return r;
		}

		/// <summary>
		/// Accepts digits, optional '.' fraction and optional exponent; NaN with count 0 means no
		/// valid number, e.g. "1." or "2e" or ".5".
		/// </summary>
		public static double ParseDoubleWithoutSign(string s, int index, out int count)
		{
			count = 0;
			int local_count;

			int start_index = index;

			int i_val;
			i_val = ParseIntWithoutSign( s, index , out local_count);
			if (local_count == 0) return double.NaN;
			double result = i_val;
			index += local_count;

			if (index == s.Length)
			{
				count = index - start_index;
				return result;
			}

			// Mantissa
			if (s[index] == '.')
			{
				index++;
				if (index == s.Length)
				{
					count = 0;
					return double.NaN;
				}
				double frac = 0;
				for (local_count = 0; index + local_count < s.Length && Char.IsDigit(s[index + local_count]); local_count++)
					frac = frac * 10 + (s[index + local_count] - '0');
				if (local_count == 0)
				{
					count = 0;
					return double.NaN;
				}
				// Fraction digits scale by their count: "1.25" gives 1 + 25*10^-2 = 1.25; leading
				// zeros keep their place, "1.05" gives 1.05.
				result += frac * Math.Pow(10, -local_count);
				index += local_count;
			}
			
			// A trailing character other than 'e'/'E' ends the number; count tells the caller
			// where it stopped.
			if (index == s.Length || (s[index]!= 'E' && s[index] != 'e'))
			{
				count = index - start_index;
				return result;
			}
			index++;
			if (index == s.Length)
			{
				count = 0;
				return double.NaN;
			}

			
			char ch = s[index];
			int expoent_fact=1;
			if (ch == '+' || ch == '-')
			{
				index++;
				if (index == s.Length)
				{
					count = 0;
					return double.NaN;
				}
				
				if ( ch == '-' ) expoent_fact = -1;
			}
			
			i_val = ParseIntWithoutSign( s , index , out local_count);
			if (local_count == 0)
			{
				count = 0;
				return double.NaN;
			}
			index += local_count;
			// "3e-2" gives 3 * 10^-2 = 0.03.
			result *= Math.Pow( 10 , expoent_fact*i_val);

			count = count = index - start_index;
			return result;
		}
	}
}
