/*
 * Polls an ODBC trades table on a background thread for one security, filters trades by size and
 * keeps them in rolling time windows. Every few seconds it turns buy-minus-sell counts and lot
 * sums into chart series, alongside a mid-price series. The constructor reads settings, builds the
 * title from the line colors, creates one plotter per chart control, subscribes to the two chart
 * events, opens both connections and starts IndIndex. IndIndex waits until the security has trades
 * and resolves its price step. It then loops: fetch rows above the last seen id, trim the windows,
 * read the price, and call Output on the refresh interval. Output appends one point per series and
 * raises the events whose handlers redraw the deal, volume and price charts; BLOCK, set while the
 * mouse is held on the top chart, suppresses those events.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using PlotterDrawing;

namespace EvnoLix
{
	public partial class FormVol25SD : System.Windows.Forms.Form
	{
		/// <summary>
		/// Indicator settings; every option here is read from Funds[0], and the closing handler
		/// writes the window position back into this same object before saving it.
		/// </summary>
		SettingsInd si = SettingsInd.Load();
		/// <summary>
		/// Second settings object; supplies the companies table name and, through Funds[0].IQ1,
		/// chooses which of its two connection strings is used.
		/// </summary>
		Settings s = Settings.Load();
		/// <summary>
		/// test guards the startup wait loop in IndIndex and is set back to true after it; CIDtest
		/// turns false when the security id lookup fails, which skips the price-step setup.
		/// </summary>
		public bool test = true, CIDtest = true;
		private string cc = "", sp = "";
		/// <summary>
		/// exit keeps the polling loop in IndIndex running while false (the constructor clears it);
		/// first makes that loop read the current max id once, so only trades arriving after
		/// startup enter the windows.
		/// </summary>
		public bool exit = true, first = true;
		private ArrayList history = new ArrayList();
		private ArrayList history2 = new ArrayList();
		private ArrayList history3 = new ArrayList();
		private ArrayList historyPr = new ArrayList();
		public string NastroenID = "";
		/// <summary>
		/// OnChart on this object hands the six line and volume series to ChartEvent_ChratEvent;
		/// ChartPr does the same for the price series.
		/// </summary>
		AllforChartVol3 ChartEvent = new AllforChartVol3();
		AllforChartPr ChartPr = new AllforChartPr();
		/// <summary>
		/// One Chart point per Output call for each line; these lists are never trimmed, so the
		/// series keep every point since start and only the chart scroll window limits what is
		/// shown.
		/// </summary>
		ArrayList ChartHis = new ArrayList();
		ArrayList ChartHis2 = new ArrayList();
		ArrayList ChartHis3 = new ArrayList();
		ArrayList ChartPrice = new ArrayList();
		/// <summary>
		/// Set until the first price is read; that read seeds the price axis bounds.
		/// </summary>
		bool firstPf = true;
		/// <summary>
		/// Gray zero line shared by Output, which fills its values, and the deal handler, which
		/// adds it to the top and volume charts when ZeroLine is set.
		/// </summary>
		LinearChartDrawing lcZero = new LinearChartDrawing();
		
		/// <summary>
		/// Set until the one-time full scan of all trades has seeded AllBuy, AllSell, AllBuyVol and
		/// AllSellVol.
		/// </summary>
		bool Allfirst = true;
		
		//для объемов
		ArrayList ChartHisVol = new ArrayList();
		ArrayList ChartHisVol2 = new ArrayList();
		ArrayList ChartHisVol3 = new ArrayList();

		/// <summary>
		/// When true the size filters compare the trade's column 3 value as a double; when false
		/// they compare the lot count in column 2.
		/// </summary>
		bool OtsRub = true;
		public bool FF = true;

		double Pr;
		/// <summary>
		/// id is the highest trade id processed so far and the lower bound of every poll query;
		/// idPr is the security's row id in the companies table, used to read the price.
		/// </summary>
		int id, idPr;
		private double stpr;
		/// <summary>
		/// Number of decimal places in the price step, found once in IndIndex; every Math.Round of
		/// price and volume values uses it.
		/// </summary>
		private int stepPoint;
		private double PunktVal;
		int timePeriod, timePeriod2, timePeriod3;
		public int timePeriodInit;
		/// <summary>
		/// refrChart is the minimum gap in seconds between Output calls; timeToRefresh holds the
		/// timeSys of the last call, starting at 0.
		/// </summary>
		int refrChart;
		int timeToRefresh = 0;
		/// <summary>
		/// Seconds since local midnight, 0 to 86399; each trade is stamped with it on receipt and
		/// the windows are trimmed against it.
		/// </summary>
		public int timeSys;
		public DateTime timeRecive;
		/// <summary>
		/// Shared counter that the polling loop uses to count how many entries to drop from the
		/// front of each window.
		/// </summary>
		public int i = 0;
		public double LotBuyVolWork = 0;
		public double LotSelVolWork = 0;
		
		/// <summary>
		/// Running extremes of plotted values; they start at 0, so the deal and volume ranges
		/// always include zero, and they only widen. The handlers apply the price and volume pairs
		/// to their Y axes.
		/// </summary>
		double MaxVal, MinVal,MaxValPr, MinValPr,MaxValVol,MinValVol;
		/// <summary>
		/// Chart scroll span in seconds: the minutes setting times 60.
		/// </summary>
		int TTS;
		bool ZeroLine = false; // выводить ли нулевую линию и вторую и третью линии 
		bool Line2, Line3;
		/// <summary>
		/// Extra opacity as a fraction: a setting of 30 gives 0.3, and the form opacity becomes 0.5
		/// + 0.3 = 0.8.
		/// </summary>
		double Opas;

		/// <summary>
		/// connectionInd reads the trades table and connection reads the companies table; both are
		/// opened in the constructor and queried only from IndIndex.
		/// </summary>
		System.Data.IDbConnection connectionInd;
		System.Data.IDbConnection connection;
		ThreadStart threadDelegate;
		Thread thread;
		
		Color L1Col, L2Col, L3Col;
		string Captio;

		/// <summary>
		/// Plotters for the top deal chart, the bottom price chart and the middle volume chart, in
		/// that order.
		/// </summary>
		public PlotterDrawing.IPlotter _Plotter;
		public PlotterDrawing.IPlotter _PlotterPr;
		public PlotterDrawing.IPlotter _PlotterVol;

		int AllSell;
		int AllBuy;
		double AllSellVol;
		double AllBuyVol;
		/// <summary>
		/// Size threshold: a trade passes when its size exceeds Otsekat and, if OtsekatBigEnab, is
		/// also below OtsekatBig; with Otsekat 0 and the upper bound off every trade passes.
		/// </summary>
		int Otsekat;
		long OtsekatBig;
		bool OtsekatBigEnab;
		bool OtsLot;
		public bool Demo;
		/// <summary>
		/// Set while the mouse is held on the top chart; Output still adds points but skips raising
		/// the redraw events.
		/// </summary>
		public bool BLOCK = false;

		public FormVol25SD()
		{
			ClientSize = new Size(this.Width - 10, this.Height - 36);
			InitializeComponent();
			Demo = si.Funds[0].Test;
			Opas = si.Funds[0].NastrOpacity25SD * 0.01;
			NastroenID = si.Funds[0].NastroenID25SD;
			refrChart = si.Funds[0].NastrTimeRefresh25SD;
			timeToRefresh = 0;
			TTS = si.Funds[0].TWOnastrTimeToScroll25SD * 60;
			ZeroLine = si.Funds[0].TWOZeroLine25SD;
			timePeriod2 = si.Funds[0].TWOTime2_25SD;
			timePeriod3 = si.Funds[0].TWOTime3_25SD;
			Line2 = si.Funds[0].TWOLC2_25SD;
			Line3 = si.Funds[0].TWOLC3_25SD;
			exit = false;
			Otsekat = si.Funds[0].NastrOtsekatSD;
			OtsekatBig = si.Funds[0].NastrOtsekatBigSD;
			OtsekatBigEnab = si.Funds[0].NastrOtsBigSD;
			OtsRub = si.Funds[0].NastrOtsRubSD;
			OtsLot = si.Funds[0].NastrOtsLotSD;

			// время пересчета (если читает из файла то время пересчета такое же как и в файле
			if (si.Funds[0].Test == true)
			{
				timePeriod = 25;
			}
			else
			{
				timePeriod = si.Funds[0].NastrTime25SD;
			}
			// цвет линий и перерисовка
			Captio = NastroenID + " ";

			if (si.Funds[0].TWOCol1_Black25SD == true)
			{
				L1Col = Color.Black;
				if (si.Funds[0].TWOTime25SDShowAll1)
				{
					Captio = Captio + "All чер ";
				}
				else
				{
					Captio = Captio + Convert.ToString(timePeriod) + " с чер ";
				}
			}
			else if (si.Funds[0].TWOCol1_Red25SD == true)
			{
				L1Col = Color.Red;
				if (si.Funds[0].TWOTime25SDShowAll1)
				{
					Captio = Captio + "All крас ";
				}
				else
				{
					Captio = Captio + Convert.ToString(timePeriod) + " с крас ";
				}
			}
			else if (si.Funds[0].TWOCol1_Blue25SD == true)
			{
				L1Col = Color.Blue;
				if (si.Funds[0].TWOTime25SDShowAll1)
				{
					Captio = Captio + "All син ";
				}
				else
				{
					Captio = Captio + Convert.ToString(timePeriod) + " с син ";
				}
			}
			else if (si.Funds[0].TWOCol1_Green25SD == true)
			{
				L1Col = Color.Green;
				if (si.Funds[0].TWOTime25SDShowAll1)
				{
					Captio = Captio + "All зел ";
				}
				else
				{
					Captio = Captio + Convert.ToString(timePeriod) + " с зел ";
				}
			}
			else if (si.Funds[0].TWOCol1_Orange25SD == true)
			{
				L1Col = Color.Orange;
				if (si.Funds[0].TWOTime25SDShowAll1)
				{
					Captio = Captio + "All оранж ";
				}
				else
				{
					Captio = Captio + Convert.ToString(timePeriod) + " с оранж ";
				}
			}
			else if (si.Funds[0].TWOCol1_Brown25SD == true)
			{
				L1Col = Color.Brown;
				if (si.Funds[0].TWOTime25SDShowAll1)
				{
					Captio = Captio + "All корич ";
				}
				else
				{
					Captio = Captio + Convert.ToString(timePeriod) + " с корич ";
				}
			}
			if (si.Funds[0].TWOCol2_Black25SD == true)
			{
				L2Col = Color.Black;
				Captio = Captio + Convert.ToString(timePeriod2) + " с чер ";
			}
			else if (si.Funds[0].TWOCol2_Red25SD == true)
			{
				L2Col = Color.Red;
				Captio = Captio + Convert.ToString(timePeriod2) + " с крас ";
			}
			else if (si.Funds[0].TWOCol2_Blue25SD == true)
			{
				L2Col = Color.Blue;
				Captio = Captio + Convert.ToString(timePeriod2) + " с син ";
			}
			else if (si.Funds[0].TWOCol2_Green25SD == true)
			{
				L2Col = Color.Green;
				Captio = Captio + Convert.ToString(timePeriod2) + " с зел ";
			}
			else if (si.Funds[0].TWOCol2_Orange25SD == true)
			{
				L2Col = Color.Orange;
				Captio = Captio + Convert.ToString(timePeriod2) + " с оранж ";
			}
			else if (si.Funds[0].TWOCol2_Brown25SD == true)
			{
				L2Col = Color.Brown;
				Captio = Captio + Convert.ToString(timePeriod2) + " с корич ";
			}
			if (si.Funds[0].TWOCol3_Black25SD == true)
			{
				L3Col = Color.Black;
				Captio = Captio + Convert.ToString(timePeriod3) + " с чер ";
			}
			else if (si.Funds[0].TWOCol3_Red25SD == true)
			{
				L3Col = Color.Red;
				Captio = Captio + Convert.ToString(timePeriod3) + " с крас ";
			}
			else if (si.Funds[0].TWOCol3_Blue25SD == true)
			{
				L3Col = Color.Blue;
				Captio = Captio + Convert.ToString(timePeriod3) + " с син ";
			}
			else if (si.Funds[0].TWOCol3_Green25SD == true)
			{
				L3Col = Color.Green;
				Captio = Captio + Convert.ToString(timePeriod3) + " с зел ";
			}
			else if (si.Funds[0].TWOCol3_Orange25SD == true)
			{
				L3Col = Color.Orange;
				Captio = Captio + Convert.ToString(timePeriod3) + " с оранж ";
			}
			else if (si.Funds[0].TWOCol3_Brown25SD == true)
			{
				L3Col = Color.Brown;
				Captio = Captio + Convert.ToString(timePeriod3) + " с корич ";
			}
			this.Text = Captio;

			// создаем чарт
			ChartsFrameSet.IFrameSet ifs = chartsFrameSetCtrl1.ObjectModel;
			ChartsFrameSet.IFrameSet ifs2 = chartsFrameSetCtrl2.ObjectModel;
			ChartsFrameSet.IFrameSet ifs3 = chartsFrameSetCtrl3.ObjectModel;
			_Plotter = PlotterDrawing.PlotterCreator.Create(ifs);
			_PlotterPr = PlotterDrawing.PlotterCreator.Create(ifs2);
			_PlotterVol = PlotterDrawing.PlotterCreator.Create(ifs3);

			// Frame 0 must exist on each chart because both handlers clear and refill GetFrame(0).
			ifs.Frames.Add(0, 1);
			ifs2.Frames.Add(0, 1);
			ifs3.Frames.Add(0, 1);
			// подписываемся на Event
			
			ChartEvent.ChratEvent += new AllforChartVol3.ChartEventHandlerV3(ChartEvent_ChratEvent);
			
			ChartPr.ChratPrEvent += new AllforChartPr.ChartPrEventHandler(ChartPr_ChratPrEvent);

			this.Opacity = 0.5 + Opas;
			connectionInd = new System.Data.Odbc.OdbcConnection(si.ConnectionString);
			// IQ1 selects which connection string the companies connection uses.
			if (s.Funds[0].IQ1 == true)
			{
				connection = new System.Data.Odbc.OdbcConnection(s.ConnectionStringQ1);
			}
			else
			{
				connection = new System.Data.Odbc.OdbcConnection(s.ConnectionStringQ2);
			}
			// Background thread, so it does not keep the process alive after the form's thread
			// ends.
			threadDelegate = new ThreadStart(IndIndex);
			thread = new Thread(threadDelegate);
			thread.IsBackground = true;
			// If either Open throws, the thread is never started, so nothing is polled or drawn
			// and only the error box appears.
			try
			{
				connection.Open();
				connectionInd.Open();
				thread.Start();
			}
			catch
			{
				MessageBox.Show("Ошибка соединения!");
			}
		}

		// при возникновении события перерисовывать чарт

		void ChartEvent_ChratEvent(object Sender, LinearChartDrawing lc, LinearChartDrawing lc2, LinearChartDrawing lc3, LinearChartDrawing lcVol, LinearChartDrawing lcVol2, LinearChartDrawing lcVol3)
		{
			// The whole redraw sits in a catch-all, so any chart error just drops this redraw.
			try
			{
				ChartsFrameSet.IFrameSet ifs = chartsFrameSetCtrl1.ObjectModel; // берем чарт

				// определяем прокручиваемое время
				DateTime dt = DateTime.Now;
				// Scroll span in ticks is TTS × 10^7, i.e. TTS seconds: TTS 600 gives 60,000,000 ×
				// 100 = 6,000,000,000 ticks, ten minutes back from now.
				long lTm = 100000 * TTS;
				TimeSpan sp = new TimeSpan(lTm * 100);
				DateTime newDt = dt.Subtract(sp);

				// Refresh is suspended so clearing and re-adding the lines produce a single
				// repaint when it is re-enabled below.
				ifs.RefreshSuspended = true; // типа приостанавливаем перерисовку
				_Plotter.GetFrame(0).RemoveAll(); // очищаем чарт

				// устанавливаем параметры чарта
				ifs.YAutoScale = true;
				// Both ends are cut to whole seconds, matching the whole-second times Output
				// writes into the series.
				DateTime TimeTo = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
				DateTime TimeFrom = new DateTime(newDt.Year, newDt.Month, newDt.Day, newDt.Hour, newDt.Minute, newDt.Second);
				ifs.XAxis.TimeAxis.MinScrollTime = TimeFrom;
				ifs.XAxis.TimeAxis.MaxScrollTime = TimeTo;
				// Output fills only lcZero's values; its times come from lc here, and both arrays
				// were sized from ChartHis, so their lengths match.
				lcZero.Data.TimeArray = lc.Data.TimeArray;
				lcZero.Style.LineColor = Color.Gray;
				lcZero.Style.LineWidth = 2;
				lcZero.Style.PointsVisible = false;
				if (ZeroLine == true)
				{
					_Plotter.GetFrame(0).Add(lcZero); // добавить нулевую линию
				}
				_Plotter.GetFrame(0).Add(lc); // добавить первую линию

				// When a line is off Output passes an empty drawing for it; both sides read the
				// same Line2 and Line3 fields, so empty drawings are never added.
				if (Line2 == true)
				{
					_Plotter.GetFrame(0).Add(lc2);	// добавить вторую линию	
				}
				if (Line3 == true)
				{
					_Plotter.GetFrame(0).Add(lc3);	// добавить третью линию
				}

				ifs.Frames[0].Grid.TimeGridVisible = true;
				ifs.Frames[0].Grid.YGridVisible = true;
				ifs.CoordinateCursor.LabelsVisible = true;
				ifs.CoordinateCursor.CrossVisible = true;
				ifs.RefreshSuspended = false; // все - перерисовываем!!!

				// для объемов
				ChartsFrameSet.IFrameSet ifsVol = chartsFrameSetCtrl3.ObjectModel; // берем чарт

				ifsVol.RefreshSuspended = true; // типа приостанавливаем перерисовку
				_PlotterVol.GetFrame(0).RemoveAll(); // очищаем чарт

				// устанавливаем параметры чарта
				ifsVol.YAutoScale = true;
				// Bounds come from the running volume extremes kept by Output.
				ifsVol.Frames[0].YAxis.MinYValue = MinValVol;
				ifsVol.Frames[0].YAxis.MaxYValue = MaxValVol;
				ifsVol.XAxis.TimeAxis.MinScrollTime = TimeFrom;
				ifsVol.XAxis.TimeAxis.MaxScrollTime = TimeTo;
				// The same lcZero object is attached to the volume chart as well as the top chart.
				lcZero.Data.TimeArray = lc.Data.TimeArray;
				lcZero.Style.LineColor = Color.Gray;
				lcZero.Style.LineWidth = 2;
				lcZero.Style.PointsVisible = false;
				if (ZeroLine == true)
				{
					_PlotterVol.GetFrame(0).Add(lcZero); // добавить нулевую линию
				}
				_PlotterVol.GetFrame(0).Add(lcVol); // добавить первую линию

				if (Line2 == true)
				{
					_PlotterVol.GetFrame(0).Add(lcVol2);	// добавить вторую линию	
				}
				if (Line3 == true)
				{
					_PlotterVol.GetFrame(0).Add(lcVol3);	// добавить третью линию
				}

				ifsVol.Frames[0].Grid.TimeGridVisible = true;
				ifsVol.Frames[0].Grid.YGridVisible = true;
				ifsVol.CoordinateCursor.LabelsVisible = true;
				ifsVol.CoordinateCursor.CrossVisible = true;
				ifsVol.RefreshSuspended = false; // все - перерисовываем!!!
			}
			catch
			{
			}
		}
		/// <summary>
		/// Redraws the bottom price chart with the same scroll span as the deal chart and the Y
		/// bounds from the price envelope that IndIndex widens.
		/// </summary>
		void ChartPr_ChratPrEvent(object Sender, LinearChartDrawing lc)
		{
			try
			{
				ChartsFrameSet.IFrameSet ifsPr = chartsFrameSetCtrl2.ObjectModel; // берем чарт

				// определяем прокручиваемое время
				DateTime dt = DateTime.Now;
				long lTm = 100000 * TTS;
				TimeSpan sp = new TimeSpan(lTm * 100);
				DateTime newDt = dt.Subtract(sp);

				ifsPr.RefreshSuspended = true; // типа приостанавливаем перерисовку
				_PlotterPr.GetFrame(0).RemoveAll(); // очищаем чарт

				// устанавливаем параметры чарта
				ifsPr.YAutoScale = true;
				ifsPr.Frames[0].YAxis.MinYValue = MinValPr;
				ifsPr.Frames[0].YAxis.MaxYValue = MaxValPr;
				DateTime TimeTo = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
				DateTime TimeFrom = new DateTime(newDt.Year, newDt.Month, newDt.Day, newDt.Hour, newDt.Minute, newDt.Second);
				ifsPr.XAxis.TimeAxis.MinScrollTime = TimeFrom;
				ifsPr.XAxis.TimeAxis.MaxScrollTime = TimeTo;

				_PlotterPr.GetFrame(0).Add(lc); // добавить первую линию

				ifsPr.Frames[0].Grid.TimeGridVisible = true;
				ifsPr.Frames[0].Grid.YGridVisible = true;
				ifsPr.CoordinateCursor.LabelsVisible = true;
				ifsPr.CoordinateCursor.CrossVisible = true;
				ifsPr.RefreshSuspended = false; // все - перерисовываем!!!
			}
			catch
			{
			}
		}

		// метод высчитывающий индикатор сделок
		public void IndIndex()
		{
			// Startup wait: repeats until the trades table holds at least one row for the
			// security; reading a single row is enough.
			while(this.test)
			{
				using (System.Data.Odbc.OdbcCommand cmd = new System.Data.Odbc.OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connectionInd))
				{
					cmd.Parameters.AddWithValue("код_бумаги", NastroenID);
					System.Data.Odbc.OdbcDataReader read = cmd.ExecuteReader();
					if (read.Read() == false)
					{
						// On no rows the question dialog is shown from this worker thread; OK
						// waits one second and retries, any other answer closes the form, closes
						// the trades connection and stops the thread.
						FormNastrTestQues F = new FormNastrTestQues();
						F.labelNTID.Text = NastroenID;
						if (F.ShowDialog() == DialogResult.OK)
						{
							read.Dispose();
							read.Close();
							Thread.Sleep(1000);
						}
						else
						{
							read.Dispose();
							read.Close();
							this.Close();
							connectionInd.Close();
							thread.Abort();
							this.exit = true;
						}
					}
					else
					{
						read.Dispose();
						read.Close();
						// A row exists, so the wait loop ends.
						this.test = false;
					}
				}
			}
			test = true;
			// If the id lookup returns nothing or a non-int, the cast throws; CIDtest then goes
			// false and a message is shown.
			using (System.Data.Odbc.OdbcCommand cmd = new System.Data.Odbc.OdbcCommand("select id from " + s.TableCompanies + " where код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connection))
			{
				cmd.Parameters.AddWithValue("код_бумаги", NastroenID);
				try
				{
					idPr = (int)cmd.ExecuteScalar();
				}
				catch
				{
					CIDtest = false;
					String s = "Неверное название инструмента или\r\nинструмент не выводиться из QUIK!";
					System.Windows.Forms.MessageBox.Show(s);
				}
			}
			if (CIDtest == true)
			{
				using (System.Data.Odbc.OdbcCommand cmdPr = new System.Data.Odbc.OdbcCommand("select код_класса from " + s.TableCompanies + " where код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connection))
				{
					cmdPr.Parameters.AddWithValue("код_бумаги", NastroenID);
					cc = System.Convert.ToString(cmdPr.ExecuteScalar());
				}
				using (System.Data.Odbc.OdbcCommand cmdSp = new System.Data.Odbc.OdbcCommand("select шаг_цены from " + s.TableCompanies + " where код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connection))
				{
					cmdSp.Parameters.AddWithValue("код_бумаги", NastroenID);
					sp = System.Convert.ToString(cmdSp.ExecuteScalar());
				}
				stpr = System.Convert.ToDouble(sp);
				PunktVal = stpr;
				// Counts decimals by multiplying by 10 until the value is whole: 0.01 → 0.1 → 1
				// gives stepPoint 2, and 0.5 → 5 gives 1. Rounding to 10 digits keeps tiny binary
				// errors from extending the loop. A step of exactly 1 gives 0.
				if (stpr <= 1)
				{
					while (System.Math.Round(stpr, 10) != System.Math.Floor(System.Math.Round(stpr, 10)))
					{
						stpr = stpr * 10;
						stepPoint++;
					}
				}
				else
				{
					stepPoint = 0;
				}
			}
			else
			{
				connection.Close();
				connection = null;
				this.Close();
			}
			Thread.Sleep(1);
			// Each pass: poll new trades, trim the windows, read the price, call Output when due,
			// then pause 150 ms.
			while (exit == false) // бесконечный цикл
			{
				// Set per trade row when the row passes the size filter and cleared after the row.
				bool closeMinute=false; // начиналась ли минута
				i = 0;
				// The first pass takes the current max id, so later polls return only trades newer
				// than startup.
				if (first == true)
				{
					using (System.Data.Odbc.OdbcCommand cmdMaxId = new System.Data.Odbc.OdbcCommand("select max(id) from " + si.TableSdelki + " where код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connectionInd))
					{
						cmdMaxId.Parameters.AddWithValue("код_бумаги", this.NastroenID);
						id = System.Convert.ToInt32(cmdMaxId.ExecuteScalar());
					}
					first = false;
				}
				// One-time scan of all existing trades with the same size rules as the poll below;
				// an exception ends the scan but Allfirst is still cleared, so partial totals
				// stand.
				if (Allfirst == true)
				{
					bool
						BigA = false;
					try
					{
						using (System.Data.Odbc.OdbcCommand cmd = new System.Data.Odbc.OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connectionInd))
						{
							cmd.Parameters.AddWithValue("код_бумаги", this.NastroenID);
							System.Data.Odbc.OdbcDataReader read = cmd.ExecuteReader();
							while (read.Read())
							{
								read.GetInt32(0);
								if (OtsRub == true)
								{
									if (OtsekatBigEnab == true)
									{
										if (read.GetDouble(3) > Otsekat && read.GetDouble(3) < OtsekatBig)
										{
											BigA = true;
										}
									}
									else
									{
										if (read.GetDouble(3) > Otsekat)
										{
											BigA = true;
										}
									}
								}
								else
								{
									if (OtsekatBigEnab == true)
									{
										if (read.GetInt32(2) > Otsekat && read.GetInt32(2) < OtsekatBig)
										{
											BigA = true;
										}
									}
									else
									{
										if (read.GetInt32(2) > Otsekat)
										{
											BigA = true;
										}
									}
								}
								// With threshold 0 and the upper bound off, every trade counts,
								// whatever its size.
								if (Otsekat == 0 && OtsekatBigEnab == false)
								{
									BigA = true;
								}
								if (BigA == true)
								{
									// Only an exact match with the buy label counts as a buy;
									// every other operation value counts as a sell.
									if (read.GetString(5) == "Купля")
									{
										AllBuy = AllBuy + 1;
										// Volume totals add the lot count in column 2 even when
										// OtsRub filters on column 3.
										AllBuyVol = AllBuyVol + read.GetInt32(2);
									}
									else
									{
										AllSell = AllSell + 1;
										AllSellVol = AllSellVol + read.GetInt32(2);
									}
								}
								BigA = false;
							}
							read.Close();
						}
					}
					catch
					{
					}
					Allfirst = false;
				}
				// Any failure ends this pass's poll; id keeps the last processed row, so the next
				// pass resumes after it.
				try
				{
					using (System.Data.Odbc.OdbcCommand cmd = new System.Data.Odbc.OdbcCommand("select * from " + si.TableSdelki + " where id > " + id.ToString() + " and код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connectionInd))
					{
						cmd.Parameters.AddWithValue("код_бумаги", this.NastroenID);
						using (System.Data.Odbc.OdbcDataReader read = cmd.ExecuteReader())
						while (read.Read())
						{
							Sdelka odelka = new Sdelka();
							timeRecive = read.GetDateTime(1);
							odelka.kol = read.GetInt32(2);
							odelka.vol = read.GetDouble(3);
							odelka.oper = read.GetString(5);
							
							// The window stamp is the system clock at receipt; odelka.time, from
							// the trade's own time, is not used for trimming here.
							timeSys = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second; // время по системным часам
							odelka.timeSys = timeSys;
							odelka.time = timeRecive.Hour * 3600 + timeRecive.Minute * 60 + timeRecive.Second;	// время по quik-у
							// From here on, vol holds the lot count, so all volume sums for the
							// windows use lots. The OtsRub filter reads the volume column.
							odelka.vol = odelka.kol;
							// id advances to each row read, so the next poll starts after the last
							// row returned.
							id = read.GetInt32(0);
							if (OtsRub == true)
							{
								if (OtsekatBigEnab == true)
								{
									if (read.GetDouble(3) > Otsekat && read.GetDouble(3) < OtsekatBig)
									{
										closeMinute = true;
									}
								}
								else
								{
									if (read.GetDouble(3) > Otsekat)
									{
										closeMinute = true;
									}
								}
							}
							else
							{
								if (OtsekatBigEnab == true)
								{
									if (odelka.kol > Otsekat && odelka.kol < OtsekatBig)
									{
										closeMinute = true;
									}
								}
								else
								{
									if (odelka.kol > Otsekat)
									{
										closeMinute = true;
									}
								}
							}
							if (Otsekat == 0 && OtsekatBigEnab == false)
							{
								closeMinute = true;
							}
							if (si.Funds[0].TWOTime25SDShowAll1)
							{
								if (closeMinute == true)
								{
									if (read.GetString(5) == "Купля")
									{
										AllBuy = AllBuy + 1;
										AllBuyVol = AllBuyVol + read.GetInt32(2);
									}
									else
									{
										AllSell = AllSell + 1;
										AllSellVol = AllSellVol + read.GetInt32(2);
									}
								}
							}
							else
							{
								if (closeMinute == true)
								{
									history.Add(odelka);
								}
							}
							history.RemoveRange(0, i);
							if (Line2 == true)
							{
								i = 0;
								if (closeMinute == true)
								{
									history2.Add(odelka);
								}
								
							}
							if (Line3 == true)
							{
								i = 0;
								if (closeMinute == true)
								{
									history3.Add(odelka);
								}
								
							}
							closeMinute = false;

						}
					}
				}
				catch
				{
				}
				System.Threading.Thread.Sleep(1);
				try
				{
					// Counts entries stamped at or before timeSys minus the window and drops that
					// many from the front, which relies on entries being appended in
					// non-decreasing timeSys order. With timeSys 36000 and a 25 s window, entries
					// at 35975 or earlier go.
					foreach (Sdelka odelka in history)
					{
						if (odelka.timeSys <= timeSys - timePeriod) // убираем какой-то участок
						{
							i++;
						}
					}
					history.RemoveRange(0, i);
					if (Line2 == true)
					{
						i = 0;
						foreach (Sdelka odelka in history2)
						{
							if (odelka.timeSys <= timeSys - timePeriod2) // убираем какой-то участок
							{
								i++;
							}
						}
						history2.RemoveRange(0, i);
					}
					if (Line3 == true)
					{
						i = 0;
						foreach (Sdelka odelka in history3)
						{
							if (odelka.timeSys <= timeSys - timePeriod3) // убираем какой-то участок
							{
								i++;
							}
						}
						history3.RemoveRange(0, i);
					}
				}
				catch
				{
				}
				System.Threading.Thread.Sleep(1);

				timeSys = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second; // текущее время по пк
				try
				{
					// Pr is the mean of columns 1 and 2 rounded to stepPoint decimals: 100.20 and
					// 100.36 give 100.28.
					using (System.Data.Odbc.OdbcCommand cmdPr = new System.Data.Odbc.OdbcCommand("select * from " + s.TableCompanies + " where id = " + idPr.ToString(), (System.Data.Odbc.OdbcConnection)connection))
					{
						using (System.Data.Odbc.OdbcDataReader readPr = cmdPr.ExecuteReader())
						{
							readPr.Read();
							Pr = System.Math.Round(((readPr.GetDouble(1) + readPr.GetDouble(2)) / 2), stepPoint);
							readPr.Dispose();
							readPr.Close();

						}
					}
					// The first price seeds the axis bounds at Pr ± stepPoint, the decimal count:
					// 100.28 with stepPoint 2 gives 98.28 to 102.28. After that the bounds only
					// widen.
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
				}
				catch
				{
				}

				// прорисовка индикатора сделок
				timeSys = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
				// Fires once refrChart seconds have passed since the last output: with refrChart 3
				// and last output at 100, it fires at 103. Since timeToRefresh starts at 0, the
				// first pass normally fires.
				if (timeSys > timeToRefresh + refrChart - 1)
				{
					timeToRefresh = timeSys;
					try
					{
						Output();
					}
					catch
					{
					}
				}
				// The pause sets the polling pace, at most about six passes a second plus query
				// time.
				Thread.Sleep(150);
			}
			// Reached only after exit becomes true.
			connectionInd.Close();
			this.Close();
			thread.Abort();
		}

		
		// метод определения кол-ва покупок
		private void Output()
		{
			// объявление переменных временных
			int i;
			double a=0, aVol = 0;
			DateTime dt = DateTime.Now;
			double b=0, c=0, b2=0, c2=0, b3=0, c3=0;
			string Log = timeRecive.ToLongTimeString() + " PRICE = " + Pr.ToString() + " ID = " + NastroenID;
			LotBuyVolWork = 0;
			LotSelVolWork = 0;
			// Window mode: a is buys minus sells by trade count, aVol is the lot difference. Three
			// buys of 2, 5 and 1 lots and one sell of 4 give a = 2 and aVol = 4.
			if (si.Funds[0].TWOTime25SDShowAll1 == false)
			{
				if (history.Count > 0)
				{
					foreach (Sdelka odelka in history)
					{
						if (odelka.oper == "Купля")
						{
							LotBuyVolWork = LotBuyVolWork + 1;
							b = b + odelka.vol;
						}
						else
						{
							LotSelVolWork = LotSelVolWork + 1;
							c = c + odelka.vol;
						}
					}
				}
				a = Convert.ToInt32(LotBuyVolWork - LotSelVolWork);
				aVol = System.Math.Round(b - c, stepPoint);
				if (a > MaxVal)
				{
					MaxVal = a;
				}
				if (a < MinVal)
				{
					MinVal = a;
				}
				if (aVol > MaxValVol)
				{
					MaxValVol = aVol;
				}
				if (aVol < MinValVol)
				{
					MinValVol = aVol;
				}
				// Each call adds exactly one point to ChartHis and ChartHisVol and one to
				// ChartPrice with the same dt, so these lists stay equal in length.
				Chart Chart = new Chart();
				Chart.time = dt;
				Chart.value = a;
				ChartHis.Add(Chart);

				Chart ChartVol = new Chart();
				ChartVol.time = dt;
				ChartVol.value = aVol;
				ChartHisVol.Add(ChartVol);

				Log = Log + " LINE 1: SD = " + a.ToString() + " VOL = " + aVol.ToString();
			}
			else
			{
				// Cumulative mode plots totals from the full scan plus every passing trade polled
				// since, never trimmed.
				Chart Chart = new Chart();
				Chart.time = dt;
				Chart.value = AllBuy - AllSell;
				if (Chart.value > MaxVal)
				{
					MaxVal = Chart.value;
				}
				if (Chart.value < MinVal)
				{
					MinVal = Chart.value;
				}
				ChartHis.Add(Chart);

				Chart ChartVol = new Chart();
				ChartVol.time = dt;
				ChartVol.value = System.Math.Round(AllBuyVol - AllSellVol, stepPoint);
				ChartHisVol.Add(ChartVol);
				if (ChartVol.value > MaxValVol)
				{
					MaxValVol = ChartVol.value;
				}
				if (ChartVol.value < MinValVol)
				{
					MinValVol = ChartVol.value;
				}
				Log = Log + " LINE 1: SD = " + Chart.value.ToString() + " VOL = " + ChartVol.value.ToString();
			}

			// то же самое для второй линии
			if (Line2 == true)
			{
				a = 0;
				aVol = 0;
				LotBuyVolWork = 0;
				LotSelVolWork = 0;
				if (history2.Count > 0)
				{
					foreach (Sdelka odelka in history2)
					{
						if (odelka.oper == "Купля")
						{
							LotBuyVolWork = LotBuyVolWork + 1;
							b2 = b2 + odelka.vol;
						}
						else
						{
							LotSelVolWork = LotSelVolWork + 1;
							c2 = c2 + odelka.vol;
						}
					}
				}
				a = Convert.ToInt32(LotBuyVolWork - LotSelVolWork);
				aVol = System.Math.Round(b2 - c2, stepPoint);
				if (a > MaxVal)
				{
					MaxVal = a;
				}
				if (a < MinVal)
				{
					MinVal = a;
				}
				if (aVol > MaxValVol)
				{
					MaxValVol = aVol;
				}
				if (aVol < MinValVol)
				{
					MinValVol = aVol;
				}
				Chart Chart = new Chart();
				Chart.time = dt;
				Chart.value = a;
				ChartHis2.Add(Chart);

				Chart ChartVol = new Chart();
				ChartVol.time = dt;
				ChartVol.value = aVol;
				ChartHisVol2.Add(ChartVol);
				Log = Log + " LINE 2: SD = " + Chart.value.ToString() + " VOL = " + ChartVol.value.ToString();
			}
			
			// то же самое для третьей линии
			if (Line3 == true)
			{
				a = 0;
				aVol = 0;
				LotBuyVolWork = 0;
				LotSelVolWork = 0;
				if (history3.Count > 0)
				{
					foreach (Sdelka odelka in history3)
					{
						if (odelka.oper == "Купля")
						{
							LotBuyVolWork = LotBuyVolWork + 1;
							b3 = b3 + odelka.vol;
						}
						else
						{
							LotSelVolWork = LotSelVolWork + 1;
							c3 = c3 + odelka.vol;
						}
					}
				}
				a = Convert.ToInt32(LotBuyVolWork - LotSelVolWork);
				aVol = System.Math.Round(b3 - c3, stepPoint);
				if (a > MaxVal)
				{
					MaxVal = a;
				}
				if (a < MinVal)
				{
					MinVal = a;
				}
				if (aVol > MaxValVol)
				{
					MaxValVol = aVol;
				}
				if (aVol < MinValVol)
				{
					MinValVol = aVol;
				}
				Chart Chart = new Chart();
				Chart.time = dt;
				Chart.value = a;
				ChartHis3.Add(Chart); 
				
				Chart ChartVol = new Chart();
				ChartVol.time = dt;
				ChartVol.value = aVol;
				ChartHisVol3.Add(ChartVol);
				Log = Log + " LINE 3: SD = " + Chart.value.ToString() + " VOL = " + ChartVol.value.ToString();
			}


			System.Threading.Thread.Sleep(1);

			// The price point is added on every call, including while BLOCK is set.
			Chart ChartP = new Chart();
			ChartP.time = dt;
			ChartP.value = Pr;
			ChartPrice.Add(ChartP);
			
			// пишем в лог
			try
			{
				// Appends this call's log line to a text file; any write failure is ignored.
				string path;
				path = "C:\\V3log.txt";
				// создаем поток:
				using (System.IO.StreamWriter sw = new System.IO.StreamWriter(path, true))
				{
					sw.WriteLine(Log);
				}
			}
			catch
			{
			}

			Thread.Sleep(1);

			// выводим на чарт
			{
				// подготовка данных для графика
				// чтобы путано не было каждое событие имеет свое имя переменной
				LinearChartDrawing lc = new LinearChartDrawing(); // первое событие
				LinearChartDrawing lc2 = new LinearChartDrawing(); // второе
				LinearChartDrawing lc3 = new LinearChartDrawing(); // третье
				LinearChartDrawing lcVol = new LinearChartDrawing(); // первое событие
				LinearChartDrawing lcVol2 = new LinearChartDrawing(); // второе
				LinearChartDrawing lcVol3 = new LinearChartDrawing(); // третье
				LinearChartDrawing lcP = new LinearChartDrawing();	 // цена
				// Arrays are rebuilt from the full histories on each call; if anything throws, the
				// partly filled drawings are still raised below.
				try
				{
					lc.Data.TimeArray = new DateTime[ChartHis.Count];
					lc.Data.ValuesArray = new double[ChartHis.Count];

					// lcZero gets a 0 value for each line-1 point; its times are supplied by the
					// deal handler.
					lcZero.Data.TimeArray = new DateTime[ChartHis.Count];
					lcZero.Data.ValuesArray = new double[ChartHis.Count];

					// lcP is sized from ChartHis but filled from ChartPrice; both grow by one per
					// call, so the counts match.
					lcP.Data.TimeArray = new DateTime[ChartHis.Count];
					lcP.Data.ValuesArray = new double[ChartHis.Count];

					lcVol.Data.TimeArray = new DateTime[ChartHisVol.Count];
					lcVol.Data.ValuesArray = new double[ChartHisVol.Count];

					i = 0;
					foreach (Chart ch in ChartHis)
					{
						// Each time is cut to whole seconds before it is stored in the series.
						lc.Data.TimeArray.SetValue(new DateTime(ch.time.Year, ch.time.Month, ch.time.Day, ch.time.Hour, ch.time.Minute, ch.time.Second), i);
						lc.Data.ValuesArray.SetValue(ch.value, i);
						lcZero.Data.ValuesArray.SetValue(0, i);
						i++;
					}

					lc.Style.LineColor = L1Col;
					lc.Style.LineWidth = 2;

					i = 0;
					foreach (Chart ch in ChartHisVol)
					{
						lcVol.Data.TimeArray.SetValue(new DateTime(ch.time.Year, ch.time.Month, ch.time.Day, ch.time.Hour, ch.time.Minute, ch.time.Second), i);
						lcVol.Data.ValuesArray.SetValue(ch.value, i);
						i++;
					}

					lcVol.Style.LineColor = L1Col;
					lcVol.Style.LineWidth = 2;

					if (Line2 == true)
					{
						lc2.Data.TimeArray = new DateTime[ChartHis2.Count];
						lc2.Data.ValuesArray = new double[ChartHis2.Count];

						i = 0;
						foreach (Chart ch in ChartHis2)
						{
							lc2.Data.TimeArray.SetValue(new DateTime(ch.time.Year, ch.time.Month, ch.time.Day, ch.time.Hour, ch.time.Minute, ch.time.Second), i);
							lc2.Data.ValuesArray.SetValue(ch.value, i);
							i++;
						}

						lc2.Style.LineColor = L2Col;
						lc2.Style.LineWidth = 2;

						lcVol2.Data.TimeArray = new DateTime[ChartHisVol2.Count];
						lcVol2.Data.ValuesArray = new double[ChartHisVol2.Count];

						i = 0;
						foreach (Chart ch in ChartHisVol2)
						{
							lcVol2.Data.TimeArray.SetValue(new DateTime(ch.time.Year, ch.time.Month, ch.time.Day, ch.time.Hour, ch.time.Minute, ch.time.Second), i);
							lcVol2.Data.ValuesArray.SetValue(ch.value, i);
							i++;
						}

						lcVol2.Style.LineColor = L2Col;
						lcVol2.Style.LineWidth = 2;
					}

					if (Line3 == true)
					{
						lc3.Data.TimeArray = new DateTime[ChartHis3.Count];
						lc3.Data.ValuesArray = new double[ChartHis3.Count];

						i = 0;
						foreach (Chart ch in ChartHis3)
						{
							lc3.Data.TimeArray.SetValue(new DateTime(ch.time.Year, ch.time.Month, ch.time.Day, ch.time.Hour, ch.time.Minute, ch.time.Second), i);
							lc3.Data.ValuesArray.SetValue(ch.value, i);
							i++;
						}

						lc3.Style.LineColor = L3Col;
						lc3.Style.LineWidth = 2;

						lcVol3.Data.TimeArray = new DateTime[ChartHisVol3.Count];
						lcVol3.Data.ValuesArray = new double[ChartHisVol3.Count];

						i = 0;
						foreach (Chart ch in ChartHisVol3)
						{
							lcVol3.Data.TimeArray.SetValue(new DateTime(ch.time.Year, ch.time.Month, ch.time.Day, ch.time.Hour, ch.time.Minute, ch.time.Second), i);
							lcVol3.Data.ValuesArray.SetValue(ch.value, i);
							i++;
						}

						lcVol3.Style.LineColor = L3Col;
						lcVol3.Style.LineWidth = 2;
					}

					i = 0;
					foreach (Chart Pc in ChartPrice)
					{
						lcP.Data.TimeArray.SetValue(new DateTime(Pc.time.Year, Pc.time.Month, Pc.time.Day, Pc.time.Hour, Pc.time.Minute, Pc.time.Second), i);
						lcP.Data.ValuesArray.SetValue(Pc.value, i);
						i++;
					}

					lcP.Style.LineColor = Color.Red;
					lcP.Style.LineWidth = 2;


				}
				catch
				{
				}
				// вывод
				if (!BLOCK)
				{
					// Events are raised only when BLOCK is clear; points added while blocked
					// appear at the next unblocked call.
					ChartEvent.OnChart(this, lc, lc2, lc3, lcVol, lcVol2, lcVol3); // перерисовка
					ChartPr.OnChartPr(this, lcP); // перерисовка
				}
			}
		}

		// до закрытия сохраняем месторасположение
		private void FormVol25SD_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saves position and size before stopping the worker; TWOXsize25SD receives the height
			// and TWOYsize25SD the width. Errors from aborting the thread or closing the trades
			// connection are ignored.
			this.si.Funds[0].TWOXpoint25SD = this.Location.X;
			this.si.Funds[0].TWOYpoint25SD = this.Location.Y;
			this.si.Funds[0].TWOXsize25SD = this.Size.Height;
			this.si.Funds[0].TWOYsize25SD = this.Size.Width;
			SettingsInd.Save(si);
			try
			{
				thread.Abort();	// убиваем поток таких действий
				connectionInd.Close();
			}
			catch
			{
			}
		}

		private void chartsFrameSetCtrl1_MouseDown(object sender, MouseEventArgs e)
		{
			// Holding a mouse button on the top chart sets BLOCK; the mouse-up handler below
			// clears it.
			BLOCK = true;
			ChartsFrameSet.IFrameSet ifs = chartsFrameSetCtrl1.ObjectModel;
		}

		private void chartsFrameSetCtrl1_MouseUp(object sender, MouseEventArgs e)
		{
			BLOCK = false;
		}
	}
}
