/*
 * Shows a window with a histogram of trades grouped by price level for one instrument code, read
 * over ODBC. The settings slot is taken with TEST(int) or TEST(out bool), which opens both
 * connections, waits until trades exist for the code, and finds the price step. Start must come
 * after a successful TEST, because both threads use the connections and the step values it sets.
 * LVLOUT polls new trades and adds them into PointsPr under a lock, and LVL_Chart_Curve redraws
 * from that list on the UI thread. Closing the form clears STARTall, which ends both loops.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Data.Odbc;
using PlotterDrawing;
using ZedGraph;

namespace EvnoLix
{
	#region enums
	#endregion

	#region structs

	#endregion

	#region class FormLVLmain
	/// <summary>
	/// Окно гистограммы сделок по уровням цен.
	/// </summary>
	public class FormLVLmain : System.Windows.Forms.Form
	{

		#region переменные
		public PlotterDrawing.IPlotter _PlotterPr;
		/// <summary>
		/// si holds the trades connection, trades table and window slots; s holds the quotes
		/// connections and the companies table used for the price step.
		/// </summary>
		private SettingsLVL si = SettingsLVL.Load();
		private Settings s = Settings.Load();
		public double Pred_VolMin;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ZedGraph.ZedGraphControl zg1;
		public string Base_ID = "GAZP";								//Код бумаги по умолчанию
		public double Base_FormOpacity = 30;							//Прозрачность 30%
		public int Base_TTS = 1;										//Время торговой сессии 1 час
		public int Base_TimeRefresh = 1;								//Период обновления данных
		public double Pred_RoundPr = 1;								//Коэффициент округления цен в долях шага цены									
		public int Pred_Time = 60;									//Срок жизни точки по умолчанию 60 мин
		public double Pred_VolMax = 10000000;							// Максимальный объем по умолчанию
		private AllforChartPr Chart = new AllforChartPr();            //Для графика
		/// <summary>
		/// Set to the id of each trade that LVLOUT reads.
		/// </summary>
		private int ID_GLOB;											//ID последней точки в этом запуске программы			
		private System.Threading.Thread thread;
		private System.Data.IDbConnection connectionInd;
		private System.Threading.ThreadStart threadDelegateH;
		private System.Threading.ThreadStart threadDelegateChart;
		private System.Data.IDbConnection connection;
		public bool CIDtest = true;
		private int idPr;                    //id инструмента
		/// <summary>
		/// Starts as the price step, then is scaled by 10 while counting stepPoint decimals.
		/// </summary>
		private double stpr;               //Цена пункта
		/// <summary>
		/// Number of decimals in the price step. LVLOUT rounds levels to this count.
		/// </summary>
		private int stepPoint;
		private string sp = "";
		/// <summary>
		/// Price step as read, kept unscaled for building levels.
		/// </summary>
		private double PunktVal;
		private System.Collections.ArrayList ChartPrice = new System.Collections.ArrayList();
		private AllforChartPr ChartPr = new AllforChartPr();
		private ArrayList Curves = new ArrayList();
		private ArrayList CurvesSets = new ArrayList();
		/// <summary>
		/// LVLpoint list shared by the reader thread and the UI thread; every access locks on it.
		/// </summary>
		private ArrayList PointsPr = new ArrayList();
		/// <summary>
		/// Loop flag for both worker threads.
		/// </summary>
		public bool STARTall = true;
		public int LVL_ENUM;											//Слот настроек окна
		private bool ORT_VRT, VIS_LIN;									//Цены по вертикали, линии вместо столбцов
		private bool SRC_ALL, SRC_VOL;									//Все сделки одним счетом, сумма объема
		private GraphPane myPane;

		#endregion

		#region test

		#endregion

		#region Запуск приложения

		public FormLVLmain()
		{
			ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
			InitializeComponent();            //Инициализация контролов
			myPane = this.zg1.GraphPane;

			SettingsLVL st = SettingsLVL.Load();		//настройки графика
			// The percent setting becomes a fraction, so 30 gives 0.3 and an opacity of 0.5 + 0.3
			// = 0.8.
			Base_FormOpacity = st.Base_FormOpacity * 0.01;
			this.Base_ID = st.Base_ID;									//Код бумаги-настройки
			// The setting is in hours and is kept in minutes.
			this.Base_TTS = st.Base_TTS * 60;							//Время торговой сессии-настройки
			this.Base_TimeRefresh = st.Base_TimeRefresh;					//Период обновления информации-настройки
			this.Pred_RoundPr = st.Pred_RoundPr;							//Значение округления уровня-настройки
			this.Pred_VolMax = st.Pred_VolMax;							//Макс. объем акций-трейдера-настройки
			this.Pred_VolMin = st.Pred_VolMin;							//Мин. объем акций трейдера-настройки
			// Builds one settings entry and one line drawing per stored slot, each line coloured
			// from its slot's ARGB values.
			for (int i1 = 0; i1 < st.GetFundsList().Count; i1++)
			{
				LVLData ffL = new LVLData();
				ffL = st.Funds[i1];
				CurvesSets.Add(ffL);
				LinearChartDrawing AA = new LinearChartDrawing();
				AA.Style.LineColor = System.Drawing.Color.FromArgb(st.Funds[i1].View_CLR_A, st.Funds[i1].View_CLR_R, st.Funds[i1].View_CLR_G, st.Funds[i1].View_CLR_B);
				AA.Style.LineWidth = st.Funds[0].View_Width;
				Curves.Add(AA);
			}
			this.Opacity = 0.5 + Base_FormOpacity;       //Прозрачность-настройки

		}
		public void Start()
		{
			// Both threads are background threads, so they do not keep the process alive. The
			// thread field holds only the second one.
			threadDelegateH = new ThreadStart(LVLOUT);
			thread = new Thread(threadDelegateH);
			thread.IsBackground = true;
			thread.Start();
			threadDelegateChart = new ThreadStart(LVL_Chart_Curve);
			thread = new Thread(threadDelegateChart);
			thread.IsBackground = true;
			thread.Start();
		}


		#endregion

		#region основные методы
		/// <summary>
		/// Takes the settings of slot lc_ENUM in place of the top-level ones the constructor read,
		/// then checks the quotes as TEST(out bool) does; true when the window can start.
		/// </summary>
		public bool TEST(int lc_ENUM)
		{
			LVLData st = si.Funds[lc_ENUM];
			this.Base_ID = st.Base_ID;
			this.Base_TimeRefresh = st.Base_TimeRefresh;
			this.Pred_RoundPr = st.Pred_RoundPr;
			this.Pred_VolMax = st.Pred_VolMax;
			this.Pred_VolMin = st.Pred_VolMin;
			// Same percent-to-fraction step as in the constructor.
			this.Opacity = 0.5 + st.Base_FormOpacity * 0.01;
			this.TopMost = st.SYS_FRM_TOPMOST;
			this.ORT_VRT = st.ORT_VRT;
			this.VIS_LIN = st.VIS_LIN;
			this.SRC_ALL = st.SRC_ALL;
			this.SRC_VOL = st.SRC_VOL;
			// Slots are shown counted from 1.
			this.Text = Base_ID + "  | LVL " + (lc_ENUM + 1);
			bool ExtTST;
			TEST(out ExtTST);
			return ExtTST;
		}
		public void TEST(out bool ExtTST)    //Проверка  котировок
		{
			// Trades come from the connection in si, and the instrument id and step come from s,
			// from quote source Q1 or Q2.
			connectionInd = new OdbcConnection(si.ConnectionString);
			if (s.Funds[0].IQ1)
			{
				connection = new OdbcConnection(s.ConnectionStringQ1);
			}
			else
			{
				connection = new OdbcConnection(s.ConnectionStringQ2);
			}
			try
			{
				connection.Open();
				connectionInd.Open();
			}
			catch{ }																//Открытие базы данных SQL
			ExtTST = true;
			bool bl = true;
			// Until the code has at least one trade, the user is asked each time. OK waits a
			// second and queries again. Any other answer gives false and closes the trades
			// connection.
			while (bl)
			{
				OdbcCommand selectC13 =
					new OdbcCommand("select * from " + si.TableSdelki
					+ " where код_бумаги = ?", (OdbcConnection)connectionInd);
				selectC13.Parameters.AddWithValue("@kod", Base_ID ?? "");
				using (selectC13)																//Запрос данных с БД
				{
					OdbcDataReader myReader13 = selectC13.ExecuteReader();
					if (!myReader13.Read())
					{
						FormNastrTestQues g3 = new FormNastrTestQues();
						g3.labelNTID.Text = Base_ID;
						DialogResult dr = g3.ShowDialog();
						if (dr == DialogResult.OK)
						{
							myReader13.Dispose();
							myReader13.Close();
							Thread.Sleep(1000);

						}
						else
						{
							myReader13.Dispose();
							myReader13.Close();
							ExtTST = false;
							bl = false;
							connectionInd.Close();
							break;
						}
					}
					else
					{
						myReader13.Dispose();
						myReader13.Close();
						bl = false;
						ExtTST = true;
						break;
					}
				}
			}
			if (ExtTST)
			{
				OdbcCommand selectCID =
					new OdbcCommand("select id from " + s.TableCompanies + " where код_бумаги = ?", (OdbcConnection)connection);
				selectCID.Parameters.AddWithValue("@kod", Base_ID ?? "");
				using (selectCID)
				{
					try
					{
						// A missing row makes ExecuteScalar return null, and the cast then throws,
						// which sets CIDtest to false.
						idPr = (int)selectCID.ExecuteScalar();
					}
					catch
					{
						CIDtest = false;
						string DS98 = "Неверное название инструмента или\r\n" + "инструмент не выводиться из QUIK!";
						MessageBox.Show(DS98);
					}

				}
				if (CIDtest)
				{
					OdbcCommand selectCEX =
						new OdbcCommand("select шаг_цены from " + s.TableCompanies + " where код_бумаги = ?", (OdbcConnection)connection);
					selectCEX.Parameters.AddWithValue("@kod", Base_ID ?? "");
					using (selectCEX)
					{
						sp = System.Convert.ToString(selectCEX.ExecuteScalar());
					}
					stpr = System.Convert.ToDouble(sp);
					PunktVal = stpr;											//Значение пункта
					if (stpr <= 1) {
						// Counts decimals in the step. For 0.01, 0.01 becomes 0.1 and then 1, so
						// stepPoint is 2. The 1e-9 tolerance absorbs binary error in the
						// multiplications.
						while (Math.Abs(stpr - Math.Round(stpr)) > 1e-9) {
							stpr = stpr * 10;
							stepPoint += 1;
						}
					} else {
						stepPoint = 0;
					}
				}
				else
				{
					connection.Close();
					connection = null;
				}
				// The result is true only if trades exist and the instrument id was found.
				ExtTST = CIDtest;
			}
		}
		private void LVLOUT()
		{
			// Highest trade id read so far. The query asks only for later ids, so each trade is
			// counted once.
			int myID = 0;
			bool NewPoint = true;
			double price = 0;
			string mystr = "";
			while (STARTall)
			{
				OdbcCommand selectC13 =
					new OdbcCommand(mystr = "select * from " + si.TableSdelki + " where id > ? and код_бумаги = ? and объем >= ? and объем <= ? order by id", (OdbcConnection)connectionInd);
				selectC13.Parameters.AddWithValue("@id", myID);
				selectC13.Parameters.AddWithValue("@kod", Base_ID ?? "");
				selectC13.Parameters.AddWithValue("@volmin", Pred_VolMin);
				selectC13.Parameters.AddWithValue("@volmax", Pred_VolMax);
				using (selectC13)          //Запрос данных с БД
				{
					OdbcDataReader myReader13 = selectC13.ExecuteReader();
					while (myReader13.Read())
					{
						NewPoint = true;
						// All trades and volume go into one count (Value); by side, sells go into ValueS.
						double add = SRC_VOL ? myReader13.GetDouble(3) : 1;
						// Only when neither "all" nor "volume" is set does the side column count,
						// with sells going to the negative ValueS.
						bool buy = SRC_ALL || SRC_VOL || myReader13.GetString(5) == "Купля";
						price = myReader13.GetDouble(4);
						// Snaps the price to a level of Pred_RoundPr price steps. With step 0.01
						// and Pred_RoundPr 5, 101.37 / 0.05 = 2027.4, which rounds to 2027, and
						// 2027 × 0.05 gives 101.35. Math.Round sends midpoints to the even number.
						price = Math.Round((price / (Pred_RoundPr * PunktVal)), 0);
						// Rounding to stepPoint decimals removes binary noise, so equal levels
						// compare equal with == below.
						price = Math.Round((price * (Pred_RoundPr * PunktVal)), stepPoint);
						lock (PointsPr) {
						foreach (LVLpoint Cur in PointsPr)
						{
							if (Cur.Price == price)
							{
								if (buy)
									Cur.Value = Cur.Value + add;
								else
									Cur.ValueS = Cur.ValueS - add;
								NewPoint = false;
							}

						}
						if (NewPoint)
						{
							LVLpoint NewPoint1 = new LVLpoint();
							NewPoint1.Price = price;
							if (buy)
								NewPoint1.Value = add;
							else
								NewPoint1.ValueS = -add;
							// The first trade at a level starts a new point.
							PointsPr.Add(NewPoint1);
						}
						}
						myID = (int)myReader13.GetInt32(0);
						ID_GLOB = myID;
					}
					myReader13.Dispose();
					myReader13.Close();
				}
				// Polls for new trades about every 150 ms.
				Thread.Sleep(150);
			}
		}
		private void LVL_Chart_Curve()
		{
			int mySecondsNow = 0;
			int mySecondsPre = 0;
			while (this.STARTall)
			{
				System.DateTime myTimeNow = DateTime.Now;
				// Seconds since midnight, from 0 to 86399.
				mySecondsNow = myTimeNow.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
				// Redraws once at least Base_TimeRefresh seconds have passed. The count is in
				// seconds since midnight, so after midnight mySecondsNow is smaller than
				// mySecondsPre, and a redraw is then made at once.
				if (mySecondsNow > mySecondsPre + Base_TimeRefresh - 1 || mySecondsNow < mySecondsPre) {
					try
					{
						// The chart control belongs to the UI thread, so drawing is sent there. An
						// exception from Invoke is ignored and the loop goes on.
						this.Invoke((MethodInvoker)delegate { CreateGraph(this.zg1); });
					}
					catch { }
					mySecondsPre = mySecondsNow;
				}
				// Checks the timer ten times a second. A redraw comes at most once per
				// Base_TimeRefresh seconds.
				System.Threading.Thread.Sleep(100);
			}
		}
		private void CreateGraph(ZedGraph.ZedGraphControl zgc) {
			myPane.Title.Text = "Levels";
			myPane.XAxis.Title.Text = ORT_VRT ? "Сделки" : "Цены";
			myPane.YAxis.Title.Text = ORT_VRT ? "Цены" : "Сделки";

			// B holds the buy or total counts, and A holds the sell counts, which are zero or
			// negative.
			PointPairList B = new PointPairList();
			PointPairList A = new PointPairList();
			// PointsPr is filled by the LVLOUT thread, so it is read under a lock.
			lock (PointsPr) {
			foreach (LVLpoint Cur in PointsPr)
			{
				B.Add(Cur.Price, Cur.Value);
				A.Add(Cur.Price, Cur.ValueS);
			}
			}
			// Lines join the levels in price order.
			B.Sort(); A.Sort();
			if (ORT_VRT)
			{
				// Prices on the vertical axis: each point's price and count change places.
				foreach (PointPair pp in B) { double x = pp.X; pp.X = pp.Y; pp.Y = x; }
				foreach (PointPair pp in A) { double x = pp.X; pp.X = pp.Y; pp.Y = x; }
			}
			// With prices vertical, bars grow from the Y axis.
			myPane.BarSettings.Base = ORT_VRT ? BarBase.Y : BarBase.X;
			// Each redraw replaces all curves, so the chart always shows the whole current
			// PointsPr.
			myPane.CurveList.Clear();

			if (VIS_LIN)
			{
				myPane.AddCurve("Buy", B, System.Drawing.Color.Blue, SymbolType.None);
				myPane.AddCurve("Sell", A, System.Drawing.Color.Red, SymbolType.None);
			}
			else
			{
			BarItem myCurve = myPane.AddBar("Buy", B, System.Drawing.Color.Blue);
			myCurve.Bar.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.Blue, 45.0f);
			BarItem myCurveS = myPane.AddBar("Sell", A, System.Drawing.Color.Blue);
			myCurveS.Bar.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.Red, 45.0f);
			}

			myPane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White,
						 System.Drawing.Color.LightGoldenrodYellow, 45.0f);


			myPane.Fill = new ZedGraph.Fill(System.Drawing.Color.White,
				 System.Drawing.Color.FromArgb(220, 220, 255), 45.0f);

			try
			{
				zg1.Refresh();
				zgc.AxisChange();
			}
			catch { }
		}
		#endregion

		private void FormLVLmain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Both threads end with STARTall; the launcher frees the slot on OK.
			STARTall = false;
			this.DialogResult = DialogResult.OK;
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// zg1 is anchored on all sides, so it resizes with the form. Editing uses the left button,
		/// panning needs Shift, and button zoom is off.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.zg1 = new ZedGraph.ZedGraphControl();
			this.SuspendLayout();
			// 
			// zg1
			// 
			this.zg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.zg1.EditButtons = System.Windows.Forms.MouseButtons.Left;
			this.zg1.IsAntiAlias = true;
			this.zg1.Location = new System.Drawing.Point(3, 3);
			this.zg1.Name = "zg1";
			this.zg1.PanModifierKeys = System.Windows.Forms.Keys.Shift;
			this.zg1.ScrollGrace = 0;
			this.zg1.ScrollMaxX = 0;
			this.zg1.ScrollMaxY = 0;
			this.zg1.ScrollMaxY2 = 0;
			this.zg1.ScrollMinX = 0;
			this.zg1.ScrollMinY = 0;
			this.zg1.ScrollMinY2 = 0;
			this.zg1.Size = new System.Drawing.Size(646, 482);
			this.zg1.TabIndex = 12;
			this.zg1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
			// 
			// FormLVLmain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(652, 486);
			this.Controls.Add(this.zg1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLVLmain";
			this.ShowIcon = false;
			this.Text = "FormLVLmain";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLVLmain_FormClosing);
			this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
}
