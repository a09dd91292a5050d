/*
 * Plots, in a small top-most window, a live combined price made from two instruments as Mul1 times
 * the price of ID1 plus Mul2 times the price of ID2. FormCMX_Load copies the CMX slot's settings
 * into fields, opens two ODBC connections and starts a background thread running IndIndex. That
 * thread looks up both instruments' row ids and price precision once. It then reads both prices
 * every 150 ms, combines them and tracks the running minimum and maximum. Every refrChart seconds
 * it marshals Output onto the UI thread, which adds a point and passes a fresh line to ChartPr for
 * ChartPr_ChratPrEvent to redraw. On closing, the window's position and size are written back into
 * CMX and the settings are saved.
 */
using System;
using System.Collections;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data;
using System.IO;
using System.Threading;
using ChartsFrameSet;
using ProgressBar;

namespace EvnoLix
{
    public class FormCMX : System.Windows.Forms.Form
    {

        /// <summary>
        /// Controls the polling loop in IndIndex: Load sets it to false, and the loop stops once it
        /// is true again, which happens when the Demo time limit passes.
        /// </summary>
        public bool exit = true;
        public bool first = true;
        Logs LG = new Logs();
        ThreadStart threadDelegate;
        Thread thread;
        IDbConnection connectionInd;
        IDbConnection connection;
        public int timeSys;
        public int timeDemo;
        public DateTime timeRecive;
        public int i;
        public bool test = true;
        private System.Collections.ArrayList history = new System.Collections.ArrayList();
        SettingsInd si = SettingsInd.Load();
        Settings s = Settings.Load();
        /// <summary>
        /// Row ids of ID1 and ID2 from the lookup at the start of IndIndex; the polling queries
        /// select each price row by these ids.
        /// </summary>
        private int idPr, idPr2;
        double stpr, stpr2;
        /// <summary>
        /// Number of decimal places used to round each instrument's price; stepPointRes is the
        /// larger of the two and is used to round the combined value.
        /// </summary>
        int stepPoint, stepPoint2, stepPointRes;
        double PunktVal, PunktVal2;
        
        public string ID1 = "", ID2 = "";
        double Opas;
        double MaxValPr, MinValPr;
        public bool Demo = false, ForSale = false;
        public INDDT_CMX CMX;
        public int CMX_ENUM;
        double Pr, Pr1, Pr2, Mul1,Mul2;
        /// <summary>
        /// Set to false by any failed id lookup; IndIndex then closes the form instead of entering
        /// the polling loop.
        /// </summary>
        public bool CIDtest = true;
        string cc = "", cc2 = "", sp = "", sp2 = "";
        bool firstPf = true;
        /// <summary>
        /// Every plotted point as a Chart item; Output adds one per refresh, and nothing here
        /// removes any.
        /// </summary>
        System.Collections.ArrayList ChartPrice = new System.Collections.ArrayList();
        AllforChart ChartEvent = new AllforChart();
        private AllforChartPr ChartPr = new AllforChartPr();
        System.Collections.ArrayList ChartHis = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components = null;
        private ChartsFrameSet.ChartsFrameSetCtrl chartsFrameSetCtrl1;
        private Label labelK;
        public PlotterDrawing.IPlotter _Plotter;
        private PlotterDrawing.LinearChartDrawing lcZero = new PlotterDrawing.LinearChartDrawing();
        /// <summary>
        /// refrChart is the redraw period in seconds, timeToRefresh is the seconds-since-midnight
        /// mark of the next redraw, and TTS is the visible time span in seconds.
        /// </summary>
        int refrChart, timeToRefresh,TTS;
        string Captio;
        public FormCMX()
        {
            // InitializeComponent below sets ClientSize again to 513x306.
            ClientSize = new System.Drawing.Size(this.Width-10, this.Height-36);
            InitializeComponent();

            Demo = si.Funds[0].Test;
        }

