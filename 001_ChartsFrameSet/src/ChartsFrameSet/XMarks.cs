/*
 * Computes tick marks for a numeric X axis. The axis range and screen mapping come from an
 * INumericXToScreen. The static CalculateMarks builds marks with a minimum pixel spacing of symbol
 * width times (tstep + 1). It then raises tstep until the longest label on a medium or big mark
 * fits in tstep characters. Each Mark holds a screen position, a type (0 low, 1 medium, 2 big) and
 * a text label.
 */
using System;
using System.Collections;
using System.Globalization;

namespace ChartsFrameSet
{
	internal class XMarks
	{ 
		readonly ArrayList Marks = new ArrayList(); 
		private int _MinStepInPixels;
		private double _Min;
		private double _Max;
		private double _ScreenWidth;
		private INumericXToScreen _XToScreen;

		public static ArrayList CalculateMarks(INumericXToScreen XToScreen, int SysbolWidth)
		{
			XMarks xm = new XMarks();
			xm._XToScreen = XToScreen;
			xm._Min = XToScreen.MinX;
			xm._Max = XToScreen.MaxX;
			xm._ScreenWidth = XToScreen.ScreenWidth;
			int tstep = 3;
			do
			{
				xm._MinStepInPixels = SysbolWidth*(tstep+1);
				xm.CalculateMarks();
				int l = xm.GetMaxLabelLength();
				// Example: with symbol width 6, tstep 3 gives 24 px. A 5-character label moves
				// tstep to 4 (30 px), and so on. Labels are cut to 12 characters, so the loop ends
				// by tstep 12.
				if (l<=tstep)
					break;
				tstep++;
			} 
			while(true);
			return xm.Marks;
		}

		private int GetMaxLabelLength()
		{
			int res = 0;
			if (Marks!=null)
				foreach(Mark m in Marks)
				{
					// Only medium and big marks count, because low marks are left out of the
					// length check.
					if (m.TxtLabel.Length>res && m.Type>0)
						res = m.TxtLabel.Length;
				}

			return res;
		}
		
		private XMarks()
		{
		}
	
		private void CalculateMarks()
		{
			Marks.Clear();
			double StepLow;
			double StepMedium;
			double StepBig;
			CalcSteps(MinStep, out StepLow, out StepMedium, out StepBig);
			// The first multiple of StepLow at or above _Min. For example, min 0.37 with step 0.1
			// gives 0.4.
			double begin = Math.Ceiling(_Min/StepLow)*StepLow;
			for(double i=begin; i<_Max; i+=StepLow)
			{
				int mtype = 0;
				// A remainder within a tenth of StepLow counts as a multiple, which absorbs float
				// drift from repeated addition. The big-step test runs second and overrides
				// medium.
				if (Math.Abs(Math.IEEERemainder(i, StepMedium))<StepLow/10)
					mtype = 1;
				if (Math.Abs(Math.IEEERemainder(i, StepBig))<StepLow/10)
					mtype = 2;
				Mark m = new Mark();
				m.Val = _XToScreen.XToScreen(i);
				m.Type = mtype;
				m.TxtLabel = FormatTextLabelDrawing(i);
				Marks.Add(m);
			}
		}

		private static void CalcSteps(double minStep, out double stepLow, out double stepMedium, out double stepBig)
		{
			// Example: minStep 0.37 gives Order 0.1 and Frac 3.7, so low 0.1, medium 0.5, big 1.
			// minStep 7 gives low 5, medium 10, big 100.
			double Order = Math.Pow(10, Math.Floor(Math.Log10(minStep)));
			double Frac = minStep / Order;
			int MSIdx = Frac <= 5 ? 5 : 10;
			stepMedium = MSIdx*Order;
			stepLow = (MSIdx==5 ? 1 : 5)*Order;
			stepBig = (MSIdx==5 ? 10 : 100)*Order;
		}

		private double MinStep
		{
			get
			{
				// Value units per minimum pixel step. Example: range 100 over 400 px with a 24 px
				// step gives 100 / (400 / 24) = 6.
				return (_Max - _Min)/((double)_ScreenWidth/_MinStepInPixels);
			}
		}


		private static string FormatTextLabelDrawing(double val)
		{
			// Uses a dot separator whatever the current culture is, keeps up to five significant
			// digits, and truncates to 12 characters.
			NumberFormatInfo a = new NumberFormatInfo();
			a.NumberDecimalSeparator = ".";
			string res =  val.ToString("g5",a);
			if (res.Length>12)
				res = res.Substring(0,12);
			return res;
		}
	}
}
