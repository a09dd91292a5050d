/*
 * Shows a small always-on-top window that measures buy against sell activity for one instrument
 * over a sliding time window. The constructor loads SettingsInd, lets the user edit it in
 * FormNastrSet, saves it, opens the ODBC connection and starts a background thread that runs
 * IndIndex. IndIndex polls the deal table for rows past the last seen id, filters them into the
 * shared history list, drops entries older than timePeriod seconds and, at most once per RefreshI
 * milliseconds, marshals Output to the UI thread. Output sums history into counts and volumes and
 * drives the labels and the four progress bars. The exit flag is shared by the constructor, the
 * worker and the Activated handler to stop everything.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Data.Odbc;
using Api;

namespace EvnoLix
{
	public partial class FormInd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays true until the worker has read max(id) once, so the first poll skips deals already
		/// in the table.
		/// </summary>
		public bool first = true;
		SettingsInd si = SettingsInd.Load();
		/// <summary>
		/// Holds Sdelka entries in arrival order; the worker appends and trims it, and Output reads
		/// it on the UI thread.
		/// </summary>
		private ArrayList history = new ArrayList();
		public string NastroenID = "";//Запоминаем настрое на какой инструмент
		/// <summary>
		/// While true, the worker keeps checking that NastroenID has at least one row before
		/// polling starts.
		/// </summary>
		public bool test = true;
		private bool OtsRub = true;
		private bool NastrRub = true;
		private ThreadStart threadDelegate;
		private Thread thread;
		private IDbConnection connectionInd;
		private int id; // Идентификатор последней обработанной сделки.
		private int timePeriod;//Запоминаем период который задали в настройках
		public int timePeriodInit;
		public int timeSys;
		public int timeSysLA;//Время системы
		public DateTime timeRecive;// Время получения сделки с сервера
		private CreateTriads ctr = new CreateTriads();
		public bool exit;//Флаг закрытия программы
		public bool hisEmpty;//Флаг заполнения истории
		/// <summary>
		/// The *Work fields are reset by the worker before each pass and accumulated by Output; the
		/// copies without the suffix hold the totals last shown.
		/// </summary>
		public int LotBuyWork, LotSelWork, LotBuy, LotSel, i;
		public double LotBuyVolWork, LotSelVolWork, LotBuyVol, LotSelVol;
		int Otsekat;
		double LotBuyPer, LotSelPer;
		int LotBuyPerPr, LotSelPerPr;
		double LotBuyVolPer, LotSelVolPer;
		int LotBuyPerVolPr, LotSelPerVolPr;
		string result;
		double Opas;
		long OtsekatBig;//Parametr Indicator
		bool OtsekatBigEnab;//Parametr Indicator
		bool OtsLot;
		bool NastrLots;
		bool Triad;
		/// <summary>
		/// Minimum gap in milliseconds between two Output calls; it also picks the worker's sleep
		/// length.
		/// </summary>
		int RefreshI;
		public bool Demo;

		public FormInd()
		{
			this.ClientSize = new Size(this.Width - 10,this.Height - 36);
			Demo = si.Funds[0].Test;
			FormNastrSet NastroenieForm = new FormNastrSet();
			NastroenieForm.ID = si.Funds[0].NastroenID;
			NastroenieForm.NastTime = si.Funds[0].NastrTime;
			NastroenieForm.NastOpacity = si.Funds[0].NastrOpacity;
			NastroenieForm.NastOtsekat = si.Funds[0].NastrOtsekat;
			NastroenieForm.NastOtsekatBig = si.Funds[0].NastrOtsekatBig;
			NastroenieForm.NastOtsekatBigEnabled = si.Funds[0].NastrOtsBig;
			NastroenieForm.IOrub = si.Funds[0].NastrRub;
			NastroenieForm.IOlot = si.Funds[0].NastrLots;
			NastroenieForm.FilterRUB = si.Funds[0].NastrOtsRub;
			NastroenieForm.FilterLot = si.Funds[0].NastrOtsLot;
			NastroenieForm.Triad = si.Funds[0].NastrTriad;
			NastroenieForm.RefreshX = si.Funds[0].NastrRefresh;
			if (NastroenieForm.ShowDialog() == DialogResult.OK)
			{
				si.Funds[0].NastroenID = NastroenieForm.textBoxID.Text;
				si.Funds[0].NastrTime = NastroenieForm.NastTime;
				si.Funds[0].NastrOpacity = NastroenieForm.NastOpacity;
				si.Funds[0].NastrOtsekat = NastroenieForm.NastOtsekat;
				si.Funds[0].NastrOtsekatBig = NastroenieForm.NastOtsekatBig;
				si.Funds[0].NastrOtsBig = NastroenieForm.NastOtsekatBigEnabled;
				si.Funds[0].NastrRub = NastroenieForm.IOrub;
				si.Funds[0].NastrLots = NastroenieForm.IOlot;
				si.Funds[0].NastrOtsRub = NastroenieForm.FilterRUB;
				si.Funds[0].NastrOtsLot = NastroenieForm.FilterLot;
				si.Funds[0].NastrTriad = NastroenieForm.Triad;
				si.Funds[0].NastrRefresh = NastroenieForm.RefreshX;
				SettingsInd.Save(si);
				// NastrOpacity is a percentage added to a base of 0.5, e.g. 30 gives Opas 0.3 and
				// Opacity 0.8; if the dialog is cancelled Opas stays 0.
				Opas = ((double)si.Funds[0].NastrOpacity * 0.01);
				NastroenID = NastroenieForm.textBoxID.Text;
				Otsekat = NastroenieForm.NastOtsekat;
				OtsekatBig = si.Funds[0].NastrOtsekatBig;
				OtsekatBigEnab = si.Funds[0].NastrOtsBig;
				OtsRub = si.Funds[0].NastrOtsRub;
				OtsLot = si.Funds[0].NastrOtsLot;
				NastrRub = si.Funds[0].NastrRub;
				NastrLots = si.Funds[0].NastrLots;
				Triad = si.Funds[0].NastrTriad;
				RefreshI = si.Funds[0].NastrRefresh;
				// In Demo mode the window is capped at 60 seconds, e.g. NastTime 120 gives
				// timePeriod 60; otherwise it is taken as entered.
				if (Demo)
				{
					if (NastroenieForm.NastTime < 60)
					{
						timePeriod = NastroenieForm.NastTime;
					}
					else
					{
						timePeriod = 60;
					}
				}
				else
				{
					timePeriod = NastroenieForm.NastTime;
				}
			}
			else
			{
				// The form cannot close itself while it is being constructed, so exit is set and
				// FormInd_Activated closes it once it is shown.
				exit = true;
			}
			Opacity = 0.5 + Opas;
			connectionInd = new OdbcConnection(si.ConnectionString);
			threadDelegate =new ThreadStart(IndIndex);
			thread = new Thread(threadDelegate);
			InitializeComponent();
			// When the settings dialog reports end or is cancelled, the form is only marked for
			// closing and no connection or thread is started.
			if(NastroenieForm.end || exit)
			{
				exit = true;
				return;
			}
			// The title shows the chosen instrument and the window length in seconds.
			this.Text = NastroenID.ToString() + "  " + timePeriod.ToString() + " сек     " + "| Индикатор Орлова - настроение рынка";	
			try
			{
				connectionInd.Open();
				thread.IsBackground = true;
				// The window handle exists before the worker starts, so the worker can pass calls
				// to this thread.
				IntPtr handle = this.Handle;
				thread.Start();
			}
			catch
			{
				// If Open fails, the worker is never started and the window gets no updates.
				System.Windows.Forms.MessageBox.Show("Ошибка соединения!");
			}
		}

		/// <summary>
		/// Worker loop: each pass reads new deals, trims expired ones and may refresh the display,
		/// until exit is set.
		/// </summary>
		public void IndIndex()
		{
			while (!exit)
			{
				while (test)
				{
					// Checks that the table holds at least one row for NastroenID; OK on
					// FormNastrTestQues waits one second and checks again, and any other answer
					// closes the form and the connection and ends the thread.
					IDbCommand command2 = new OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)(connectionInd));
					((OdbcCommand)command2).Parameters.AddWithValue("код_бумаги", NastroenID);
					try
					{
						OdbcDataReader OutDataTableReader = (OdbcDataReader)(command2.ExecuteReader());
						if (!OutDataTableReader.Read())
						{
							FormNastrTestQues NewId = new FormNastrTestQues();
							NewId.labelNTID.Text = NastroenID;
							if (NewId.ShowDialog() == DialogResult.OK)
							{
								OutDataTableReader.Dispose();
								OutDataTableReader.Close();
								Thread.Sleep(1000);
								continue;
							}
							else
							{
								OutDataTableReader.Dispose();
								OutDataTableReader.Close();
								this.BeginInvoke(new MethodInvoker(this.Close));
								connectionInd.Close();
								thread.Abort();
								exit = true;
							}
						}
						else
						{
							OutDataTableReader.Dispose();
							OutDataTableReader.Close();
							test = false;
						}

					}
					finally { if (command2 != null) ((IDisposable)command2).Dispose(); }
				}
				// Set by the cancel branch above, so no polling happens after the user declines.
				if (exit) break;
				int millisec = 0;
				// Counters start from zero on every pass because Output adds the whole history to
				// them.
				LotSelWork = 0;
				LotBuyWork = 0;
				LotBuyVolWork = 0;
				LotSelVolWork = 0;
				i = 0;
				if (first)
				{
					// Starting from max(id) means only deals that arrive after startup are
					// counted; the check loop found a row first, so the max is not null.
					IDbCommand command = new OdbcCommand("select max(id) from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)(connectionInd));
					((OdbcCommand)command).Parameters.AddWithValue("код_бумаги", NastroenID);
					try
					{
						id = Convert.ToInt32(command.ExecuteScalar());
					}
					finally { if (command != null) ((IDisposable)command).Dispose(); }
					first = false;
				}
			

				// id is set from each row read, so the next pass asks only for rows past it.
				IDbCommand CommandSel = new OdbcCommand("select * from " + si.TableSdelki + " where id > " + id + " and код_бумаги = ?", (OdbcConnection)(connectionInd));
				((OdbcCommand)CommandSel).Parameters.AddWithValue("код_бумаги", NastroenID);
				try
				{
					OdbcDataReader OutDataTableReaderSel = (OdbcDataReader)(CommandSel.ExecuteReader());
					while (OutDataTableReaderSel.Read())
					{
						Sdelka sdelka = new Sdelka();
						timeRecive = OutDataTableReaderSel.GetDateTime(1);
						sdelka.kol = OutDataTableReaderSel.GetInt32(2);
						sdelka.vol = OutDataTableReaderSel.GetDouble(3);
						sdelka.oper = OutDataTableReaderSel.GetString(5);
						// Seconds since midnight at local arrival, e.g. 10:15:30 gives 36930;
						// ageing uses this arrival time, not the deal time in timeRecive.
						sdelka.timeSys = (System.DateTime.Now.Hour * 3600)
							+ (System.DateTime.Now.Minute * 60)
							+ System.DateTime.Now.Second;
						sdelka.time = (timeRecive.Hour * 3600)
							+ (timeRecive.Minute * 60)
							+ timeRecive.Second;
						id = OutDataTableReaderSel.GetInt32(0);
						// OtsRub selects whether the cut-offs apply to vol or to kol; Otsekat and,
						// when enabled, OtsekatBig are strict bounds, e.g. with 100 and 1000 a
						// value of 500 is kept and 1000 dropped. NastrLots then makes vol carry
						// kol, so volume totals count lots.
						if (OtsRub == true)
						{
							if (OtsekatBigEnab == true)
							{
								if (sdelka.vol > Otsekat && sdelka.vol < OtsekatBig)
								{
									if(NastrLots == true) sdelka.vol = sdelka.kol;
									history.Add(sdelka);
								}
							}
							else if (sdelka.vol > Otsekat)
							{
								if(NastrLots == true) sdelka.vol = sdelka.kol;
								history.Add(sdelka);
							}
						}
						else
						{
							if (OtsekatBigEnab == true)
							{
								if (sdelka.kol > Otsekat && sdelka.kol < OtsekatBig)
								{
									if(NastrLots == true) sdelka.vol = sdelka.kol;
									history.Add(sdelka);
								}
							}
							else if (sdelka.kol > Otsekat)
							{
								if(NastrLots == true) sdelka.vol = sdelka.kol;
								history.Add(sdelka);
							}
						}
					}
					OutDataTableReaderSel.Dispose();
					OutDataTableReaderSel.Close();

				}
				finally { if (CommandSel != null) ((IDisposable)CommandSel).Dispose(); }
				i = 0;
				timeSys = (System.DateTime.Now.Hour * 3600)
						+ (System.DateTime.Now.Minute * 60)
						+ System.DateTime.Now.Second;
				DateTime TimeSysMill = DateTime.Now;
				millisec = ((TimeSysMill.Hour * 3600)
						+ (System.DateTime.Now.Minute * 60)
						+ System.DateTime.Now.Second) * 1000 + System.DateTime.Now.Millisecond;
				foreach (Sdelka sdel in history)
				{
					// Age wraps over midnight: at 00:00:10 (10) an entry from 23:59:50 (86390)
					// gives (10 - 86390 + 86400) % 86400 = 20 seconds.
					if ((timeSys - sdel.timeSys + 86400) % 86400 >= timePeriod)
					{
						i++;
					}
				}
				// Entries are appended in arrival order, so the expired ones sit at the front and
				// their count is removed from there.
				history.RemoveRange(0, i);
				// Elapsed milliseconds since the last refresh, wrapped over midnight; e.g. with
				// RefreshI 500 an elapsed 500 passes because 500 > 499.
				if ((millisec - timeSysLA + 86400000) % 86400000 > RefreshI - 1)
				{
					timeSysLA = millisec;
					try
					{
						// Invoke runs Output on the UI thread and waits for it; any exception,
						// such as one raised after the form is disposed, is ignored.
						this.Invoke(new MethodInvoker(Output));
					}
					catch
					{
					}
				}
				// Poll interval grows with RefreshI: below 300 it sleeps 200 ms, from 300 to 799
				// it sleeps 300 ms, and from 800 up it sleeps 400 ms.
				if(RefreshI < 300)Thread.Sleep(200);
				else if(RefreshI >= 300 && RefreshI < 800)Thread.Sleep(300);
				else if (RefreshI >= 800) Thread.Sleep(400);
				}
			// Reached once exit is set; the connection is closed and the form is asked to close
			// from its own thread.
			connectionInd.Close();
			this.BeginInvoke(new MethodInvoker(this.Close));
			thread.Abort();
		}

		/// <summary>
		/// Runs on the UI thread: totals the current history and shows counts, volumes and the
		/// dominant side on the bars.
		/// </summary>
		private void Output()
		{
			if (history.Count > 0)
			{
				foreach (Sdelka sdel in history)
				{
					// Only operations equal to "Купля" go to the Buy totals; any other string goes
					// to Sell.
					if (sdel.oper == "Купля")
					{
						LotBuyWork = LotBuyWork +1;//Подсчет лотов покупки - продажи
						LotBuyVolWork = LotBuyVolWork + sdel.vol;//Подсчет объема покупки - продажи
					}
					else
					{
						LotSelWork = LotSelWork + 1;//Подсчет лотов покупки - продажи
						LotSelVolWork = LotSelVolWork + sdel.vol;//Подсчет объема покупки - продажи
					}
				}
				hisEmpty = false;
			}
			else hisEmpty = true;
			if (!hisEmpty)
			{
				LotSel = LotSelWork;
				LotBuy = LotBuyWork;//Временная переменная для отображения покупки -продажи
				LotBuyVol = LotBuyVolWork;
				LotSelVol = LotSelVolWork;
				// With Triad set, every label text comes from ctr.crtr instead of plain ToString
				// or rounding.
				if (Triad)
				{
					ctr.crtr(Convert.ToInt64(LotSel), out result);
					labelSell.Text = result;
					ctr.crtr(Convert.ToInt64(LotBuy), out result);
					labelBuy.Text = result;
					ctr.crtr(LotSel + LotBuy, out result);
					labelLotAll.Text = result;
					ctr.crtr(Convert.ToInt64(LotSelVol + LotBuyVol), out result);
					labelVolAllVol.Text = result;
					ctr.crtr(Convert.ToInt64(LotBuyVol), out result);
					labelBuyVol.Text = result;
					ctr.crtr(Convert.ToInt64(LotSelVol), out result);
					labelSellVol.Text = result;
				}
				else
				{
					labelSell.Text = LotSel.ToString();					
					labelBuy.Text = LotBuy.ToString();
					labelLotAll.Text = Convert.ToString(LotSel + LotBuy);
					labelVolAllVol.Text = Convert.ToString(Math.Round(LotSelVol + LotBuyVol, 0));
					labelBuyVol.Text = Convert.ToString(Math.Round(LotBuyVol, 0));
					labelSellVol.Text = Convert.ToString(Math.Round(LotSelVol, 0));
				}
				// Shares in percent of all deals, e.g. 30 sell and 10 buy give 75 and 25; history
				// is not empty here, so the sum is above zero.
				LotSelPer = LotSel / ((LotSel + LotBuy) * 0.01);
				LotBuyPer = LotBuy / ((LotSel + LotBuy) * 0.01);
				LotSelPerPr = Convert.ToInt32(Math.Round(LotSelPer, 0));
				LotBuyPerPr = Convert.ToInt32(Math.Round(LotBuyPer, 0));
				// Only the dominant side's bar moves, by half the percentage gap, so with
				// PositionMax 50 a 100 to 0 split fills it and 75 against 25 gives 25.
				if (LotSelPerPr > LotBuyPerPr)
				{
					progressBarLotSel.Position = (LotSelPerPr - LotBuyPerPr) / 2;
					progressBarLotSel.Text = LotSelPerPr.ToString() + "%";
					progressBarLotBuy.Position = 0;
					progressBarLotBuy.Text = "";
				}
				else if (LotSelPerPr < LotBuyPerPr)
				{
					progressBarLotSel.Position = 0;
					progressBarLotSel.Text = "";
					progressBarLotBuy.Position = (LotBuyPerPr - LotSelPerPr) / 2;
					progressBarLotBuy.Text = LotBuyPerPr.ToString() + "%";
				}
				else if (LotSelPerPr == LotBuyPerPr)
				{
					progressBarLotSel.Position = 0;
					progressBarLotSel.Text = "";
					progressBarLotBuy.Position = 0;
					progressBarLotBuy.Text = "";
				}
				// Same split for volume, using vol, which holds kol when NastrLots is set.
				LotSelVolPer = LotSelVol/((LotSelVol + LotBuyVol)*0.01);
				LotBuyVolPer = LotBuyVol / ((LotSelVol + LotBuyVol) * 0.01);
				LotSelPerVolPr = Convert.ToInt32(Math.Round(LotSelVolPer, 0));
				LotBuyPerVolPr = Convert.ToInt32(Math.Round(LotBuyVolPer, 0));
				if (LotSelPerVolPr > LotBuyPerVolPr)
				{
					progressBarLotSelVol.Position = (LotSelPerVolPr - LotBuyPerVolPr) / 2;
					progressBarLotSelVol.Text = LotSelPerVolPr.ToString() + "%";
					progressBarLotBuyVol.Position = 0;
					progressBarLotBuyVol.Text = "";
				}
				else if (LotSelPerVolPr < LotBuyPerVolPr)
				{
					progressBarLotBuyVol.Position = (LotBuyPerVolPr - LotSelPerVolPr) / 2;
					progressBarLotBuyVol.Text = LotBuyPerVolPr.ToString() + "%";
					progressBarLotSelVol.Position = 0;
					progressBarLotSelVol.Text = "";
				}
				else if (LotSelPerVolPr == LotBuyPerVolPr)
				{
					progressBarLotSelVol.Position = 0;
					progressBarLotSelVol.Text = "";
					progressBarLotBuyVol.Position = 0;
					progressBarLotBuyVol.Text = "";
				}

			}
			else
			{
				// With an empty window every bar and label falls back to zero.
				progressBarLotSelVol.Position = 0;
				progressBarLotBuyVol.Position = 0;
				progressBarLotSelVol.Text = "";
				progressBarLotBuyVol.Text = "";
				progressBarLotSel.Position = 0;
				progressBarLotBuy.Position = 0;
				progressBarLotSel.Text = "";
				progressBarLotBuy.Text = "";
				labelSell.Text = "0";
				labelSellVol.Text = "0";
				labelBuy.Text = "0";
				labelBuyVol.Text = "0";
				labelLotAll.Text = "0";
				labelVolAllVol.Text = "0";
			}
			}

		/// <summary>
		/// Saves the window position with the settings, then closes the connection and aborts the
		/// worker.
		/// </summary>
		private void FormInd_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			si.Funds[0].NastrXpoint = this.Location.X;
			si.Funds[0].NastrYpoint = this.Location.Y;
			SettingsInd.Save(si);
			connectionInd.Close();
			thread.Abort();
		}

		private void FormInd_Activated(object sender, System.EventArgs e)
		{
			// Closes the form that the constructor marked with exit, once it is first activated.
			if (exit)
			{
				this.Close();
			}
		}
	}
}