        // The launcher sets Demo, CMX_ENUM and the slot CMX after the constructor.
        private void FormCMX_Load(object sender, EventArgs e)
        {
            // Opacity setting is read as a percentage: a CMXOpacity of 30 gives Opas 0.3 and,
            // further down, a form Opacity of 0.8.
            TopMost = CMX.SYS_FRM_TOPMOST;
            Opas = CMX.CMXOpacity * 0.01;
            ID1 = CMX.ID1;
            ID2 = CMX.ID2;
            Mul1 = CMX.CMXMulty1;
            Mul2 = CMX.CMXMulty2;
            refrChart = CMX.CMXRefresh;
            // CMXTimeToScroll is in minutes; TTS holds it in seconds, so 5 gives 300.
            TTS = CMX.CMXTimeToScroll*60;
            exit = false;

            Captio = (Mul1.ToString()+" * "+ID1 + " + " + Mul2.ToString() + " * " + ID2 );

            // строим график

            timeDemo = ((System.DateTime.Now.Hour * 3600) + (System.DateTime.Now.Minute * 60) + (System.DateTime.Now.Second)) + 1200000;
            
            IFrameSet chSet = chartsFrameSetCtrl1.ObjectModel;
            _Plotter = PlotterDrawing.PlotterCreator.Create(chSet);
            chSet.Frames.Add(0, 1);
            ChartPr.ChratPrEvent += new AllforChartPr.ChartPrEventHandler(ChartPr_ChratPrEvent);
            Opacity = 0.5 + Opas;
            connectionInd = new System.Data.Odbc.OdbcConnection(si.ConnectionString);
            // Instrument data comes from one of two connection strings, chosen by the IQ1 flag;
            // index and per-form settings use si.ConnectionString.
            if (s.Funds[0].IQ1)
            {
                connection = new System.Data.Odbc.OdbcConnection(s.ConnectionStringQ1);
            }
            else
            {
                connection = new System.Data.Odbc.OdbcConnection(s.ConnectionStringQ2);
            }

            threadDelegate = new ThreadStart(IndIndex);
            thread = new Thread(threadDelegate);
            thread.IsBackground = true;
            
            // Both connections must open before the worker starts; if either fails, the message is
            // shown and IndIndex never runs, so the chart stays empty.
            try
            {
                Text = Captio;
                connectionInd.Open();
                connection.Open();
                thread.Start();
            }
            catch
            {
                MessageBox.Show("Ошибка соединения!");
            }
        }

        /// <summary>
        /// Runs on the UI thread, since Output is invoked there. It rebuilds frame 0 from the line
        /// it is given and makes the time axis show the last TTS seconds up to now.
        /// </summary>
        private void ChartPr_ChratPrEvent(object Sender, PlotterDrawing.LinearChartDrawing lc)
        {
            IFrameSet chSet = chartsFrameSetCtrl1.ObjectModel;

            DateTime tt2 = System.DateTime.Now;

            // 100000 * TTS * 100 ticks equals TTS seconds: TTS 300 gives 3,000,000,000 ticks, so
            // the left edge is five minutes before now.
            long jj2 = 100000 * TTS;
            TimeSpan Ts2 = new TimeSpan(jj2*100);
            DateTime tt3 = tt2.Subtract(Ts2);

            // Redrawing is held off while the frame is cleared and its axes are changed, and is
            // turned back on at the end of the method.
            chSet.RefreshSuspended = true;

            _Plotter.GetFrame(0).RemoveAll();


            chSet.YAutoScale = true;
            chSet.Frames[0].YAxis.MinYValue = MinValPr;
            chSet.Frames[0].YAxis.MaxYValue = MaxValPr;

            // Both axis edges are cut down to whole seconds, the same precision Output uses for
            // the point times.
            DateTime srezR = new DateTime(tt2.Year, tt2.Month, tt2.Day, tt2.Hour, tt2.Minute, tt2.Second);
            DateTime srezL = new DateTime(tt3.Year, tt3.Month, tt3.Day, tt3.Hour, tt3.Minute, tt3.Second);

            chSet.XAxis.TimeAxis.MinScrollTime = srezL;
            chSet.XAxis.TimeAxis.MaxScrollTime = srezR;

            _Plotter.GetFrame(0).Add((PlotterDrawing.ChartDrawing)lc);


            chSet.Frames[0].Grid.TimeGridVisible = true;
            chSet.Frames[0].Grid.YGridVisible = true;
            chSet.CoordinateCursor.LabelsVisible = true;
            chSet.CoordinateCursor.CrossVisible = true;
            chSet.RefreshSuspended = false;
        }


