/*
 * Converts numeric x values to screen pixels for a zoomable, scrollable axis. _Min and _Max are
 * the visible range and _MinScroll and _MaxScroll the full scrollable range. double.MinValue marks
 * any of them as unset. Setters extend the scroll range to include the visible one and call
 * Rescale, which computes pixels per unit once both scroll bounds are known. Zoom and Scroll move
 * the visible window inside the scroll range. GetScrollPositionPercent reports that window as
 * fractions for a scroll bar.
 */
using System;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	abstract class BaseXTransform
	{
		abstract internal void		Rescale();
		abstract internal void GetScrollPositionPercent( out double min, out double max );
		internal abstract void FitScroll();
		internal abstract void Scroll( double pos );
		internal abstract void Zoom( double multiply );
		private int _ChartAreaWidth;
		internal int ChartAreaWidth
		{
			get
			{
				return _ChartAreaWidth;
			}
			set
			{
				_ChartAreaWidth = value;
				// Each width change recomputes the scale, so the pixel mapping never uses a stale
				// width.
				Rescale();
			}
		}

		public int ScreenWidth
		{
			get
			{
				return _ChartAreaWidth;
			}
		}

		internal abstract bool Empty
		{
			get;
		}

	}

	internal class		NumericXToScreenTransform : BaseXTransform, INumericXToScreen, INumericXAxis
	{
		public double		Scale;
		private double			 _Min = double.MinValue;
		private double			_Max = double.MinValue;
		private double			_MinScroll = double.MinValue;
		private double			_MaxScroll = double.MinValue;


		public NumericXToScreenTransform()
		{
		}

		public INumericXToScreen   Transform
		{
			get
			{
				return this;
			}
		}

		internal override bool Empty
		{
			get
			{
				return _Min == double.MinValue || _Max == double.MinValue;
			}
		}

		#region INumericXAxis Members

		public double MinScrollX
		{
			get
			{
				return _MinScroll;
			}
			set
			{
				_MinScroll = value;
				Rescale();
			}
		}

		public double MaxScrollX
		{
			get
			{
				return _MaxScroll;
			}
			set
			{
				_MaxScroll = value;
				Rescale();
			}
		}

		public double MinX
		{
			get
			{
				return _Min;
			}
			set
			{
				_Min = value;
				// Widens the scroll range downward when it is unset or lies above the new minimum.
				if( _MinScroll == double.MinValue || _Min < _MinScroll )
					_MinScroll = _Min;
				Rescale();
			}
		}

		public double MaxX
		{
			get
			{
				return _Max;
			}
			set
			{
				_Max = value;
				if( _Max > _MaxScroll )
					_MaxScroll = _Max;
				Rescale();
			}
		}

		internal override void		Rescale()
		{
			// Nothing is computed until both scroll bounds are set. Any unset visible bound is
			// then taken from the scroll range.
			if( _MinScroll == double.MinValue || _MaxScroll == double.MinValue )
				return;

			if( _Min == double.MinValue )
				_Min = _MinScroll;
			if( _Max == double.MinValue )
				_Max = _MaxScroll;
			// With width 400, _Min 0 and _Max 200, Scale = 2, so XToScreen(50) = 100 and
			// ScreenToX(100) = 50.
			Scale = ChartAreaWidth / ( _Max - _Min );
		}

		public int XToScreen(double val)
		{
			return (int) Math.Round( (val - _Min) * Scale );
		}

		public double ScreenToX(int x)
		{
			return _Min + x / Scale;
		}

		internal override void GetScrollPositionPercent(out double min, out double max)
		{
			double Ws = _MaxScroll - _MinScroll;
			// With a scroll range of 0..200 and a visible range of 50..150, this returns min 0.25
			// and max 0.75.
			min = (_Min - _MinScroll) / Ws;
			max = (_Max - _MinScroll) / Ws;
		}

		#endregion

		internal override void Zoom(double multiply)
		{
			// Narrows the range by the factor while keeping the right edge fixed: range 0..130
			// with factor 1.3 becomes 30..130. If the left edge would pass _MinScroll, the window
			// shifts to start there and is cut at _MaxScroll. With _MinScroll 40 the result is
			// 40..140.
			double oldRange = (_Max - _Min) / multiply;
			double newMin = _Max - oldRange;
			double newMax = _Max;

			if( newMin < _MinScroll )
			{
				newMin = _MinScroll;
				newMax = newMin + oldRange;
				if( newMax > _MaxScroll )
					newMax = _MaxScroll;
			}
			
			MinX = newMin;
			MaxX = newMax;
		}

		internal override void FitScroll()
		{
			_MinScroll = _Min;
			_MaxScroll = _Max;
		}

		internal override void Scroll(double pos)
		{
			// pos is a fraction from 0 to 1 of the free scroll span. With scroll range 0..200,
			// width 100 and pos 0.5, MinX becomes 50. MaxX adds the old width to that updated
			// _Min, giving 150.
			double Wn = _Max - _Min;
			double Ws = _MaxScroll - _MinScroll;
			double Wns = (Ws - Wn ) * pos;
			MinX = _MinScroll + Wns;
			MaxX = _Min + Wn;
		}
	}

}
