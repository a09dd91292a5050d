/*
 * Builds the tick marks for a vertical axis. It picks a value step that spans at least a given
 * number of pixels and rounds it into a 1/5 decimal series. It then walks the visible value range,
 * emitting one YMark per small step with its screen Y, its rank (0 small, 1 medium, 2 big) and a
 * short text label. The static entry point creates a throwaway instance to hold the transform and
 * pixel step for that one calculation.
 */
using System;
using System.Collections;
using System.Globalization;

namespace ChartsFrameSet
{
	internal class YMarks
	{
		public static ArrayList CalculateMarks( IYToScreen YTransform, int minStepInPixels )
		{
			YMarks m = new YMarks();
			m._YTransform = YTransform;
			m._MinStepInPixels = minStepInPixels;
			m.CalculateMarks();
			return m.Marks;
		}

		private readonly ArrayList Marks = new ArrayList();

		private YMarks()
		{
		}

		private void CalculateMarks()
		{
			double minStepValue = MinStep;
			Marks.Clear();
			
			double stepLow;
			double stepMedium;
			double stepBig;
			double absMinStep = Math.Abs(minStepValue);
			CalcSteps( absMinStep, out stepLow, out stepMedium, out stepBig );

			// First small step at or above the lower bound; for example, a minimum of 13 with
			// stepLow 5 gives 15. The upper bound itself is excluded by the < test.
			double ofsValue = Math.Ceiling(Math.Min( _YTransform.MinY, _YTransform.MaxY )/stepLow)*stepLow;
			double maxValue = Math.Max( _YTransform.MinY, _YTransform.MaxY );
			for( double val=ofsValue; val<maxValue; val+=stepLow )
			{
				int type = 0;
				// A value counts as a multiple of the larger step when its remainder is within a
				// tenth of stepLow, which absorbs drift from repeated addition. The big check runs
				// second, so it overrides medium.
				if( Math.Abs(Math.IEEERemainder( val, stepMedium ))<stepLow/10.0 ) type = 1;
				if( Math.Abs(Math.IEEERemainder( val, stepBig ))<stepLow/10.0 ) type = 2;
				YMark mk = new YMark();
				mk.Y = _YTransform.YToScreen( val );
				mk.Type = type;
				mk.TxtLabel = FormatTextLabelDrawing( val );
				Marks.Add( mk );
			}
		}

		private static void CalcSteps( double minStep, out double stepLow, out double stepMedium, out double stepBig )
		{
			// The goal is to make stepMedium/stepBig sequence of DEC steps beginning from LowStep
			// LowStep: 1, 5
			//
			// 5	1*10^x, 5*10^x		5*10^x, 50*10^x
			//
			// 1	1*10^x, 10*10^x		10*10^x, 100*10^x
						
			// coef in the range [1; 10)
			double aten = Math.Pow( 10.0, Math.Floor(Math.Log10( minStep )) );
			// Example: minStep 7 gives aten 1, coef 7 and base 10, so low 5, medium 10, big 100.
			// minStep 30 gives aten 10, coef 3 and base 5, so low 10, medium 50, big 100.
			double coef = minStep/aten;
			int baseVal;
			if( coef<=5 ) baseVal = 5;
			else baseVal = 10;

			stepMedium = baseVal*aten;
			stepLow = (baseVal==5?1:5)*aten;
			stepBig = (baseVal==5?10:100)*aten;
		}

		private double MinStep
		{
			// Value covered by _MinStepInPixels pixels; for example, a range of 100 over 500
			// pixels with a 50-pixel step gives 100/10 = 10.
			get { return (_YTransform.MaxY-_YTransform.MinY) / ((_YTransform.ScreenHeight)/(double)_MinStepInPixels); }
		}
		
		internal static string FormatTextLabelDrawing(double val)
		{
			NumberFormatInfo nif = new NumberFormatInfo();
			nif.NumberDecimalSeparator = ".";
			string sv = val.ToString("0.0000", nif);

			// Keeps six characters, or seven with a minus sign: 123.4567 becomes "123.45" and -1.5
			// stays "-1.5000". The fixed "." separator keeps labels independent of the current
			// culture.
			int mlen = val<0?7:6;
			if( sv.Length>mlen ) sv = sv.Substring(0, mlen);
			return sv;
		}

		private IYToScreen _YTransform;
		private int _MinStepInPixels;
	}
}