        /// <summary>
        /// Runs on the background thread. It finishes setup once, then polls both prices until exit
        /// becomes true.
        /// </summary>
        public void IndIndex()
        {

            test = true;
            // The two index codes are looked up in s.TableCompaniesI; every other code is looked
            // up in s.TableCompanies.
            if (ID1 != "MICEX10INDEX" && ID1 != "MICEXINDEXCF")
            {
                using (OdbcCommand cmd = new System.Data.Odbc.OdbcCommand(@"select id from " + s.TableCompanies + " where код_бумаги = ?", (OdbcConnection)connection))
                {
                    cmd.Parameters.AddWithValue("@code", ID1);
                    try
                    {
                        // If no row matches, ExecuteScalar returns null, and the unboxing cast
                        // throws; a non-int id also throws. Either case lands in the catch.
                        idPr = (int)cmd.ExecuteScalar();
                    }
                    catch
                    {
                        CIDtest = false;
                        string ss = "Неверное название инструмента или\r\nинструмент не выводиться из QUIK!";
                        MessageBox.Show(ss);
                    }
                }
            }

            else if (ID1 == "MICEX10INDEX" || ID1 == "MICEXINDEXCF")
            {
                using (OdbcCommand cmd2 = new System.Data.Odbc.OdbcCommand(@"select id from " + s.TableCompaniesI + " where код_бумаги = ?", (OdbcConnection)connection))
                {
                    cmd2.Parameters.AddWithValue("@code", ID1);
                    try
                    {
                        idPr = (int)cmd2.ExecuteScalar();

                    }
                    catch
                    {
                        CIDtest = false;
                        string ss = "Неверное название инструмента или\r\nинструмент не выводиться из QUIK!";
                        MessageBox.Show(ss);
                    }
                }
            }

            if (ID2 != "MICEX10INDEX" && ID2 != "MICEXINDEXCF")
            {
                using (OdbcCommand cmd = new System.Data.Odbc.OdbcCommand(@"select id from " + s.TableCompanies + " where код_бумаги = ?", (OdbcConnection)connection))
                {
                    cmd.Parameters.AddWithValue("@code", ID2);
                    try
                    {
                        idPr2 = (int)cmd.ExecuteScalar();
                    }
                    catch
                    {
                        CIDtest = false;
                        string ss = "Неверное название инструмента или\r\nинструмент не выводиться из QUIK!";
                        MessageBox.Show(ss);
                    }
                }
            }

            else if (ID2 == "MICEX10INDEX" || ID2 == "MICEXINDEXCF")
            {
                using (OdbcCommand cmd2 = new System.Data.Odbc.OdbcCommand(@"select id from " + s.TableCompaniesI + " where код_бумаги = ?", (OdbcConnection)connection))
                {
                    cmd2.Parameters.AddWithValue("@code", ID2);
                    try
                    {
                        idPr2 = (int)cmd2.ExecuteScalar();

                    }
                    catch
                    {
                        CIDtest = false;
                        string ss = "Неверное название инструмента или\r\nинструмент не выводиться из QUIK!";
                        MessageBox.Show(ss);
                    }
                }
            }

            // Class code and price step are read only for ordinary instruments. Index codes get a
            // fixed two decimals and a point value of 0.01.
            if (CIDtest)
            {
                if (ID1 != "MICEX10INDEX" && ID1 != "MICEXINDEXCF")
                {
                    //Узнаём код класса
                    using (OdbcCommand cmd2 = new System.Data.Odbc.OdbcCommand(@"select код_класса from " + s.TableCompanies + " where код_бумаги = ?", (OdbcConnection)connection))
                    {
                        cmd2.Parameters.AddWithValue("@code", ID1);
                        cc = Convert.ToString(cmd2.ExecuteScalar());
                    }

                    //Находим точность из шага цены по бумаге
                    using (OdbcCommand cmd3 = new System.Data.Odbc.OdbcCommand(@"select шаг_цены from " + s.TableCompanies + " where код_бумаги = ?", (OdbcConnection)connection))
                    {
                        cmd3.Parameters.AddWithValue("@code", ID1);
                        sp = Convert.ToString(cmd3.ExecuteScalar());
                    }

                    // Counts the decimals in the price step by multiplying by ten until the value
                    // is whole. For example, 0.05 becomes 0.5 and then 5, giving stepPoint 2; a
                    // step of 1 skips the loop and keeps 0. The 1e-9 tolerance absorbs binary
                    // rounding such as 0.1*10*10.
                    stpr = Convert.ToDouble(sp);
                    PunktVal = stpr;
                    if (stpr <= 1)
                    {
                        while (Math.Abs(stpr - Math.Round(stpr)) > 1e-9)
                        {
                            stpr = stpr * 10;//Сдвигаем точку вправо
                            stepPoint = stepPoint + 1;//увеличиваем кол-во цифр после запятой
                        }
                    }
                    else
                    {
                        stepPoint = 0;
                    }

                }
                else if (ID1 == "MICEX10INDEX" || ID1 == "MICEXINDEXCF")
                {
                    stepPoint = 2;
                    PunktVal = 0.01;
                }

                if (ID2 != "MICEX10INDEX" && ID2 != "MICEXINDEXCF")
                {
                    //Узнаём код класса 2 фрагмента
                    using (OdbcCommand cmd2 = new System.Data.Odbc.OdbcCommand(@"select код_класса from " + s.TableCompanies + " where код_бумаги = ?", (OdbcConnection)connection))
                    {
                        cmd2.Parameters.AddWithValue("@code", ID2);
                        cc2 = Convert.ToString(cmd2.ExecuteScalar());
                    }

                    //Находим точность фрагмента из шага цены по бумаге
                    using (OdbcCommand cmd2 = new System.Data.Odbc.OdbcCommand(@"select шаг_цены from " + s.TableCompanies + " where код_бумаги = ?", (OdbcConnection)connection))
                    {
                        cmd2.Parameters.AddWithValue("@code", ID2);
                        sp2 = Convert.ToString(cmd2.ExecuteScalar());
                    }

                    // Same decimal count as for ID1, done here for ID2's price step.
                    stpr2 = Convert.ToDouble(sp2);
                    PunktVal2 = stpr2;
                    if (stpr2 <= 1)
                    {
                        while (Math.Abs(stpr2 - Math.Round(stpr2)) > 1e-9)
                        {
                            stpr2 = stpr2 * 10;//Сдвигаем точку вправо
                            stepPoint2 = stepPoint2 + 1;//увеличиваем кол-во цифр после запятой
                        }
                    }
                    else
                    {
                        stepPoint2 = 0;
                    }
                }
                else if (ID2 == "MICEX10INDEX" || ID2 == "MICEXINDEXCF")
                {
                    stepPoint2 = 2;
                    PunktVal2 = 0.01;
                }
            }
            else
            {
                // This runs on the worker thread, so the form is closed through BeginInvoke on the
                // UI thread rather than directly.
                connection.Close();
                connection = null;
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            // Before polling starts, the instrument pair is added to a fixed log file for forms
            // that are neither Demo nor ForSale; any write error is ignored.
            if (Demo == false && ForSale == false)
            {
                try
                {
                    string st = "C:\\CMX.txt";
                    using (StreamWriter log = new StreamWriter(st, true))
                    {
                        log.WriteLine(ID1 + "  " + ID2);
                    }
                }
                catch { }
            }

            while (exit == false)
            {
                

                // Seconds since midnight; 10:15:30 gives 36930. This is compared with
                // timeToRefresh and timeDemo.
                timeSys = ((System.DateTime.Now.Hour * 3600) + (System.DateTime.Now.Minute * 60) + (System.DateTime.Now.Second));


                string sbInd = "select * from " + s.TableCompanies + " where id = " + idPr.ToString();
                string sbInd2 = "select * from " + s.TableCompaniesI + " where id = " + idPr.ToString();

                if (ID1 != "MICEX10INDEX" && ID1 != "MICEXINDEXCF")
                {
                    using (OdbcCommand cmdInd = new System.Data.Odbc.OdbcCommand(sbInd, (OdbcConnection)connection))
                    {
                        OdbcDataReader readInd = cmdInd.ExecuteReader();
                        readInd.Read();
                        // CMX.PR_ID1_ASK picks column 1 and CMX.PR_ID1_BID picks column 2;
                        // otherwise the two are averaged. For example, 10.5 and 10.1 with
                        // stepPoint 1 give 10.3.
                        Pr1 = Math.Round(CMX.PR_ID1_ASK ? readInd.GetDouble(1) : CMX.PR_ID1_BID ? readInd.GetDouble(2) : (readInd.GetDouble(1) + readInd.GetDouble(2))/2,stepPoint);
                        readInd.Dispose();
                        readInd.Close();
                    }
                }
                else if (ID1 == "MICEX10INDEX" || ID1 == "MICEXINDEXCF")
                {
                    using (OdbcCommand cmdInd = new System.Data.Odbc.OdbcCommand(sbInd2, (OdbcConnection)connection))
                    {
                        OdbcDataReader readInd = cmdInd.ExecuteReader();
                        readInd.Read();
                        // Rows from the index table supply their price from column 7 instead.
                        Pr1 = Math.Round(readInd.GetDouble(7),stepPoint);
                        readInd.Dispose();
                        readInd.Close();
                    }
                }

                sbInd = "select * from " + s.TableCompanies + " where id = " + idPr2.ToString();
                sbInd2 = "select * from " + s.TableCompaniesI + " where id = " + idPr2.ToString();

                if (ID2 != "MICEX10INDEX" && ID2 != "MICEXINDEXCF")
                {
                    using (OdbcCommand cmdInd = new System.Data.Odbc.OdbcCommand(sbInd, (OdbcConnection)connection))
                    {
                        OdbcDataReader readInd = cmdInd.ExecuteReader();
                        readInd.Read();

                        Pr2 = Math.Round(CMX.PR_ID2_ASK ? readInd.GetDouble(1) : CMX.PR_ID2_BID ? readInd.GetDouble(2) : (readInd.GetDouble(1) + readInd.GetDouble(2))/2,stepPoint2);

                        readInd.Dispose();
                        readInd.Close();
                    }
                }
                else if (ID2 == "MICEX10INDEX" || ID2 == "MICEXINDEXCF")
                {
                    using (OdbcCommand cmdInd = new System.Data.Odbc.OdbcCommand(sbInd2, (OdbcConnection)connection))
                    {
                        OdbcDataReader readInd = cmdInd.ExecuteReader();
                        readInd.Read();

                        Pr2 = Math.Round(readInd.GetDouble(7),stepPoint2);

                        readInd.Dispose();
                        readInd.Close();
                    }
                }

                if (stepPoint >= stepPoint2)
                {
                    stepPointRes = stepPoint;
                }
                else
                {
                    stepPointRes = stepPoint2;
                }

                // Example: Mul1 1, Mul2 -2, Pr1 150.25 (2 places) and Pr2 30.1 (1 place) give
                // 150.25 - 60.2 = 90.05, rounded to 2 places.
                Pr = Math.Round(Pr1*Mul1+Pr2*Mul2, stepPointRes);
                try
                {
                    // The label shows the plain ratio Pr1/Pr2 to two decimals. A zero Pr2 gives
                    // infinity or NaN here, not an exception. If the form is already gone, Invoke
                    // throws and the error is ignored.
                    this.Invoke((MethodInvoker)delegate { labelK.Text = Convert.ToString(Math.Round(Pr1 / Pr2, 2)); });
                }
                catch { }
                /////////делаем диаграму(/////////////////////////
                if (firstPf == true)
                {
                    MaxValPr = Pr + stepPoint;
                    MinValPr = Pr - stepPoint;
                    firstPf = false;
                }

                if (Pr >= MaxValPr)
                {
                    MaxValPr = Pr;
                }
                if (Pr <= MinValPr)
                {
                    MinValPr = Pr;
                }
                // timeToRefresh starts at 0, so the first pass always redraws; each redraw then
                // schedules the next one refrChart seconds later.
                if (timeSys > timeToRefresh - 1)
                {
                    timeToRefresh = (System.DateTime.Now.Hour * 3600) + (System.DateTime.Now.Minute * 60) + (System.DateTime.Now.Second) + refrChart;
                    try
                    {
                        this.Invoke(new MethodInvoker(Output));
                    }
                    catch { }
                }
                // Demo windows stop polling once the clock passes timeDemo; the lines after the
                // loop then close the form.
                if (Demo == true)
                    if (timeSys > timeDemo)
                        exit = true;
                System.Threading.Thread.Sleep(150);
            }
            connectionInd.Close();
            this.BeginInvoke(new MethodInvoker(this.Close));
            // Aborting its own thread ends the worker at this point.
            thread.Abort();
        }

        /// <summary>
        /// Called on the UI thread by IndIndex. Each call adds the current Pr as a point and builds
        /// a new line from the whole history, because ChartPr_ChratPrEvent clears the frame before
        /// adding the line.
        /// </summary>
        private void Output()
        {
            //ДелаемДиограмму//////////////////////////////
            DateTime timeForChart = System.DateTime.Now;

            Chart TimeValP = new Chart();
            TimeValP.time = timeForChart;
            TimeValP.value = Pr;
            ChartPrice.Add(TimeValP);

            // When neither Demo nor ForSale is set, each point is also written to a log file named
            // by the current date.
            if (Demo == false && ForSale == false)
            {
                LG.LogToFile("C:\\" + " " + System.DateTime.Now.ToShortDateString()+" CMX.txt",
                System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + " " + Pr.ToString()+"   "+ID1+" "+Pr1.ToString()+"   "+ID2+" "+Pr2.ToString());
            }

            PlotterDrawing.LinearChartDrawing lc = new PlotterDrawing.LinearChartDrawing();
            lc.Data.TimeArray = new DateTime[ChartPrice.Count];
            lc.Data.ValuesArray = new double[ChartPrice.Count];
            int indexV = 0;
            foreach (Chart Chrt in ChartPrice)
            {
                // Point times are stored without milliseconds, so they match the whole-second axis
                // edges.
                lc.Data.TimeArray.SetValue(new DateTime(Chrt.time.Year, Chrt.time.Month, Chrt.time.Day, Chrt.time.Hour, Chrt.time.Minute, Chrt.time.Second), indexV);

                lc.Data.ValuesArray.SetValue(Chrt.value, indexV);
                indexV++;
            }
            lc.Style.LineColor = System.Drawing.Color.Red;
            lc.Style.LineWidth = 2;

            // Load subscribed ChartPr_ChratPrEvent to ChartPr.ChratPrEvent, and the redraw goes
            // through that handler.
            ChartPr.OnChartPr(this, lc);

        }
        /// <summary>
        /// Saves the window geometry back into the CMX slot at index CMX_ENUM and writes the
        /// settings before the worker is stopped. CMXXsize gets the height and CMXYsize the width.
        /// </summary>
        private void FormCMX_FormClosing(object sender, FormClosingEventArgs e)
        {

            CMX.CMXXpoint = Location.X;
            CMX.CMXYpoint = Location.Y;
            CMX.CMXXsize = Size.Height;
            CMX.CMXYsize = Size.Width;
            si.GetFundsListCMX()[CMX_ENUM] = CMX;
            SettingsInd.Save(si);
            thread.Abort();

            connectionInd.Close();
        }

        private void chartsFrameSetCtrl1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components container, then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the chart, anchored on all four sides so it resizes with the window, and the
        /// ratio label over its top-left corner; the label was added first, so it is drawn on top.
        /// It also wires the Load and FormClosing handlers that start and stop the worker.
        /// </summary>
        private void InitializeComponent()
        {
            chartsFrameSetCtrl1 = new ChartsFrameSet.ChartsFrameSetCtrl();
            labelK = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chartsFrameSetCtrl1
            // 
            chartsFrameSetCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            chartsFrameSetCtrl1.BackColor = System.Drawing.Color.Firebrick;
            chartsFrameSetCtrl1.Location = new System.Drawing.Point(3, 3);
            chartsFrameSetCtrl1.Name = "chartsFrameSetCtrl1";
            chartsFrameSetCtrl1.Size = new System.Drawing.Size(506, 301);
            chartsFrameSetCtrl1.TabIndex = 1;
            chartsFrameSetCtrl1.MouseClick += new System.Windows.Forms.MouseEventHandler(chartsFrameSetCtrl1_MouseClick);
            // 
            // labelK
            // 
            labelK.AutoSize = true;
            labelK.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelK.Location = new System.Drawing.Point(6, 7);
            labelK.Name = "labelK";
            labelK.Size = new System.Drawing.Size(43, 18);
            labelK.TabIndex = 2;
            labelK.Text = "Koef";
            // 
            // FormCMX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(513, 306);
            Controls.Add(labelK);
            Controls.Add(chartsFrameSetCtrl1);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(200, 150);
            Name = "FormCMX";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "CMX";
            TopMost = true;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormCMX_FormClosing);
            Load += new System.EventHandler(FormCMX_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
