using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ChartsFrameSet;
using PlotterDrawing;
using Xunit;

namespace Tests
{
  public class ChartsTests
  {
    static int RedPixels(Control c)
    {
      using (var bmp = new Bitmap(c.Width, c.Height))
      {
        using (var g = Graphics.FromImage(bmp))
          g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, c.Size);
        int n = 0;
        for (int x = 0; x < bmp.Width; x++)
          for (int y = 0; y < bmp.Height; y++)
          {
            Color p = bmp.GetPixel(x, y);
            if (p.R > 200 && p.G < 60 && p.B < 60) n++;
          }
        return n;
      }
    }

    // As FormCMX and Form2VOLSV chart: frame 0 of a ChartsFrameSetCtrl through a plotter, a red line.
    [Fact]
    public void FrameSetDrawsLinearChartInFrame0()
    {
      using (var form = new Form { ClientSize = new Size(512, 307) })
      {
        var ctrl = new ChartsFrameSetCtrl { BackColor = Color.Firebrick, Location = new Point(3, 3), Size = new Size(506, 301) };
        form.Controls.Add(ctrl);
        IFrameSet set = ctrl.ObjectModel;
        IPlotter plotter = PlotterCreator.Create(set);
        set.Frames.Add(0, 1);
        form.Show();
        Application.DoEvents();
        Assert.Equal(0, RedPixels(ctrl));

        var t0 = new DateTime(2026, 1, 5, 10, 0, 0);
        var lc = new LinearChartDrawing();
        lc.Data.TimeArray = new[] { t0.AddSeconds(30), t0.AddSeconds(120), t0.AddSeconds(200), t0.AddSeconds(280) };
        lc.Data.ValuesArray = new[] { 10.0, 40, 20, 30 };
        lc.Style.LineColor = Color.Red;
        lc.Style.LineWidth = 2;
        set.RefreshSuspended = true;
        plotter.GetFrame(0).RemoveAll();
        set.Frames[0].YAxis.MinYValue = 0;
        set.Frames[0].YAxis.MaxYValue = 50;
        set.YAutoScale = true;
        set.XAxis.TimeAxis.MinScrollTime = t0;
        set.XAxis.TimeAxis.MaxScrollTime = t0.AddSeconds(300);
        plotter.GetFrame(0).Add(lc);
        set.Frames[0].Grid.TimeGridVisible = true;
        set.Frames[0].Grid.YGridVisible = true;
        set.RefreshSuspended = false;
        Application.DoEvents();

        Assert.True(RedPixels(ctrl) > 200);
      }
    }

    // As in the example: a click selects the text label, then a drag on it through the frame's
    // mouse editor moves it 40 px right and 20 px down.
    [Fact]
    public void SelectedTextLabelMovesWithADrag()
    {
      using (var form = new Form { ClientSize = new Size(512, 307) })
      {
        var ctrl = new ChartsFrameSetCtrl { Dock = DockStyle.Fill };
        form.Controls.Add(ctrl);
        IFrameSet set = ctrl.ObjectModel;
        IPlotter plotter = PlotterCreator.Create(set);
        set.Frames.Add(0, 1);
        var t0 = new DateTime(2026, 1, 5, 10, 0, 0);
        set.XAxis.TimeAxis.MinScrollTime = t0;
        set.XAxis.TimeAxis.MaxScrollTime = t0.AddMinutes(60);
        set.Frames[0].YAxis.MinYValue = 90;
        set.Frames[0].YAxis.MaxYValue = 110;
        form.Show();
        var label = new TextLabelDrawing { Text = "Text label", Location = { Point = { Time = t0.AddMinutes(12), Value = 104 } } };
        var frame = (PlotterFrame)plotter.GetFrame(0);
        frame.Add(label);
        Application.DoEvents();

        // The middle of the points that hit the label's body.
        var o = (IVisibleObject)((IMouseEditorContainer)frame).Objects._GObjects[0];
        int n = 0, x = 0, y = 0;
        for (int i = 0; i < ctrl.Width; i++)
          for (int j = 0; j < ctrl.Height; j++)
            if (o.HitTest(new Point(i, j)) == HitTestResult.All) { n++; x += i; y += j; }
        Assert.True(n > 0);
        var p = new Point(x / n, y / n);
        Func<int, int, MouseEventArgs> at = (dx, dy) => new MouseEventArgs(MouseButtons.Left, 1, p.X + dx, p.Y + dy, 0);
        frame.MouseDown(ctrl, at(0, 0));
        frame.MouseUp(ctrl, at(0, 0));
        frame.MouseDown(ctrl, at(0, 0));
        frame.MouseMove(ctrl, at(40, 20));
        frame.MouseUp(ctrl, at(40, 20));

        Assert.True(label.Location.Point.Time > t0.AddMinutes(12));
        Assert.True(label.Location.Point.Value < 104);
      }
    }

