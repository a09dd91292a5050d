/*
 * Shows a floating chart of net buy-versus-sell trade flow for up to ten securities, read from an
 * ODBC trades table. On load the form copies its settings from the slot V2, builds ten Emit slots
 * whose percentages are rescaled to share 100 among the enabled ones, opens the connection and
 * starts IndIndexSV on a background thread. That thread first checks that each enabled code has
 * rows, asking the user through a dialog on the UI thread whether to retry. It then polls every
 * 200 ms for rows with an id above the last one read, keeping three sliding time windows of them.
 * At each refresh interval Output turns every window into a point (weighted buys minus weighted
 * sells) and hands the lines to ChartEv, whose event ChartEv_ChratEventSV redraws them on the UI
 * thread; closing the form saves its placement into the settings and stops the thread.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using System.Threading;
using ZedGraph;
using ChartsFrameSet;
using PlotterDrawing;

namespace EvnoLix
{
    /// <summary>
    /// Window that owns one worker thread, one ODBC connection and all the trade and chart
    /// histories; the worker writes the histories and the UI thread only receives finished chart
    /// lines.
    /// </summary>
    public class Form2VOLSV : System.Windows.Forms.Form
    {
        #region Переменные
        /// <summary>
        /// Delegate and thread are built in Form2VOLSV_Load and point at IndIndexSV; the thread is
        /// started only if the connection opens.
        /// </summary>
        public System.Threading.ThreadStart threadDelegate;
        public System.Threading.Thread thread;
        /// <summary>
        /// Settings are loaded when the field is initialised, so si is available in the
        /// constructor, where Demo is read from the first fund.
        /// </summary>
        public SettingsInd si = SettingsInd.Load();
        /// <summary>
        /// Single connection used only by the worker thread; it is opened in Form2VOLSV_Load before
        /// the thread starts and closed when the worker finishes or the form closes.
        /// </summary>
        public System.Data.IDbConnection connectionIndSV;

        /// <summary>
        /// Trade time of the last row read, taken from column 1 of the trades table.
        /// </summary>
        public DateTime timeRecive;


        /// <summary>
        /// Ten Emit slots added in the order ID1..ID10; IndIndexSV reads them by index 0 to 9, so
        /// that order must be kept.
        /// </summary>
        private ArrayList Emitents = new ArrayList();
        /// <summary>
        /// Stop flag for the polling loop in IndIndexSV; set when the user declines to retry a code
        /// with no rows.
        /// </summary>
        public bool exit;

        public bool hisEmpty;

        /// <summary>
        /// Window lengths in seconds for the three lines: a trade leaves a window once its read
        /// time is that many seconds old.
        /// </summary>
        public int timePeriod;
        private int timePeriod2;
        private int timePeriod3;


        /// <summary>
        /// Current time as seconds since local midnight, and the same measure of when Output last
        /// ran; timeSysLA starts at 0, so the first poll always draws.
        /// </summary>
        public int timeSys;
        public int timeSysLA;

        /// <summary>
        /// Sum of the enabled slots' raw percentages, built in Form2VOLSV_Load and used there to
        /// rescale each share to a part of 100.
        /// </summary>
        public int SumPer;
        public double PerTMP;


        /// <summary>
        /// Security codes of the ten slots, copied from V2 and matched against the code column of
        /// the trades table.
        /// </summary>
        public string ID1;
        public string ID2;
        public string ID3;
        public string ID4;
        public string ID5;
        public string ID6;
        public string ID7;
        public string ID8;
        public string ID9;
        public string ID10;
        /// <summary>
        /// Per-slot switches; a disabled slot is neither checked, queried nor weighted.
        /// </summary>
        public bool IdEnab1;
        public bool IdEnab2;
        public bool IdEnab3;
        public bool IdEnab4;
        public bool IdEnab5;
        public bool IdEnab6;
        public bool IdEnab7;
        public bool IdEnab8;
        public bool IdEnab9;
        public bool IdEnab10;
        /// <summary>
        /// Per-slot weights; after Form2VOLSV_Load they hold the rescaled share, and a trade of
        /// that code counts as Percent * 0.01.
        /// </summary>
        public int Percent1;
        public int Percent2;
        public int Percent3;
        public int Percent4;
        public int Percent5;
        public int Percent6;
        public int Percent7;
        public int Percent8;
        public int Percent9;
        public int Percent10;

        public int id1;
        /// <summary>
        /// Per-poll buy/sell counters and weight sums for the first window, reset at the start of
        /// every pass of the polling loop.
        /// </summary>
        public int LotBuyWork, LotSelWork, LotBuy, LotSel;
        /// <summary>
        /// Shared counter used by the pruning steps to count how many trades at the front of a
        /// history have expired.
        /// </summary>
        public int i;
        public double LotBuyVolWork, LotSelVolWork, LotBuyVol, LotSelVol, LotBuyVolSum, LotSelVolSum;
        public bool first = true;
        /// <summary>
        /// Opacity added on top of a base of 0.5; taken from the setting as a percentage.
        /// </summary>
        private double Opas;
        /// <summary>
        /// Loop flag shared by all ten existence checks: each check runs while it is true, sets it
        /// false on success and is reset to true afterwards for the next check.
        /// </summary>
        public bool test = true;


        /// <summary>
        /// Plotter built over the chart control's frame set; the redraw clears and fills its frame
        /// 0.
        /// </summary>
        public PlotterDrawing.IPlotter _Plotter;
        /// <summary>
        /// Trades still inside each window, in arrival order; the same Sdelka object is added to
        /// all three lists, which differ only in how much is pruned from the front.
        /// </summary>
        private ArrayList history1 = new ArrayList();
        private ArrayList history2 = new ArrayList();
        private ArrayList history3 = new ArrayList();
        /// <summary>
        /// Minimum number of seconds between two calls to Output.
        /// </summary>
        private int refrChart;
        /// <summary>
        /// Running bounds over every plotted value; both start at 0 and only widen, so the Y range
        /// always contains zero.
        /// </summary>
        private double MaxVal;
        private double MinVal;
        /// <summary>
        /// Every point plotted since load for each line; these lists are only appended to here, so
        /// each redraw sends the full history.
        /// </summary>
        private ArrayList ChartHis = new ArrayList();
        private ArrayList ChartHis2 = new ArrayList();
        private ArrayList ChartHis3 = new ArrayList();
        /// <summary>
        /// Scroll window of the time axis in seconds, from a setting given in minutes.
        /// </summary>
        private int TTS;

        /// <summary>
        /// Whether to draw the grey zero line and the second and third window lines.
        /// </summary>
        private bool ZeroLine;
        private bool Line2;
        private bool Line3;
        /// <summary>
        /// Line colours chosen from the colour flags in V2; if no flag is set the colour stays
        /// Color.Empty.
        /// </summary>
        private Color L1Col;
        private Color L2Col;
        private Color L3Col;
        public bool Demo;
        /// <summary>
        /// Settings slot for this window; V2_ENUM is its index in si.GetFundsListV2(), where it is
        /// written back on closing.
        /// </summary>
        public INDDT_V2 V2;
        public int V2_ENUM;
        /// <summary>
        /// Caption part built from each line's period and colour name.
        /// </summary>
        private string Captio;
       
        /// <summary>
        /// Carries the finished lines from the worker thread to ChartEv_ChratEventSV.
        /// </summary>
        private AllforChartSV ChartEv = new AllforChartSV();

        /// <summary>
        /// Zero line reused across redraws: Output fills its zero values and the redraw gives it
        /// the main line's times.
        /// </summary>
        private PlotterDrawing.LinearChartDrawing lcZero = new PlotterDrawing.LinearChartDrawing();

        // данные для полотна
        public string caption = "";

        /// <summary>
        /// Chart control created in InitializeComponent and anchored on all sides, so it resizes
        /// with the window.
        /// </summary>
        private ChartsFrameSet.ChartsFrameSetCtrl chartsFrameSetCtrl1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Конструктор
        /// <summary>
        /// Builds the controls and reads Demo from the first fund; settings from V2 are read later,
        /// in Form2VOLSV_Load.
        /// </summary>
        public Form2VOLSV()
        {
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            Demo = si.Funds[0].Test;
        }

        /// <summary>
        /// The launcher sets Demo, V2_ENUM and the slot V2 after the constructor, so the window
        /// reads them when it loads.
        /// </summary>
        private void Form2VOLSV_Load(object sender, EventArgs args)
        {
            // Every setting below comes from V2, so V2 must be set before the form is shown.
            TopMost = V2.SYS_FRM_TOPMOST;

            // Example: a setting of 30 gives 0.3, and the opacity set later becomes 0.5 + 0.3 =
            // 0.8.
            Opas = V2.TWOSVOpacity * 0.01;
            refrChart = V2.TWOSVTimeRefresh;
            // Minutes to seconds, e.g. 5 gives 300; the redraw converts this into the scroll span
            // of the time axis.
            TTS = V2.TWOSVnastrTimeToScroll * 60;

            ZeroLine = V2.TWOSVZeroLine;

            // The second and third windows have their own lengths, but the first is replaced by a
            // fixed 25 s in demo mode.
            timePeriod2 = V2.TWOSVTime2;
            timePeriod3 = V2.TWOSVTime3;
            Line2 = V2.TWOSVLC2;
            Line3 = V2.TWOSVLC3;
            exit = false;

  
            // Copies the ten codes, switches and raw weights into the fields before the slots are
            // built from them.
            ID1 = V2.ID1; ID2 = V2.ID2; ID3 = V2.ID3; ID4 = V2.ID4; ID5 = V2.ID5;
            ID6 = V2.ID6; ID7 = V2.ID7; ID8 = V2.ID8; ID9 = V2.ID9; ID10 = V2.ID10;
            
            IdEnab1 = V2.IdEnab1; IdEnab2 = V2.IdEnab2; IdEnab3 = V2.IdEnab3; IdEnab4 = V2.IdEnab4; IdEnab5 = V2.IdEnab5;
            IdEnab6 = V2.IdEnab6; IdEnab7 = V2.IdEnab7; IdEnab8 = V2.IdEnab8; IdEnab9 = V2.IdEnab9; IdEnab10 = V2.IdEnab10;
            
            Percent1 = V2.Percent1; Percent2 = V2.Percent2; Percent3 = V2.Percent3; Percent4 = V2.Percent4; Percent5 = V2.Percent5;
            Percent6 = V2.Percent6; Percent7 = V2.Percent7; Percent8 = V2.Percent8; Percent9 = V2.Percent9; Percent10 = V2.Percent10;
            

            // In demo mode the first window is fixed at 25 seconds whatever the setting says.
            if (Demo)
            {
                timePeriod = 25;
            }
            else
            {
                timePeriod = V2.TWOSVTime;
            }


            // The first colour flag that is true wins and appends the period and the colour name
            // to the caption, e.g. period 25 with the red flag adds "25 с красный ". Captio starts
            // null, which concatenation treats as empty.
            if (V2.TWOSVCol1_Black == true) { L1Col = Color.Black; Captio = Captio + timePeriod + " с черн"+"ый"+" "; }
            else if (V2.TWOSVCol1_Red == true) { L1Col = Color.Red; Captio = Captio + timePeriod + " с крас"+"ный"+" "; }
            else if (V2.TWOSVCol1_Blue == true) { L1Col = Color.Blue; Captio = Captio + timePeriod + " с син"+"ий"+" "; }
            else if (V2.TWOSVCol1_Green == true) { L1Col = Color.Green; Captio = Captio + timePeriod + " с зеле"+"ный"+" "; }
            else if (V2.TWOSVCol1_Orange == true) { L1Col = Color.Orange; Captio = Captio + timePeriod + " с оранже"+"вый"+" "; }
            else if (V2.TWOSVCol1_Brown == true) { L1Col = Color.Brown; Captio = Captio + timePeriod + " с корич"+"невый"+" "; }

            // Same choice for the second line, using the second period in the caption text.
            if (V2.TWOSVCol2_Black == true) { L2Col = Color.Black; Captio = Captio + timePeriod2 + " с черн"+"ый"+" "; }
            else if (V2.TWOSVCol2_Red == true) { L2Col = Color.Red; Captio = Captio + timePeriod2 + " с крас"+"ный"+" "; }
            else if (V2.TWOSVCol2_Blue == true) { L2Col = Color.Blue; Captio = Captio + timePeriod2 + " с син"+"ий"+" "; }
            else if (V2.TWOSVCol2_Green == true) { L2Col = Color.Green; Captio = Captio + timePeriod2 + " с зеле"+"ный"+" "; }
            else if (V2.TWOSVCol2_Orange == true) { L2Col = Color.Orange; Captio = Captio + timePeriod2 + " с оранже"+"вый"+" "; }
            else if (V2.TWOSVCol2_Brown == true) { L2Col = Color.Brown; Captio = Captio + timePeriod2 + " с корич"+"невый"+" "; }

            // Same choice for the third line, using the third period.
            if (V2.TWOSVCol3_Black == true) { L3Col = Color.Black; Captio = Captio + timePeriod3 + " с черн"+"ый"+" "; }
            else if (V2.TWOSVCol3_Red == true) { L3Col = Color.Red; Captio = Captio + timePeriod3 + " с крас"+"ный"+" "; }
            else if (V2.TWOSVCol3_Blue == true) { L3Col = Color.Blue; Captio = Captio + timePeriod3 + " с син"+"ий"+" "; }
            else if (V2.TWOSVCol3_Green == true) { L3Col = Color.Green; Captio = Captio + timePeriod3 + " с зеле"+"ный"+" "; }
            else if (V2.TWOSVCol3_Orange == true) { L3Col = Color.Orange; Captio = Captio + timePeriod3 + " с оранже"+"вый"+" "; }
            else if (V2.TWOSVCol3_Brown == true) { L3Col = Color.Brown; Captio = Captio + timePeriod3 + " с корич"+"невый"+" "; }

            // Replaced again below, once the enabled codes are known.
            Text = Captio;


            // ChartEv_ChratEventSV draws in Frames[0] and _Plotter.GetFrame(0), so the plotter and
            // a frame must exist before the first redraw arrives.
            ChartsFrameSet.IFrameSet frameSet = chartsFrameSetCtrl1.ObjectModel;
            _Plotter = PlotterCreator.Create(frameSet);

            frameSet.Frames.Add(0, 1);


            // Each slot starts with first set to true and takes its code, switch and raw weight
            // from the fields above.
            Emit e = new Emit(); e.ID = ID1; e.IdEnab = IdEnab1; e.Percent = Percent1; e.first = true; Emitents.Add(e);
            Emit a = new Emit(); a.ID = ID2; a.IdEnab = IdEnab2; a.Percent = Percent2; a.first = true; Emitents.Add(a);
            Emit b = new Emit(); b.ID = ID3; b.IdEnab = IdEnab3; b.Percent = Percent3; b.first = true; Emitents.Add(b);
            Emit c = new Emit(); c.ID = ID4; c.IdEnab = IdEnab4; c.Percent = Percent4; c.first = true; Emitents.Add(c);
            Emit d = new Emit(); d.ID = ID5; d.IdEnab = IdEnab5; d.Percent = Percent5; d.first = true; Emitents.Add(d);
            Emit f = new Emit(); f.ID = ID6; f.IdEnab = IdEnab6; f.Percent = Percent6; f.first = true; Emitents.Add(f);
            Emit g = new Emit(); g.ID = ID7; g.IdEnab = IdEnab7; g.Percent = Percent7; g.first = true; Emitents.Add(g);
            Emit h = new Emit(); h.ID = ID8; h.IdEnab = IdEnab8; h.Percent = Percent8; h.first = true; Emitents.Add(h);
            Emit j = new Emit(); j.ID = ID9; j.IdEnab = IdEnab9; j.Percent = Percent9; j.first = true; Emitents.Add(j);
            Emit k = new Emit(); k.ID = ID10; k.IdEnab = IdEnab10; k.Percent = Percent10; k.first = true; Emitents.Add(k);

            // First pass: add up the raw weights of the enabled slots only.
            foreach (Emit tvl in Emitents)
            {
                if (tvl.IdEnab == true)
                {
                    SumPer = SumPer + tvl.Percent;
                }
            }
            // Second pass rescales each enabled weight to a share of 100 and sets disabled ones to
            // 0. Example: enabled weights 30 and 20 give SumPer 50, then 30 / 50 * 100 = 60 and 20
            // / 50 * 100 = 40.
            foreach (Emit tvl in Emitents)
            {
                if (tvl.IdEnab == true)
                {
                    PerTMP = tvl.Percent;
                    // When all enabled weights are 0, SumPer is 0 and the weight is left as it was
                    // instead of dividing by zero.
                    if (SumPer != 0) { PerTMP = PerTMP / SumPer * 100; }
                    // Rounded to whole numbers, so the shares may not add up to exactly 100; three
                    // equal weights give 33 each, 99 in all.
                    tvl.Percent = Convert.ToInt32(PerTMP);
                }
                else
                tvl.Percent = 0;
            }


            Opacity = 0.5 + Opas;
            // The handler is attached before the worker starts, so no line from Output is raised
            // without a listener.
            ChartEv.ChratEventSV += new AllforChartSV.ChartSVEventHandler(ChartEv_ChratEventSV);

            // The connection string comes from the settings; the connection is opened only inside
            // the try below.
            connectionIndSV = new OdbcConnection(si.ConnectionString);
            threadDelegate = new System.Threading.ThreadStart(IndIndexSV);
            thread = new System.Threading.Thread(threadDelegate);
            // The final caption is the enabled codes separated by spaces, followed by the period
            // and colour parts.
            foreach (Emit tvl in Emitents)
            {
                if (tvl.IdEnab == true)
                {
                    caption = caption + tvl.ID.ToString() + " ";
                }
            }
            caption = caption + Captio;
            Text = caption;
            // Connection first, thread second: IndIndexSV runs queries straight away and needs an
            // open connection.
            try
            {
                connectionIndSV.Open();
                // A background thread does not keep the process alive after the form and
                // application close.
                thread.IsBackground = true;
                thread.Start();
            }
            catch
            {
                // If opening fails the thread is never started, so the chart stays empty while the
                // form remains open.
                MessageBox.Show("Ошибка соединения!");
            }


        }

        /// <summary>
        /// Redraws the chart from the three lines built by Output; only lines switched on in the
        /// settings are added.
        /// </summary>
        private void ChartEv_ChratEventSV(object Sender, LinearChartDrawing lc, LinearChartDrawing lc2, LinearChartDrawing lc3)
        {
            // Called on the worker thread; BeginInvoke posts the same call to the UI thread
            // without waiting, so polling goes on during the redraw.
            if (InvokeRequired)
            {
                BeginInvoke(new AllforChartSV.ChartSVEventHandler(ChartEv_ChratEventSV), Sender, lc, lc2, lc3);
                return;
            }
            

            // Any failure while redrawing is swallowed, so a bad frame only skips that redraw.
            try
            {
                ChartsFrameSet.IFrameSet frameSet = chartsFrameSetCtrl1.ObjectModel;

                DateTime Time = DateTime.Now;
                // 100000 * TTS * 100 ticks equals TTS seconds, since a second is 10,000,000 ticks;
                // e.g. TTS 300 gives a span of 300 s.
                long value = 100000 * TTS;
                TimeSpan ts = new TimeSpan(value * 100);
                DateTime Time2 = Time.Subtract(ts);

                // Refresh stays suspended while the frame is emptied and refilled and is switched
                // back on at the end of the try.
                frameSet.RefreshSuspended = true;

                // Every redraw starts from an empty frame because each line carries its full
                // history.
                _Plotter.GetFrame(0).RemoveAll();

                // The bounds gathered in Output are set as the Y limits before auto-scaling is
                // switched on.
                frameSet.Frames[0].YAxis.MinYValue = MinVal;
                frameSet.Frames[0].YAxis.MaxYValue = MaxVal;


                frameSet.YAutoScale = true;


                // Both ends of the scroll range are cut to whole seconds, matching the times
                // Output gives the points.
                DateTime Time3 = new DateTime(Time.Year, Time.Month, Time.Day, Time.Hour, Time.Minute, Time.Second);
                DateTime Time4 = new DateTime(Time2.Year, Time2.Month, Time2.Day, Time2.Hour, Time2.Minute, Time2.Second);


                // The visible time range runs from TTS seconds ago up to now.
                frameSet.XAxis.TimeAxis.MinScrollTime = Time4;
                frameSet.XAxis.TimeAxis.MaxScrollTime = Time3;


                // The zero line takes the main line's times, so its ValuesArray of zeros from
                // Output has a time for every value.
                lcZero.Data.TimeArray = lc.Data.TimeArray;

                lcZero.Style.LineColor = Color.Gray;
                lcZero.Style.LineWidth = 2;
                lcZero.Style.PointsVisible = false;

                // The zero line is added first, before the data lines.
                if (ZeroLine) { _Plotter.GetFrame(0).Add(lcZero); }

                // The first window's line is always drawn; the second and third only when enabled.
                _Plotter.GetFrame(0).Add(lc);
                if (Line2) { _Plotter.GetFrame(0).Add(lc2); }
                if (Line3) { _Plotter.GetFrame(0).Add(lc3); }


                // Grid and coordinate cursor are set on every redraw, after the lines are in
                // place.
                frameSet.Frames[0].Grid.TimeGridVisible = true;
                frameSet.Frames[0].Grid.YGridVisible = true;
                frameSet.CoordinateCursor.LabelsVisible = true;
                frameSet.CoordinateCursor.CrossVisible = true;
                frameSet.RefreshSuspended = false;
            }
            catch { }

        }

        #endregion
        #region Котировки-индекс
        /// <summary>
        /// Worker loop on the background thread: checks every enabled code, builds the code filter,
        /// then polls the trades table until exit is set, pruning the windows and calling Output at
        /// the refresh interval.
        /// </summary>
        public void IndIndexSV()
        {

            // If exit is already true the checks and polling are skipped and the closing steps at
            // the end run at once.
            if (exit == false)
            {

                // Slot 1 (index 0): wait until the table holds at least one row for its code
                // before polling starts.
                Emit EmId1 = (Emit)Emitents[0];
                if (EmId1.IdEnab == true)
                {
                    // Loops until a row is found; test is set false on success and set back to
                    // true after the loop for the next slot.
                    while (test)
                    {
                        // The code is bound through the ODBC positional marker ?, so the parameter
                        // name is not used; only the table name is joined into the SQL text.
                        OdbcCommand command1 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command1.Parameters.AddWithValue("@id", EmId1.ID);
                        using (command1)
                        {
                            // Only whether a first row exists matters; the reader is closed
                            // straight away in every branch.
                            OdbcDataReader IdRead = command1.ExecuteReader();

                            // No row for this code: ask the user on the UI thread whether to try
                            // again.
                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId1.ID;
                                // AskRetry blocks this thread until the user answers the dialog.
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    // On OK the check repeats after one second, and keeps asking
                                    // for as long as no row appears and the user picks OK.
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    // On any other answer the form is told to close, exit is set
                                    // and the connection is closed before the thread ends itself.
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    // On .NET Framework aborting the current thread raises
                                    // ThreadAbortException here, which ends IndIndexSV, so the
                                    // continue after it is not reached.
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                // A row exists, so the loop for this slot ends.
                                test = false;
                            }
                        }
                    }
                    // Reset so that the next enabled slot's loop runs.
                    test = true;
                }


                // Slot 2 (index 1) goes through the same wait-or-ask check, relying on test having
                // been reset by the slot before.
                Emit EmId2 = (Emit)Emitents[1];
                if (EmId2.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command2 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command2.Parameters.AddWithValue("@id", EmId2.ID);
                        using (command2)
                        {
                            OdbcDataReader IdRead = command2.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId2.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }



                // Slot 3 (index 2): same existence check for its code.
                Emit EmId3 = (Emit)Emitents[2];
                if (EmId3.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command3 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command3.Parameters.AddWithValue("@id", EmId3.ID);
                        using (command3)
                        {
                            OdbcDataReader IdRead = command3.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId3.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }
                // Slot 4 (index 3): same existence check for its code.
                Emit EmId4 = (Emit)Emitents[3];
                if (EmId4.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command4 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command4.Parameters.AddWithValue("@id", EmId4.ID);
                        using (command4)
                        {
                            OdbcDataReader IdRead = command4.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId4.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }

                // Slot 5 (index 4): same existence check for its code.
                Emit EmId5 = (Emit)Emitents[4];
                if (EmId5.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command5 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command5.Parameters.AddWithValue("@id", EmId5.ID);
                        using (command5)
                        {
                            OdbcDataReader IdRead = command5.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId5.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }
                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }

                // Slot 6 (index 5): same existence check for its code.
                Emit EmId6 = (Emit)Emitents[5];
                if (EmId6.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command6 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command6.Parameters.AddWithValue("@id", EmId6.ID);
                        using (command6)
                        {
                            OdbcDataReader IdRead = command6.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId6.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }

                // Slot 7 (index 6): same existence check for its code.
                Emit EmId7 = (Emit)Emitents[6];
                if (EmId7.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command7 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command7.Parameters.AddWithValue("@id", EmId7.ID);
                        using (command7)
                        {
                            OdbcDataReader IdRead = command7.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId7.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }


                // Slot 8 (index 7): same existence check for its code.
                Emit EmId8 = (Emit)Emitents[7];
                if (EmId8.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command8 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command8.Parameters.AddWithValue("@id", EmId8.ID);
                        using (command8)
                        {
                            OdbcDataReader IdRead = command8.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId8.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }


                // Slot 9 (index 8): same existence check for its code.
                Emit EmId9 = (Emit)Emitents[8];
                if (EmId9.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command9 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command9.Parameters.AddWithValue("@id", EmId9.ID);
                        using (command9)
                        {
                            OdbcDataReader IdRead = command9.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId9.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }


                // Slot 10 (index 9): last existence check; after it every enabled code has at
                // least one row.
                Emit EmId10 = (Emit)Emitents[9];
                if (EmId10.IdEnab == true)
                {
                    while (test)
                    {
                        OdbcCommand command10 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionIndSV);
                        command10.Parameters.AddWithValue("@id", EmId10.ID);
                        using (command10)
                        {
                            OdbcDataReader IdRead = command10.ExecuteReader();

                            if (!IdRead.Read())
                            {
                                FormNastrTestQues ntq = new FormNastrTestQues();
                                ntq.labelNTID.Text = EmId10.ID;
                                if (AskRetry(ntq) == System.Windows.Forms.DialogResult.OK)
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    IdRead.Dispose();
                                    IdRead.Close();
                                    CloseForm();
                                    exit = true;
                                    connectionIndSV.Close();
                                    thread.Abort();
                                    continue;
                                }


                            }
                            else
                            {
                                IdRead.Dispose();
                                IdRead.Close();
                                test = false;
                            }
                        }
                    }
                    test = true;
                }

                // Builds one OR filter over the enabled codes in two forms, one to append after a
                // WHERE and one that starts it. Example with two enabled codes: " where
                // (код_бумаги = ? or код_бумаги = ?)".
                string text = " and (код_бумаги =";
                string text2 = " where (код_бумаги =";
                ArrayList filterIds = new ArrayList();
                int Emi = 0;
                foreach (Emit EmRead in Emitents)
                {
                    if (EmRead.IdEnab == true)
                    {
                        // The first enabled code gets a plain marker and each later one an "or"
                        // clause.
                        if (Emi == 0) { text = text + " ?"; text2 = text2 + " ?"; }
                        else
                        { text = text + " or код_бумаги = ?"; text2 = text2 + " or код_бумаги = ?"; }
                        // The ids are bound in the same order as the markers, since ODBC
                        // parameters are matched by position.
                        filterIds.Add(EmRead.ID);
                        Emi = Emi + 1;
                    }
                }
                text = text + ")";
                text2 = text2 + ")";
                // With no enabled code there is nothing to query, and the thread ends here without
                // closing the form.
                if (Emi == 0) { return; }

                // Id of the last row already taken; rows are read only when their id is above it.
                int maxid = 0;
                // True until the first max(id) query succeeds.
                bool FirstStart = true;


                // Runs until exit is set; each pass reads new rows, prunes the windows and maybe
                // draws, then sleeps.
                while (exit == false)
                {
                    // Per-pass counters start from zero so the tallies below cover only the
                    // current window contents.
                    LotSelWork = 0; LotBuyWork = 0; LotBuyVolWork = 0; LotSelVolWork = 0; i = 0; LotBuyVolSum = 0; LotSelVolSum = 0;
                    

                    // A failed query or read is swallowed; pruning and output still run this pass,
                    // and rows read before the failure are kept.
                    try
                    {
                    // On the first pass, start after the newest existing row for the enabled
                    // codes, so only trades arriving after the start are charted.
                    if (FirstStart == true)
                    {
                        // The existence checks above make sure this max finds a row; if the query
                        // throws, FirstStart stays true and it is tried again on the next pass.
                        OdbcCommand commandId4 = new OdbcCommand("select max(id) from " + si.TableSdelki + text2, (OdbcConnection)connectionIndSV);
                        foreach (string filterId in filterIds) { commandId4.Parameters.AddWithValue("@id", filterId); }
                        using (commandId4)
                        {
                            maxid = Convert.ToInt32(commandId4.ExecuteScalar());
                        }
                        FirstStart = false;
                    }

                    // Only rows newer than maxid for the enabled codes; maxid is an integer, so
                    // the joined text is plain digits.
                    OdbcCommand command = new OdbcCommand("select * from " + si.TableSdelki + " where id > " + maxid + text, (OdbcConnection)connectionIndSV);
                    foreach (string filterId in filterIds) { command.Parameters.AddWithValue("@id", filterId); }

                    using (command)
                    {
                        using (OdbcDataReader DataRead = command.ExecuteReader())
                        {
                        string EM;

                        // Rows are appended in the order the reader returns them.
                        while (DataRead.Read())
                        {
                            Sdelka table = new Sdelka();
                            // The column layout is fixed by position: 0 id, 1 trade time, 2
                            // quantity, 3 volume, 5 operation, 6 security code. maxid moves to each
                            // row first, so a row that fails to read is not read again, and the next
                            // poll starts after the last row read.
                            maxid = DataRead.GetInt32(0);
                            timeRecive = DataRead.GetDateTime(1);
                            table.kol = DataRead.GetInt32(2);
                            table.vol = DataRead.GetDouble(3);
                            table.oper = DataRead.GetString(5);
                            // Read time as seconds since local midnight; the windows are pruned by
                            // this value, not by the trade time.
                            table.timeSys = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
                            // Trade time on the same seconds-of-day scale, e.g. 10:00:05 gives
                            // 36005.
                            table.time = timeRecive.Hour * 3600 + timeRecive.Minute * 60 + timeRecive.Second;


                            // Security code of the row, used to find its weight.
                            EM = DataRead.GetString(6);
                            //записываем в объект ценной бумаге


                            foreach (Emit EmRead in Emitents)
                            {
                                // The volume from column 3 is replaced by the matching slot's
                                // weight, e.g. Percent 60 gives 0.6; if no enabled slot matches
                                // the code exactly the raw volume stays.
                                if (EmRead.ID == EM && EmRead.IdEnab == true)
                                {
                                    table.vol = EmRead.Percent * 0.01;
                                }

                            }
                            // Each new trade goes into all three windows; each window is then
                            // trimmed to its own length.
                            history1.Add(table);
                            history2.Add(table);
                            history3.Add(table);


                        }
                        DataRead.Dispose();
                        DataRead.Close();
                        }
                    }
                    }
                    catch { }



                    // Windows are trimmed against the current time as seconds since midnight.
                    timeSys = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
                    i = 0;
                    // Counts trades whose read time is at or before now minus the window, e.g. at
                    // 36000 with a 25 s window, those read at 35975 or earlier.
                    if (history1.Count > 0)
                    {
                        foreach (Sdelka deal in history1)
                        {
                            if (deal.timeSys <= (timeSys - timePeriod)) { i++; }
                        }
                        // Removing the count from the front works because trades are appended in
                        // read order, so the expired ones are the oldest.
                        history1.RemoveRange(0, i);
                    }
                    i = 0;
                    if (history2.Count > 0)
                    {
                        foreach (Sdelka deal in history2)
                        {
                            // Same trimming for the second window with its own length.
                            if (deal.timeSys <= (timeSys - timePeriod2)) { i++; }
                        }
                        history2.RemoveRange(0, i);
                    }
                    i = 0;
                    if (history3.Count > 0)
                    {
                        foreach (Sdelka deal in history3)
                        {
                            // Same trimming for the third window with its own length.
                            if (deal.timeSys <= (timeSys - timePeriod3)) { i++; }
                        }
                        history3.RemoveRange(0, i);
                    }



                    // Tallies count and weight of buys and sells in the first window; rows whose
                    // operation is "Купля" are buys and every other row counts as a sell.
                    if (history1.Count > 0)
                    {
                        foreach (Sdelka deal in history1)
                        {

                            if (deal.oper == "Купля")
                            { LotBuyWork += 1; LotBuyVolWork = LotBuyVolWork + deal.vol; }
                            else
                            {
                                LotSelWork += 1; LotSelVolWork = LotSelVolWork + deal.vol;
                            }

                        }
                        // The weight sums of this pass go into the per-pass totals, which are
                        // reset at the top of the next pass.
                        LotBuyVolSum = LotBuyVolWork + LotBuyVolSum;
                        LotSelVolSum = LotSelVolWork + LotSelVolSum;
                    }


                    // Working tallies are cleared once their totals are taken.
                    LotSelWork = 0;
                    LotBuyWork = 0;
                    LotBuyVolWork = 0;
                    LotSelVolWork = 0;

                    int timeNow = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;


                    // Draws when at least refrChart seconds have passed since the last draw; e.g.
                    // refrChart 2 and last draw at 100 draws again at 102.
                    if (timeNow > timeSysLA + refrChart - 1)
                    {

                        timeSysLA = timeNow;
                        // A failure in Output skips only this redraw.
                        try { Output(); }
                        catch { }
                    }
                    // Polls about five times a second.
                    Thread.Sleep(200);
                }
            }

            // Reached when exit is true; the form is asked to close, the connection is closed and
            // the thread ends itself.
            CloseForm();
            connectionIndSV.Close();
            thread.Abort();
        }
        #endregion
        #region Вывод
        /// <summary>
        /// Turns each enabled window into one new point, appends it to that line's history and
        /// hands all lines to ChartEv; called only from the worker thread.
        /// </summary>
        private void Output()
        {
            try
            {
               // Every line gets its point at the same moment, so their times line up.
               double ValueGraph = 0;
               DateTime TimeGraph = DateTime.Now;

               LotBuyVolWork = 0;
               LotSelVolWork = 0;

               // Net flow of the first window: weights of buys added, weights of sells subtracted.
               // Example: two buys of 0.6 and one sell of 0.4 give 0.6 + 0.6 - 0.4 = 0.8.
               if (history1.Count > 0)
               {
                   foreach (Sdelka deal in history1)
                   {

                       if (deal.oper == "Купля")
                       { ValueGraph = ValueGraph + deal.vol; }
                       else
                       { ValueGraph = ValueGraph - deal.vol; }

                   }
               }
               // The Y bounds only ever grow to include new values; they are never narrowed.
               if (ValueGraph > MaxVal) { MaxVal = ValueGraph; }
               if (ValueGraph < MinVal) { MinVal = ValueGraph; }
               Chart data = new Chart();

               data.time = TimeGraph;
               data.value = ValueGraph;
               ChartHis.Add(data);


               // Second line, only when enabled: same net flow over the second window.
               if (Line2 == true)
               {

                   ValueGraph = 0;

                   if (history2.Count > 0)
                   {
                       foreach (Sdelka deal in history2)
                       {

                           if (deal.oper == "Купля")
                           { ValueGraph = ValueGraph + deal.vol; }
                           else
                           { ValueGraph = ValueGraph - deal.vol; }

                       }
                   }
                   if (ValueGraph > MaxVal) { MaxVal = ValueGraph; }
                   if (ValueGraph < MinVal) { MinVal = ValueGraph; }
                   Chart data2 = new Chart();

                   data2.time = TimeGraph;
                   data2.value = ValueGraph;
                   ChartHis2.Add(data2);
               }


               // Third line, only when enabled: same net flow over the third window.
               if (Line3 == true)
               {
                   ValueGraph = 0;
                   if (history3.Count > 0)
                   {
                       foreach (Sdelka deal in history3)
                       {

                           if (deal.oper == "Купля")
                           { ValueGraph = ValueGraph + deal.vol; }
                           else
                           { ValueGraph = ValueGraph - deal.vol; }

                       }
                   }
                   if (ValueGraph > MaxVal) { MaxVal = ValueGraph; }
                   if (ValueGraph < MinVal) { MinVal = ValueGraph; }
                   Chart data3 = new Chart();

                   data3.time = TimeGraph;
                   data3.value = ValueGraph;
                   ChartHis3.Add(data3);
               }


               // All three drawings are always made and passed on; the redraw adds the second and
               // third only when enabled.
               LinearChartDrawing lc = new LinearChartDrawing();
               LinearChartDrawing lc2 = new LinearChartDrawing();
               LinearChartDrawing lc3 = new LinearChartDrawing();

               // Arrays are sized to the whole history, so each redraw carries every point since
               // load.
               lc.Data.TimeArray = new DateTime[ChartHis.Count];
               lc.Data.ValuesArray = new Double[ChartHis.Count];
               // The zero line gets a time array of the right size here, but its times are set
               // from the main line in the redraw.
               lcZero.Data.TimeArray = new DateTime[ChartHis.Count];
               lcZero.Data.ValuesArray = new Double[ChartHis.Count];
               int i = 0;
               foreach (Chart data1 in ChartHis)
               {
                   // Point times are cut to whole seconds, matching the scroll range set in the
                   // redraw.
                   lc.Data.TimeArray.SetValue(new DateTime(data1.time.Year, data1.time.Month, data1.time.Day, data1.time.Hour, data1.time.Minute, data1.time.Second), i);
                   lc.Data.ValuesArray.SetValue(data1.value, i);

                   // One zero per point, so the zero line spans the same length as the main line.
                   lcZero.Data.ValuesArray.SetValue(0.0, i);
                   i++;
               }

               lc.Style.LineColor = L1Col;
               lc.Style.LineWidth = 2;


               // When the second line is off, lc2 is left without data.
               if (Line2 == true)
               {
                   lc2.Data.TimeArray = new DateTime[ChartHis2.Count];
                   lc2.Data.ValuesArray = new Double[ChartHis2.Count];
                   i = 0;
                   foreach (Chart data1 in ChartHis2)
                   {
                       lc2.Data.TimeArray.SetValue(new DateTime(data1.time.Year, data1.time.Month, data1.time.Day, data1.time.Hour, data1.time.Minute, data1.time.Second), i);
                       lc2.Data.ValuesArray.SetValue(data1.value, i);
                       i++;
                   }
                   lc2.Style.LineColor = L2Col;
                   lc2.Style.LineWidth = 2;
               }

               // When the third line is off, lc3 is left without data.
               if (Line3 == true)
               {
                   lc3.Data.TimeArray = new DateTime[ChartHis3.Count];
                   lc3.Data.ValuesArray = new Double[ChartHis3.Count];
                   i = 0;
                   foreach (Chart data1 in ChartHis3)
                   {
                       lc3.Data.TimeArray.SetValue(new DateTime(data1.time.Year, data1.time.Month, data1.time.Day, data1.time.Hour, data1.time.Minute, data1.time.Second), i);
                       lc3.Data.ValuesArray.SetValue(data1.value, i);
                       i++;
                   }
                   lc3.Style.LineColor = L3Col;
                   lc3.Style.LineWidth = 2;
               }

              // Passes the lines to ChartEv.OnChartSV; the form listens to ChartEv's ChratEventSV
              // in ChartEv_ChratEventSV, which moves the redraw to the UI thread.
              ChartEv.OnChartSV(this, lc, lc2, lc3);

        }
            catch
            {}
        }
        #endregion



        /// <summary>
        /// Runs on the UI thread for every close, including one queued by CloseForm from the
        /// worker.
        /// </summary>
        private void Form2VOLSV_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window position is stored back into the slot so it is saved with the settings.
            V2.TWOSVXpoint = this.Location.X;
            V2.TWOSVYpoint = this.Location.Y;
            // TWOSVXsize takes the height and TWOSVYsize the width.
            V2.TWOSVXsize = this.Size.Height;
            V2.TWOSVYsize = this.Size.Width;
            // The slot is written back at its index before the whole settings object is saved.
            si.GetFundsListV2()[V2_ENUM] = V2;
            SettingsInd.Save(si);
            // The launcher frees the slot only on OK.
            this.DialogResult = DialogResult.OK;
            // Stops the worker, then closes the connection it uses.
            thread.Abort();
            connectionIndSV.Close();
        }




        /// <summary>
        /// Shows the retry dialog modally on the UI thread; from the worker, Invoke blocks until
        /// the user answers and returns the dialog result.
        /// </summary>
        private DialogResult AskRetry(FormNastrTestQues ntq)
        {
            if (InvokeRequired) { return (DialogResult)Invoke(new Func<FormNastrTestQues, DialogResult>(AskRetry), ntq); }
            return ntq.ShowDialog();
        }

        /// <summary>
        /// Closes the form from any thread; from the worker, BeginInvoke queues Close and returns
        /// at once without waiting for the form to close.
        /// </summary>
        private void CloseForm()
        {
            if (InvokeRequired) { BeginInvoke(new MethodInvoker(Close)); }
            else { Close(); }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only when disposing are the designer components released; the base class then
            // releases the form itself.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chartsFrameSetCtrl1 = new ChartsFrameSet.ChartsFrameSetCtrl();
            this.SuspendLayout();
            // 
            // chartsFrameSetCtrl1
            // 
            this.chartsFrameSetCtrl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.chartsFrameSetCtrl1.BackColor = System.Drawing.Color.Firebrick;
            this.chartsFrameSetCtrl1.Location = new System.Drawing.Point(3, 3);
            this.chartsFrameSetCtrl1.Name = "chartsFrameSetCtrl1";
            this.chartsFrameSetCtrl1.Size = new System.Drawing.Size(506, 301);
            this.chartsFrameSetCtrl1.TabIndex = 0;
            // 
            // Form2VOLSV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 306);
            this.Controls.Add(this.chartsFrameSetCtrl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 150);
            this.Name = "Form2VOLSV";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form2VOLSV";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2VOLSV_FormClosing);
            this.Load += new System.EventHandler(this.Form2VOLSV_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
