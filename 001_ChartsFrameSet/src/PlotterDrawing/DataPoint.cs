/*
 * A serializable time and value pair; the copy constructor and Set both copy the two fields from
 * another point.
 */
namespace PlotterDrawing
{
	using System;

	[Serializable]
	public class DataPoint
	{
		public double Value;
		public DateTime Time;

		public DataPoint()
		{
		}
		public DataPoint(DateTime time, double val)
		{
			Time=time;
			Value=val;
		}

        public DataPoint(DataPoint dp)
		{
			Time=dp.Time;
			Value=dp.Value;
        }
        public void Set(DataPoint dp)
        {
            Time = dp.Time;
            Value = dp.Value;
        }
    }
}
