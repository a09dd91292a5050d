/*
 * Maps Y values to screen pixels so that [MinY, MaxY] spans ChartAreaHeight pixels, with larger
 * values drawn higher. Changing the range or the height recomputes the scale and raises
 * ScreenTransformChanged with a null sender and null args.
 */
using System;

namespace ChartsFrameSet
{
	#region YTransform
	internal class YTransform : IYToScreen
	{
		public YTransform()
		{
		}

		private double _MinY;
		public double MinY
		{
			get
			{
				return _MinY;
			}
		}

		private double _MaxY;
		public double MaxY
		{
			get
			{
				return _MaxY;
			}
		}

		int IYToScreen.ScreenHeight
		{
			get
			{
				return _ChartAreaHeight;
			}
		}

		double IYToScreen.Scale
		{
			get
			{
				return YScale;
			}
		}

		private double YScale = 1;

		public int YToScreen(double val)
		{
			// Example: height 200 and range 0 to 100 give a scale of 2, so a value of 25 maps to
			// 200 - 50 = 150. Results are clamped to ±100000.
			int tmpResult = (int)Math.Round(_ChartAreaHeight - (val - _MinY) * YScale);
			if (tmpResult>100000)
				tmpResult = 100000;
			if (tmpResult<-100000)
				tmpResult = -100000;
			return tmpResult;
		}

		public double ScreenToY(double scrVal)
		{
			// The inverse of YToScreen; it is not clamped and works in fractional pixels.
			return _MinY + (_ChartAreaHeight - scrVal) / YScale;
		}

		public event EventHandler ScreenTransformChanged;

		public void SetValueRange(double minVal, double maxVal)
		{
			_MinY = minVal;
			_MaxY = maxVal;
			RecalcScale();
		}

		internal int ChartAreaHeight
		{
			get
			{
				return _ChartAreaHeight;
			}
			set
			{
				_ChartAreaHeight = value;
				RecalcScale();
			}
		}

		private int _ChartAreaHeight;


		private void RecalcScale()
		{
			// The scale is rounded to float precision before it is stored.
			YScale = (float)(_ChartAreaHeight / (_MaxY - _MinY));
			if (ScreenTransformChanged != null)
				ScreenTransformChanged(null, null);
		}
	}
	#endregion
}