    [Fact]
    public void TimeTransformMapsScrollsAndZooms()
    {
      var t0 = new DateTime(2026, 1, 5, 10, 0, 0);
      var tr = new TimeToScreenTransform { ChartAreaWidth = 600 };
      tr.MinScrollTime = t0;
      tr.MaxScrollTime = t0.AddMinutes(10);
      // Unset visible bounds take the scroll range, which then fills the width.
      Assert.Equal(0, tr.TimeToScreen(t0));
      Assert.Equal(300, tr.TimeToScreen(t0.AddMinutes(5)));
      Assert.Equal(600, tr.TimeToScreen(t0.AddMinutes(10)));
      Assert.Equal(t0.AddMinutes(2), tr.ScreenToTime(120));

      // Zoom keeps the right edge; Scroll keeps the width.
      tr.Zoom(2);
      Assert.Equal(t0.AddMinutes(5), tr.MinTime);
      Assert.Equal(t0.AddMinutes(10), tr.MaxTime);
      Assert.Equal(0, tr.TimeToScreen(t0.AddMinutes(5)));
      tr.Scroll(0);
      Assert.Equal(t0, tr.MinTime);
      Assert.Equal(t0.AddMinutes(5), tr.MaxTime);
      double min, max;
      tr.GetScrollPositionPercent(out min, out max);
      Assert.Equal(0, min);
      Assert.Equal(0.5, max);

      // No zooming in past 10 pixels a second; zooming out still works.
      tr.Zoom(100);
      Assert.Equal(t0.AddMinutes(5), tr.MaxTime);
      Assert.Equal(t0, tr.MinTime);
      // Zooming out past the scroll start is cut at the scroll range.
      tr.Zoom(0.25);
      Assert.Equal(t0, tr.MinTime);
      Assert.Equal(t0.AddMinutes(10), tr.MaxTime);
    }

    static YMark[] Marks(double minY, double maxY, int height, int minStepPixels)
    {
      var t = new YTransform { ChartAreaHeight = height };
      t.SetValueRange(minY, maxY);
      return (YMark[])YMarks.CalculateMarks(t, minStepPixels).ToArray(typeof(YMark));
    }

    [Fact]
    public void YMarksStepOnRoundValuesAndTagMediumAndBig()
    {
      // 0..10 over 400 px, 40 px apart: step 1, medium 5, big 10.
      YMark[] m = Marks(0, 10, 400, 40);
      Assert.Equal(10, m.Length);
      Assert.Equal(new[] { 2, 0, 0, 0, 0, 1, 0, 0, 0, 0 }, Array.ConvertAll(m, k => k.Type));
      Assert.Equal(200, m[5].Y);
      Assert.Equal("5.0000", m[5].TxtLabel);

      // -2..2: step 0.1 added forty times still hits -1, -0.5, 0 and 1; labels keep the minus sign.
      m = Marks(-2, 2, 400, 40);
      Assert.Equal(40, m.Length);
      Assert.Equal(new[] { 2, 1, 2, 1, 2, 1, 2, 1 }, Array.ConvertAll(Array.FindAll(m, k => k.Type > 0), k => k.Type));
      Assert.Equal("-1.5000", m[5].TxtLabel);
      Assert.Equal("1.9000", m[39].TxtLabel);
    }

    // CommonUtils' vector: a number over a vector is the number divided by each coordinate.
    [Fact]
    public void NumberOverAVectorDividesByEachCoordinate()
    {
      CommonUtils.Vector v = 2 / new CommonUtils.Vector(4, 0.5);
      Assert.Equal(0.5, v.X);
      Assert.Equal(4, v.Y);
    }
  }
}
