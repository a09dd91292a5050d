using System;
using System.Drawing;
using System.Windows.Forms;
using ChartsFrameSet;
using PlotterDrawing;

/// <summary>
/// The chart library in one window: a line chart, an OHLC chart and one of each drawing object.
/// A click selects an object, a drag on the selected one moves it, a right click opens its menu
/// (bring to front, send to back, delete, properties).
/// </summary>
static class Example
{
	[STAThread]
	static void Main()
	{
		Form form = new Form { Text = "ChartsFrameSet example", ClientSize = new Size(800, 500) };
		ChartsFrameSetCtrl ctrl = new ChartsFrameSetCtrl { Dock = DockStyle.Fill };
		form.Controls.Add(ctrl);
		IFrameSet set = ctrl.ObjectModel;
		IPlotter plotter = PlotterCreator.Create(set);
		set.Frames.Add(0, 1);

		DateTime t0 = new DateTime(2026, 1, 5, 10, 0, 0);
		Func<int, DateTime> t = m => t0.AddMinutes(m);
		int n = 60;
		LinearChartDrawing lc = new LinearChartDrawing();
		OHLCChartDrawing ohlc = new OHLCChartDrawing();
		lc.Data.TimeArray = new DateTime[n]; lc.Data.ValuesArray = new double[n];
		OHLCChartData d = ohlc.Data;
		d.OpenTimeArray = new DateTime[n]; d.CloseTimeArray = new DateTime[n];
		d.O = new double[n]; d.H = new double[n]; d.L = new double[n]; d.C = new double[n];
		for (int i = 0; i < n; i++)
		{
			double v = 100 + 5 * Math.Sin(i / 6.0);
			lc.Data.TimeArray[i] = d.CloseTimeArray[i] = t(i);
			d.OpenTimeArray[i] = t(i).AddSeconds(-40);
			lc.Data.ValuesArray[i] = v + 3;
			d.O[i] = v - 0.5; d.C[i] = v + (i % 2 == 0 ? 0.5 : -1); d.H[i] = v + 1; d.L[i] = v - 1.5;
		}
		lc.Style.LineColor = Color.Red;
		lc.Style.LineWidth = 2;

		set.XAxis.TimeAxis.MinScrollTime = t0;
		set.XAxis.TimeAxis.MaxScrollTime = t(n);
		set.Frames[0].Grid.TimeGridVisible = true;
		set.Frames[0].Grid.YGridVisible = true;
		// Shown first, so the frame has its height before the objects are scaled into it.
		form.Show();
		IPlotterFrame frame = plotter.GetFrame(0);
		frame.Add(lc);
		frame.Add(ohlc);
		frame.Add(new TrendLineDrawing { Location = new LineLocation(t(3), 92, t(20), 98) });
		frame.Add(new HorizontalLineDrawing { Location = new LineLocation(t(0), 108, t(10), 108) });
		frame.Add(new VerticalLineDrawing { Location = new LineLocation(t(45), double.NaN, t(45), double.NaN) });
		frame.Add(new RectangleDrawing { Location = new LineLocation(t(24), 91, t(32), 94) });
		frame.Add(new EllipseDrawing { Location = { Center = new DataPoint(t(52), 93), XDiameter = TimeSpan.FromMinutes(8), YDiameter = 3 } });
		frame.Add(new TextLabelDrawing { Text = "Text label", Location = { Point = { Time = t(12), Value = 104 } } });
		frame.Add(new RetracementDrawing { Location = new LineLocation(t(34), 96, t(42), 106) });
		frame.Add(new ImageDrawing { Image = SystemIcons.Information.ToBitmap(), Location = new DataPoint(t(5), 101) });
		Application.Run(form);
	}
}
