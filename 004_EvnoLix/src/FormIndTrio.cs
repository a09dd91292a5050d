/*
 * Shows an always-on-top window with the balance of buys and sells in one security over three
 * sliding time windows. The constructor collects settings through a dialog and saves them. It then
 * opens an ODBC connection and starts a background thread running IndIndex. That thread polls the
 * trades table for rows newer than the last id it has seen and filters them by size. Each accepted
 * trade goes into three lists, and each list drops the entries older than its own window. At most
 * once per refresh interval the thread runs Output on the UI thread, which totals every list and
 * updates the matching labels and bars.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections;

namespace EvnoLix
{
	public class FormIndTrio : System.Windows.Forms.Form
	{
		// Объявляем экземпляры необходимые поток и класс потока
		ThreadStart threadDelegate;
		/// <summary>
		/// Worker that runs IndIndex; it is started at the end of the constructor, and FormClosing
		/// aborts and joins it before the connection is closed.
		/// </summary>
		Thread thread;
		// Коннект
		private IDbConnection connectionIndTR;
		//Объявляем переменные		
		private int Otsekat;
		// Периоды
		public int timePeriod, timePeriod2, timePeriod3, timePeriodMax;
		// Системное время
		public int timeSysLA;
		/// <summary>
		/// Stop flag shared by the constructor, the worker and the Activated handler: it is set
		/// when the settings dialog is cancelled or ended, or when the user declines to wait for
		/// the security; it keeps the polling loop from running and makes Activated close the form.
		/// </summary>
		public bool exit;
		// для циклов
		public int i;
		//Лоты покупка,лоты продажа, лоты покупка, лоты продажа
		public int LotBuyWork, LotSelWork, LotBuy, LotSel;
		// Объем покупка, объем продажа, объем покупка, объем продажа
		public double LotBuyVolWork, LotSelVolWork, LotBuyVol, LotSelVol;
		// id последней записи в таблице
		public int id, timeSys;
		// Синхронизируем плотность
		public long timeSync;
		// Время
		public DateTime timeRecive;
		// Процент лотов продажи и покупки
		private double LotBuyPer, LotSelPer;
		// Округление процентов лот
		private int LotBuyPerPr, LotSelPerPr;
		// Процент лотов продажи и покупки по объему
		private double LotBuyVolPer, LotSelVolPer;
		// Округление процентов лот по объему
		private int LotBuyPerVolPr, LotSelPerVolPr;
		// Прозрачность окна
		private double Opas;
		// Отсекать лоты по большему значению
		private long OtsekatBig;
		// Включить отсекать лоты по большему значению
		private bool OtsekatBigEnab;
		// Фильтр по лотам
		private bool OtsLot;
		// Работать в лотах
		private bool NastrLots;
		/// <summary>
		/// Keeps the startup check loop in IndIndex running until the trades table has at least one
		/// row for TrioID.
		/// </summary>
		public bool test = true;
		/// <summary>
		/// True until the first polling pass, which seeds id with the current maximum id so that
		/// trades already in the table when the form starts are never counted.
		/// </summary>
		public bool first = true;
		/// <summary>
		/// Security code bound as the only parameter in every query; it is taken from the settings
		/// dialog's text box.
		/// </summary>
		private string TrioID = "";
		// Коллекция сделок
		private ArrayList history = new ArrayList();
		/// <summary>
		/// Holds the same accepted trades as history, but it is pruned against timePeriod2, and
		/// history3 against timePeriod3. Each list is appended in arrival order, which the pruning
		/// in IndIndex relies on.
		/// </summary>
		private ArrayList history2 = new ArrayList();
		private ArrayList history3 = new ArrayList();
		/// <summary>
		/// Receives the string that ctr.crtr produces for a number before it is put on a label.
		/// </summary>
		private string result;
		/// <summary>
		/// Settings loaded once at construction; only Funds[0] is read and written, and it is saved
		/// after the dialog and again on closing with the window position.
		/// </summary>
		private SettingsInd si = SettingsInd.Load();
		/// <summary>
		/// When true, the size filter compares vol (which is kol in lot mode) against the
		/// thresholds; when false it compares kol.
		/// </summary>
		private bool OtsRub = true;
		private bool NastrRub = true;
		/// <summary>
		/// When true, counts and volumes are shown through ctr.crtr instead of plain ToString.
		/// </summary>
		private bool Triad;
		CreateTriads ctr = new CreateTriads();
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label labelVolAllVol;
		private System.Windows.Forms.Label labelSellVol;
		private System.Windows.Forms.Label labelBuyVol;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelBuy;
		private System.Windows.Forms.Label labelLotAll;
		private ProgressBar.XpProgressBar progressBarLotBuy;
		private ProgressBar.XpProgressBar progressBarLotSel;
		private System.Windows.Forms.Label labelSell;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelTime1;
		private System.Windows.Forms.Label labelTime2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label labelVolAllVol2;
		private System.Windows.Forms.Label labelSellVol2;
		private System.Windows.Forms.Label labelBuyVol2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label labelBuy2;
		private System.Windows.Forms.Label labelLotAll2;
		private ProgressBar.XpProgressBar progressBarLotBuy2;
		private ProgressBar.XpProgressBar progressBarLotSel2;
		private System.Windows.Forms.Label labelSell2;
		private System.Windows.Forms.Label labelTime3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label labelVolAllVol3;
		private System.Windows.Forms.Label labelSellVol3;
		private System.Windows.Forms.Label labelBuyVol3;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label labelBuy3;
		private System.Windows.Forms.Label labelLotAll3;
		private ProgressBar.XpProgressBar progressBarLotBuy3;
		private ProgressBar.XpProgressBar progressBarLotSel3;
		private System.Windows.Forms.Label labelSell3;
		private ProgressBar.XpProgressBar progressBarLotBuyVol;
		private ProgressBar.XpProgressBar progressBarLotSelVol;
		private ProgressBar.XpProgressBar progressBarLotBuyVol2;
		private ProgressBar.XpProgressBar progressBarLotSelVol2;
		private ProgressBar.XpProgressBar progressBarLotBuyVol3;
		private ProgressBar.XpProgressBar progressBarLotSelVol3;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Copied from the stored settings; when true, the three windows are fixed at 30, 20 and 10
		/// seconds whatever the dialog holds.
		/// </summary>
		public bool Demo;

		/// <summary>
		/// Minimum number of milliseconds between two Output calls; it also picks the worker's
		/// sleep time.
		/// </summary>
		private int RefreshI = 0;

		public FormIndTrio()
		{
			this.ClientSize = new Size(this.Width - 10, this.Height - 36);
			Demo = si.Funds[0].Test;
			// Настройка
			FormNastrSet Dialog = new FormNastrSet();
			Dialog.ID = si.Funds[0].TrioID;
			Dialog.NastOpacity = si.Funds[0].TrioOpacity;
			Dialog.TrioTime1 = si.Funds[0].TrioTime1;
			Dialog.TrioTime2 = si.Funds[0].TrioTime2;
			Dialog.TrioTime3 = si.Funds[0].TrioTime3;
			Dialog.TrioOtsekat = si.Funds[0].TrioOtsekat;
			Dialog.NastOtsekatBig = si.Funds[0].TrioOtsekatBig;
			Dialog.NastOtsekatBigEnabled = si.Funds[0].TrioOtsBig;
			Dialog.IOrub = si.Funds[0].TrioRub;
			Dialog.IOlot = si.Funds[0].TrioLots;
			Dialog.FilterRUB = si.Funds[0].TrioOtsRub;
			Dialog.FilterLot = si.Funds[0].TrioOtsLot;
			Dialog.Triad = si.Funds[0].TrioTriad;
			Dialog.RefreshX = si.Funds[0].TrioRefresh;

			// Only an OK result stores the dialog values and fills the working fields; otherwise
			// exit is set and every field keeps its default, so Opas stays 0.
			if (Dialog.ShowDialog() == DialogResult.OK)
			{
				si.Funds[0].TrioID = Dialog.ID;
				si.Funds[0].TrioTime1 = Dialog.TrioTime1;
				si.Funds[0].TrioTime2 = Dialog.TrioTime2;
				si.Funds[0].TrioTime3 = Dialog.TrioTime3;
				si.Funds[0].TrioOpacity = Dialog.NastOpacity;
				si.Funds[0].TrioOtsekat = Dialog.TrioOtsekat;
				si.Funds[0].TrioOtsekatBig = Dialog.NastOtsekatBig;
				si.Funds[0].TrioOtsBig = Dialog.NastOtsekatBigEnabled;
				si.Funds[0].TrioRub = Dialog.IOrub;
				si.Funds[0].TrioLots = Dialog.IOlot;
				si.Funds[0].TrioOtsRub = Dialog.FilterRUB;
				si.Funds[0].TrioOtsLot = Dialog.FilterLot;
				si.Funds[0].TrioTriad = Dialog.Triad;
				si.Funds[0].TrioRefresh = Dialog.RefreshX;
				SettingsInd.Save(si);

				// Прозрачность окна
				Opas = si.Funds[0].TrioOpacity * 0.01;
				TrioID = Dialog.textBoxID.Text;
				RefreshI = si.Funds[0].TrioRefresh;

				Otsekat = Dialog.TrioOtsekat;
				OtsekatBig = si.Funds[0].TrioOtsekatBig;
				OtsekatBigEnab = si.Funds[0].TrioOtsBig;
				OtsRub = si.Funds[0].TrioOtsRub;
				OtsLot = si.Funds[0].TrioOtsLot;
				NastrRub = si.Funds[0].TrioRub;
				NastrLots = si.Funds[0].TrioLots;
				Triad = si.Funds[0].TrioTriad;

				if (Demo)
				{
					timePeriod = 30;
					timePeriod2 = 20;
					timePeriod3 = 10;
				}
				else
				{
					timePeriod = Dialog.TrioTime1;
					timePeriod2 = Dialog.TrioTime2;
					timePeriod3 = Dialog.TrioTime3;
				}
			}
			else
			{
				exit = true;
			}
			// Opacity starts at 0.5 and the setting adds hundredths to it: a stored TrioOpacity of
			// 30 gives Opas 0.3 and an opacity of 0.8.
			Opacity = 0.5 + Opas;
			// The thread is only created here; it is started after the connection opens, so
			// IndIndex does not run against a closed connection.
			threadDelegate = new ThreadStart(IndIndex);
			thread = new Thread(threadDelegate);

			connectionIndTR = new System.Data.Odbc.OdbcConnection(si.ConnectionString);

			//
			// Необходимый метод для поддержки конструктора
			//
			InitializeComponent();
			// Checked after InitializeComponent so the controls exist, and before the connection
			// is opened, so an ended dialog leaves no thread running and no connection open.
			if (Dialog.end)
			{
				exit = true;
				return;
			}
			this.Text = TrioID.ToString() + "    | Индикатор Сидорова - текущее настроение рынка";
			try
			{
				// If Open throws, the catch below shows the message and the worker is never
				// started, so the window keeps its design-time texts.
				connectionIndTR.Open();

				// A background thread does not keep the process alive after the form's message
				// loop ends.
				thread.IsBackground = true;
				// The window handle exists before the worker starts, so the worker can pass calls
				// to this thread.
				IntPtr handle = this.Handle;
				thread.Start();
			}
			catch
			{
				MessageBox.Show("Ошибка соединения!");
			}
		}

		private void IndIndex()
		{
			// SleepTime is chosen from RefreshI in three bands: below 300 it is 200 ms, from 300
			// to 799 it is 300 ms, and from 800 up it is 400 ms. For example, RefreshI 500 gives a
			// 300 ms pause between polls.
			int SleepTime = 0;
			int LogicTime = 0;
			if (RefreshI < 300)
			{
				SleepTime = 200;
			}
			else if (RefreshI >= 300 && RefreshI < 800)
			{
				SleepTime = 300;
			}
			else if (RefreshI >= 800)
			{
				SleepTime = 400;
			}
			// When the constructor already set exit, the worker skips both loops and goes straight
			// to closing the connection and the form.
			if (!exit)
			{
				while (test)
				{
					// Команда SQL
					System.Data.Odbc.OdbcCommand sqlcommandIndTR;
					// Any row for the security is enough to pass this check, so the reader is read
					// only once.
					sqlcommandIndTR = new System.Data.Odbc.OdbcCommand("select * from " + si.TableSdelki + " where код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connectionIndTR);
					sqlcommandIndTR.Parameters.AddWithValue("@TrioID", TrioID.ToString());
					try
					{
						IDataReader sqlreadTR = sqlcommandIndTR.ExecuteReader();
						if (!sqlreadTR.Read())
						{
							// If the security has no rows yet, the user is asked from the worker
							// thread whether to keep waiting. OK retries after a one-second pause.
							// Anything else closes the connection, posts Close to the UI thread
							// and aborts the worker.
							FormNastrTestQues DialogNTIK = new FormNastrTestQues();
							DialogNTIK.labelNTID.Text = TrioID;
							if (DialogNTIK.ShowDialog() == DialogResult.OK)
							{
								sqlreadTR.Dispose();
								sqlreadTR.Close();
								Thread.Sleep(1000);
								continue;
							}
							else
							{
								sqlreadTR.Dispose();
								sqlreadTR.Close();
								connectionIndTR.Close();
								this.BeginInvoke(new MethodInvoker(this.Close));
								thread.Abort();
								exit = true;
							}
						}
						else
						{
							sqlreadTR.Dispose();
							sqlreadTR.Close();
							// Ends the check loop; test is never set back to true, so the check
							// runs once per form.
							test = false;
						}
					}
					finally
					{
						if (sqlcommandIndTR != null) ((IDisposable)sqlcommandIndTR).Dispose();
					}
				}

				// These labels are set on the UI thread through Invoke; any exception is swallowed so
				// the loop still starts.
				try
				{
					this.Invoke((MethodInvoker)delegate {
					labelTime1.Text = timePeriod.ToString() + " сек";
					labelTime2.Text = timePeriod2.ToString() + " сек";
					labelTime3.Text = timePeriod3.ToString() + " сек";
					});
				}
				catch { }
				// Цикл пока не выключим индикатор
				while (!exit)
				{
					// The work totals are cleared before each pass, so Output starts its sums from
					// zero even if an earlier Output stopped partway through one of its blocks.
					LotSelWork = 0;
					LotBuyWork = 0;
					LotBuyVolWork = 0;
					LotSelVolWork = 0;
					i = 0;
					if (first)
					{
						// max(id) over this security's rows becomes the starting point, and from
						// then on only rows with a greater id are read.
						System.Data.Odbc.OdbcCommand sqlcommandIndTr = new System.Data.Odbc.OdbcCommand("select max(id) from " + si.TableSdelki + " where код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connectionIndTR);
						sqlcommandIndTr.Parameters.AddWithValue("@TrioID", TrioID.ToString());
						try
						{
							// The startup check already found at least one row for this security,
							// so max(id) has a value here.
							id = Convert.ToInt32(sqlcommandIndTr.ExecuteScalar());
						}
						finally
						{
							if (sqlcommandIndTr != null) ((IDisposable)sqlcommandIndTr).Dispose();
						}
						first = false;
					}
					// id is an int concatenated into the SQL text, while the security code goes
					// through the ODBC parameter.
					System.Data.Odbc.OdbcCommand sqlcommand = new System.Data.Odbc.OdbcCommand("select * from " + si.TableSdelki + " where id > " + id + " and код_бумаги = ?", (System.Data.Odbc.OdbcConnection)connectionIndTR);
					sqlcommand.Parameters.AddWithValue("@TrioID", TrioID);
					IDataReader sqlread = null;
					try
					{
						sqlread = sqlcommand.ExecuteReader();
						while (sqlread.Read())
						{
							Sdelka Q = new Sdelka();
							// Columns are read by position: 0 is the id, 1 the trade time, 2 the
							// quantity, 3 the volume and 5 the operation type.
							timeRecive = sqlread.GetDateTime(1);
							Q.kol = sqlread.GetInt32(2);
							Q.vol = sqlread.GetDouble(3);
							Q.oper = sqlread.GetString(5);
							// timeSys stamps when this program read the trade, in seconds since
							// midnight, so 10:00:05 gives 36005. The pruning below uses this
							// stamp, not the trade's own time in Q.time.
							Q.timeSys = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
							Q.time = timeRecive.Hour * 3600 + timeRecive.Minute * 60 + timeRecive.Second;
							// In lot mode the volume is replaced by the quantity, so both the
							// filter and the volume sums then work in lots.
							if (NastrLots) Q.vol = Q.kol;
							if (OtsRub)
							{
								if (OtsekatBigEnab)
								{
									// Both bounds are strict: with Otsekat 10 and OtsekatBig 1000,
									// the values 10 and 1000 are dropped and 11 through 999 are
									// kept.
									if (Q.vol > Otsekat && Q.vol < OtsekatBig)
									{
										if (NastrLots) Q.vol = Q.kol;
										// An accepted trade goes into all three lists, and each
										// list is then trimmed to its own window.
										history.Add(Q);
										history2.Add(Q);
										history3.Add(Q);
									}
								}
								else if (Q.vol > Otsekat)
								{
									if (NastrLots) Q.vol = Q.kol;
									history.Add(Q);
									history2.Add(Q);
									history3.Add(Q);
								}
							}
							else
							{
								if (OtsekatBigEnab)
								{
									// Same strict bounds as above, but tested against the
									// quantity.
									if (Q.kol > Otsekat && Q.kol < OtsekatBig)
									{
										if (NastrLots) Q.vol = Q.kol;
										history.Add(Q);
										history2.Add(Q);
										history3.Add(Q);
									}

								}
								else if (Q.kol > Otsekat)
								{
									if (NastrLots) Q.vol = Q.kol;
									history.Add(Q);
									history2.Add(Q);
									history3.Add(Q);
								}
							}
							// id advances on every row read, filtered or not, so rejected rows are
							// not read again on the next pass; it ends as the id of the last row
							// the reader returned.
							id = sqlread.GetInt32(0);
						}
						sqlread.Dispose();
						sqlread.Close();

						timeSys = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
						timeSync = timeSys;
						i = 0;
						foreach (Sdelka trnn in history)
						{
							// A trade is stale once its arrival second is at or before now minus
							// the window: with timePeriod 30 at 36036, entries stamped 36006 or
							// earlier are counted.
							if (trnn.timeSys <= timeSys - timePeriod) i++;
						}
						// Entries were appended in arrival order, so the stale ones sit at the
						// front of the list, and removing the first i entries drops exactly the
						// counted ones.
						history.RemoveRange(0, i);
						i = 0;
						foreach (Sdelka trnn2 in history2)
						{
							if (trnn2.timeSys <= timeSys - timePeriod2) i++;
						}
						history2.RemoveRange(0, i);
						i = 0;
						foreach (Sdelka trnn3 in history3)
						{
							if (trnn3.timeSys <= timeSys - timePeriod3) i++;
						}
						history3.RemoveRange(0, i);
					}
					catch
					{ }
					finally
					{
						if (sqlread != null) sqlread.Dispose();
						if (sqlcommand != null) ((IDisposable)sqlcommand).Dispose();
					}

					DateTime ti = System.DateTime.Now;

					// Milliseconds since midnight, compared with the moment of the last output.
					LogicTime = (ti.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second) * 1000 + System.DateTime.Now.Millisecond;

					// Output runs only once at least RefreshI milliseconds have passed since the
					// last one: with RefreshI 500 and the last output at 36000000, the next comes
					// when LogicTime reaches 36000500.
					if (LogicTime > (timeSysLA + RefreshI - 1))
					{
						timeSysLA = LogicTime;

						// Вывод на панель
						try
						{
							// Output runs on the UI thread through Invoke. Any exception it throws is
							// swallowed so polling continues.
							this.Invoke(new MethodInvoker(Output));
						}
						catch
						{ }

					}

					// The pause follows every pass, whether or not Output ran.
					System.Threading.Thread.Sleep(SleepTime);
				}
			}

			connectionIndTR.Close();
			this.Close();
			thread.Abort();
		}

		// Вычисляем значения
		private void Output()
		{
				// Invoke blocks the worker until Output returns, so the worker does not change the
				// lists while they are enumerated here. The three try blocks repeat the same steps
				// for history, history2 and history3, each with its own set of controls. An
				// exception in one block skips only the rest of that block.
				try
				{
					if (history.Count > 0)
					{
						// A trade whose operation equals the literal "Купля" counts as a buy and
						// any other value counts as a sell; each trade adds one to a count and its
						// vol to a volume.
						foreach (Sdelka trades in history)
						{
							// Обьем
							if (trades.oper == "Купля")
							{
								LotBuyWork += 1;
								LotBuyVolWork += trades.vol;
							}
							else
							{
								LotSelWork += 1;
								LotSelVolWork += trades.vol;
							}
						}
						LotSel = LotSelWork;
						LotBuy = LotBuyWork;
						// Обьем
						LotBuyVol = LotBuyVolWork;
						LotSelVol = LotSelVolWork;
						if (LotSel == 0 && LotBuy == 0)
						{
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
						else
						{
							if (Triad)
							{
								// ctr.crtr turns the number into the display string returned
								// through result. Each label write here has its own catch, so one
								// failure does not stop the others.
								ctr.crtr(Convert.ToInt64(LotSel), out result);
								try
								{
									labelSell.Text = result;
								}
								catch { }
								ctr.crtr(Convert.ToInt64(LotBuy), out result);
								try
								{
									labelBuy.Text = result;
								}
								catch { }
								ctr.crtr(Convert.ToInt64(LotSel + LotBuy), out result);
								try
								{
									labelLotAll.Text = result;
								}
								catch { }
							}
							else
							{
								try
								{
									labelSell.Text = LotSel.ToString();
									labelBuy.Text = LotBuy.ToString();
									labelLotAll.Text = Convert.ToString(LotSel + LotBuy);
								}
								catch { }
							}
							
							// Shares of sells and buys in percent; the int count is divided by a
							// double, so there is no integer division. With 30 sells and 10 buys,
							// LotSelPer is 30 / 0.4 = 75 and LotBuyPer is 25.
							LotSelPer = LotSel / ((LotSel + LotBuy) * 0.01);
							LotBuyPer = LotBuy / ((LotSel + LotBuy) * 0.01);
							LotSelPerPr = Convert.ToInt32(Math.Round(LotSelPer, 0));
							LotBuyPerPr = Convert.ToInt32(Math.Round(LotBuyPer, 0));
							// Only the larger side's bar is filled, by half the percentage gap, so
							// with PositionMax 50 a 100-point gap fills the bar. With 75 against
							// 25, the sell bar gets position 25 and the text 75%, and the buy bar
							// is cleared. Equal percentages clear both bars.
							if (LotSelPerPr > LotBuyPerPr)
							{
								try
								{
									progressBarLotSel.Position = (LotSelPerPr - LotBuyPerPr) / 2;
									progressBarLotSel.Text = LotSelPerPr.ToString() + "%";
									progressBarLotBuy.Position = 0;
									progressBarLotBuy.Text = "";
								}
								catch { }
							}
							else if (LotSelPerPr < LotBuyPerPr)
							{
								try
								{
									progressBarLotSel.Position = 0;
									progressBarLotSel.Text = "";
									progressBarLotBuy.Position = (LotBuyPerPr - LotSelPerPr) / 2;
									progressBarLotBuy.Text = LotBuyPerPr.ToString() + "%";
								}
								catch { }
							}
							else if (LotSelPerPr == LotBuyPerPr)
							{
								try
								{
									progressBarLotSel.Position = 0;
									progressBarLotSel.Text = "";
									progressBarLotBuy.Position = 0;
									progressBarLotBuy.Text = "";
								}
								catch { }
							}
							if (Triad)
							{
								try
								{
									ctr.crtr(Convert.ToInt64(LotBuyVol), out result);
									labelBuyVol.Text = result;
									ctr.crtr(Convert.ToInt64(LotSelVol), out result);
									labelSellVol.Text = result;
									ctr.crtr(Convert.ToInt64(LotSelVol + LotBuyVol), out result);
									labelVolAllVol.Text = result;
								}
								catch { }
							}
							else
							{
								try
								{
									// Without Triad the volumes are rounded to whole units before
									// display.
									labelBuyVol.Text = Convert.ToString(Math.Round(LotBuyVol, 0));
									labelSellVol.Text = Convert.ToString(Math.Round(LotSelVol, 0));
									labelVolAllVol.Text = Convert.ToString(Math.Round(LotSelVol + LotBuyVol, 0));
								}
								catch { }
							}

							// Same split, by volume. If both volume sums are 0, the division gives
							// NaN and Convert.ToInt32 throws, so the catch skips the volume bars
							// and the reset of the work totals for this block.
							LotSelVolPer = LotSelVol / ((LotSelVol + LotBuyVol) * 0.01);
							LotBuyVolPer = LotBuyVol / ((LotSelVol + LotBuyVol) * 0.01);
							LotSelPerVolPr = Convert.ToInt32(Math.Round(LotSelVolPer, 0));
							LotBuyPerVolPr = Convert.ToInt32(Math.Round(LotBuyVolPer, 0));
							if (LotSelPerVolPr > LotBuyPerVolPr)
							{
								try
								{
									progressBarLotSelVol.Position = (LotSelPerVolPr - LotBuyPerVolPr) / 2;
									progressBarLotSelVol.Text = LotSelPerVolPr.ToString() + "%";
									progressBarLotBuyVol.Position = 0;
									progressBarLotBuyVol.Text = "";
								}
								catch { }
							}
							else if (LotSelPerVolPr < LotBuyPerVolPr)
							{
								try
								{
									progressBarLotBuyVol.Position = (LotBuyPerVolPr - LotSelPerVolPr) / 2;
									progressBarLotBuyVol.Text = LotBuyPerVolPr.ToString() + "%";
									progressBarLotSelVol.Position = 0;
									progressBarLotSelVol.Text = "";
								}
								catch { }
							}
							else if (LotSelPerVolPr == LotBuyPerVolPr)
							{
								try
								{
									progressBarLotSelVol.Position = 0;
									progressBarLotSelVol.Text = "";
									progressBarLotBuyVol.Position = 0;
									progressBarLotBuyVol.Text = "";
								}
								catch { }
							}
						}

					}
					else
					{
						// Вывод на панель
						try
						{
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
						catch { }

					}

					// Clearing the work totals here keeps the next block's sums from starting on
					// top of this block's sums.
					LotSelWork = 0;
					LotBuyWork = 0;
					LotBuyVolWork = 0;
					LotSelVolWork = 0;
				}
				catch { }
				try
				{
					// Second window: the same steps as the first block, fed from history2 and
					// drawn on the controls ending in 2. All its writes share one catch, so a
					// failure stops the rest of the block.
					if (history2.Count > 0)
					{
						foreach (Sdelka trades in history2)
						{
							// Обьем
							if (trades.oper == "Купля")
							{
								LotBuyWork += 1;
								LotBuyVolWork += trades.vol;
							}
							else
							{
								LotSelWork += 1;
								LotSelVolWork += trades.vol;
							}
						}
						LotSel = LotSelWork;
						LotBuy = LotBuyWork;
						// Обьем
						LotBuyVol = LotBuyVolWork;
						LotSelVol = LotSelVolWork;
						if (LotSel == 0 && LotBuy == 0)
						{
							progressBarLotSelVol2.Position = 0;
							progressBarLotBuyVol2.Position = 0;
							progressBarLotSelVol2.Text = "";
							progressBarLotBuyVol2.Text = "";
							progressBarLotSel2.Position = 0;
							progressBarLotBuy2.Position = 0;
							progressBarLotSel2.Text = "";
							progressBarLotBuy2.Text = "";
							labelSell2.Text = "0";
							labelSellVol2.Text = "0";
							labelBuy2.Text = "0";
							labelBuyVol2.Text = "0";
							labelLotAll2.Text = "0";
							labelVolAllVol2.Text = "0";
						}
						else
						{
							if (Triad)
							{
								ctr.crtr(Convert.ToInt64(LotSel), out result);
								labelSell2.Text = result;
								ctr.crtr(Convert.ToInt64(LotBuy), out result);
								labelBuy2.Text = result;
								ctr.crtr(Convert.ToInt64(LotSel + LotBuy), out result);
								labelLotAll2.Text = result;
							}
							else
							{
								labelSell2.Text = LotSel.ToString();
								labelBuy2.Text = LotBuy.ToString();
								labelLotAll2.Text = Convert.ToString(LotSel + LotBuy);
							}
							LotSelPer = LotSel / ((LotSel + LotBuy) * 0.01);
							LotBuyPer = LotBuy / ((LotSel + LotBuy) * 0.01);
							LotSelPerPr = Convert.ToInt32(Math.Round(LotSelPer, 0));
							LotBuyPerPr = Convert.ToInt32(Math.Round(LotBuyPer, 0));
							if (LotSelPerPr > LotBuyPerPr)
							{
								progressBarLotSel2.Position = (LotSelPerPr - LotBuyPerPr) / 2;
								progressBarLotSel2.Text = LotSelPerPr.ToString() + "%";
								progressBarLotBuy2.Position = 0;
								progressBarLotBuy2.Text = "";
							}
							else if (LotSelPerPr < LotBuyPerPr)
							{
								progressBarLotSel2.Position = 0;
								progressBarLotSel2.Text = "";
								progressBarLotBuy2.Position = (LotBuyPerPr - LotSelPerPr) / 2;
								progressBarLotBuy2.Text = LotBuyPerPr.ToString() + "%";
							}
							else if (LotSelPerPr == LotBuyPerPr)
							{
								progressBarLotSel2.Position = 0;
								progressBarLotSel2.Text = "";
								progressBarLotBuy2.Position = 0;
								progressBarLotBuy2.Text = "";
							}
							if (Triad)
							{
								ctr.crtr(Convert.ToInt64(LotBuyVol), out result);
								labelBuyVol2.Text = result;
								ctr.crtr(Convert.ToInt64(LotSelVol), out result);
								labelSellVol2.Text = result;
								ctr.crtr(Convert.ToInt64(LotSelVol + LotBuyVol), out result);
								labelVolAllVol2.Text = result;
							}
							else
							{
								labelBuyVol2.Text = Convert.ToString(Math.Round(LotBuyVol, 0));
								labelSellVol2.Text = Convert.ToString(Math.Round(LotSelVol, 0));
								labelVolAllVol2.Text = Convert.ToString(Math.Round(LotSelVol + LotBuyVol, 0));
							}
							LotSelVolPer = LotSelVol / ((LotSelVol + LotBuyVol) * 0.01);
							LotBuyVolPer = LotBuyVol / ((LotSelVol + LotBuyVol) * 0.01);
							LotSelPerVolPr = Convert.ToInt32(Math.Round(LotSelVolPer, 0));
							LotBuyPerVolPr = Convert.ToInt32(Math.Round(LotBuyVolPer, 0));
							if (LotSelPerVolPr > LotBuyPerVolPr)
							{
								progressBarLotSelVol2.Position = (LotSelPerVolPr - LotBuyPerVolPr) / 2;
								progressBarLotSelVol2.Text = LotSelPerVolPr.ToString() + "%";
								progressBarLotBuyVol2.Position = 0;
								progressBarLotBuyVol2.Text = "";
							}
							else if (LotSelPerVolPr < LotBuyPerVolPr)
							{
								progressBarLotBuyVol2.Position = (LotBuyPerVolPr - LotSelPerVolPr) / 2;
								progressBarLotBuyVol2.Text = LotBuyPerVolPr.ToString() + "%";
								progressBarLotSelVol2.Position = 0;
								progressBarLotSelVol2.Text = "";
							}
							else if (LotSelPerVolPr == LotBuyPerVolPr)
							{
								progressBarLotSelVol2.Position = 0;
								progressBarLotSelVol2.Text = "";
								progressBarLotBuyVol2.Position = 0;
								progressBarLotBuyVol2.Text = "";
							}
						}

					}
					else
					{
						// Вывод на панель
						progressBarLotSelVol2.Position = 0;
						progressBarLotBuyVol2.Position = 0;
						progressBarLotSelVol2.Text = "";
						progressBarLotBuyVol2.Text = "";
						progressBarLotSel2.Position = 0;
						progressBarLotBuy2.Position = 0;
						progressBarLotSel2.Text = "";
						progressBarLotBuy2.Text = "";
						labelSell2.Text = "0";
						labelSellVol2.Text = "0";
						labelBuy2.Text = "0";
						labelBuyVol2.Text = "0";
						labelLotAll2.Text = "0";
						labelVolAllVol2.Text = "0";

					}
					LotSelWork = 0;
					LotBuyWork = 0;
					LotBuyVolWork = 0;
					LotSelVolWork = 0;
				}
				catch { }
				try
				{
					// Third window: the same steps, fed from history3 and drawn on the controls
					// ending in 3.
					if (history3.Count > 0)
					{
						foreach (Sdelka trades in history3)
						{
							// Обьем
							if (trades.oper == "Купля")
							{
								LotBuyWork += 1;
								LotBuyVolWork += trades.vol;
							}
							else
							{
								LotSelWork += 1;
								LotSelVolWork += trades.vol;
							}
						}
						LotSel = LotSelWork;
						LotBuy = LotBuyWork;
						// Обьем
						LotBuyVol = LotBuyVolWork;
						LotSelVol = LotSelVolWork;
						if (LotSel == 0 && LotBuy == 0)
						{
							progressBarLotSelVol3.Position = 0;
							progressBarLotBuyVol3.Position = 0;
							progressBarLotSelVol3.Text = "";
							progressBarLotBuyVol3.Text = "";
							progressBarLotSel3.Position = 0;
							progressBarLotBuy3.Position = 0;
							progressBarLotSel3.Text = "";
							progressBarLotBuy3.Text = "";
							labelSell3.Text = "0";
							labelSellVol3.Text = "0";
							labelBuy3.Text = "0";
							labelBuyVol3.Text = "0";
							labelLotAll3.Text = "0";
							labelVolAllVol3.Text = "0";
						}
						else
						{
							if (Triad)
							{
								ctr.crtr(Convert.ToInt64(LotSel), out result);
								labelSell3.Text = result;
								ctr.crtr(Convert.ToInt64(LotBuy), out result);
								labelBuy3.Text = result;
								ctr.crtr(Convert.ToInt64(LotSel + LotBuy), out result);
								labelLotAll3.Text = result;
							}
							else
							{
								labelSell3.Text = LotSel.ToString();
								labelBuy3.Text = LotBuy.ToString();
								labelLotAll3.Text = Convert.ToString(LotSel + LotBuy);
							}
							LotSelPer = LotSel / ((LotSel + LotBuy) * 0.01);
							LotBuyPer = LotBuy / ((LotSel + LotBuy) * 0.01);
							LotSelPerPr = Convert.ToInt32(Math.Round(LotSelPer, 0));
							LotBuyPerPr = Convert.ToInt32(Math.Round(LotBuyPer, 0));
							if (LotSelPerPr > LotBuyPerPr)
							{
								progressBarLotSel3.Position = (LotSelPerPr - LotBuyPerPr) / 2;
								progressBarLotSel3.Text = LotSelPerPr.ToString() + "%";
								progressBarLotBuy3.Position = 0;
								progressBarLotBuy3.Text = "";
							}
							else if (LotSelPerPr < LotBuyPerPr)
							{
								progressBarLotSel3.Position = 0;
								progressBarLotSel3.Text = "";
								progressBarLotBuy3.Position = (LotBuyPerPr - LotSelPerPr) / 2;
								progressBarLotBuy3.Text = LotBuyPerPr.ToString() + "%";
							}
							else if (LotSelPerPr == LotBuyPerPr)
							{
								progressBarLotSel3.Position = 0;
								progressBarLotSel3.Text = "";
								progressBarLotBuy3.Position = 0;
								progressBarLotBuy3.Text = "";
							}
							if (Triad)
							{
								ctr.crtr(Convert.ToInt64(LotBuyVol), out result);
								labelBuyVol3.Text = result;
								ctr.crtr(Convert.ToInt64(LotSelVol), out result);
								labelSellVol3.Text = result;
								ctr.crtr(Convert.ToInt64(LotSelVol + LotBuyVol), out result);
								labelVolAllVol3.Text = result;
							}
							else
							{
								labelBuyVol3.Text = Convert.ToString(Math.Round(LotBuyVol, 0));
								labelSellVol3.Text = Convert.ToString(Math.Round(LotSelVol, 0));
								labelVolAllVol3.Text = Convert.ToString(Math.Round(LotSelVol + LotBuyVol, 0));
							}
							LotSelVolPer = LotSelVol / ((LotSelVol + LotBuyVol) * 0.01);
							LotBuyVolPer = LotBuyVol / ((LotSelVol + LotBuyVol) * 0.01);
							LotSelPerVolPr = Convert.ToInt32(Math.Round(LotSelVolPer, 0));
							LotBuyPerVolPr = Convert.ToInt32(Math.Round(LotBuyVolPer, 0));
							if (LotSelPerVolPr > LotBuyPerVolPr)
							{ 
								progressBarLotSelVol3.Position = (LotSelPerVolPr - LotBuyPerVolPr) / 2;
								progressBarLotSelVol3.Text = LotSelPerVolPr.ToString() + "%";
								progressBarLotBuyVol3.Position = 0;
								progressBarLotBuyVol3.Text = "";
							}
							else if (LotSelPerVolPr < LotBuyPerVolPr)
							{
								progressBarLotBuyVol3.Position = (LotBuyPerVolPr - LotSelPerVolPr) / 2;
								progressBarLotBuyVol3.Text = LotBuyPerVolPr.ToString() + "%";
								progressBarLotSelVol3.Position = 0;
								progressBarLotSelVol3.Text = "";
							}
							else if (LotSelPerVolPr == LotBuyPerVolPr)
							{
								progressBarLotSelVol3.Position = 0;
								progressBarLotSelVol3.Text = "";
								progressBarLotBuyVol3.Position = 0;
								progressBarLotBuyVol3.Text = "";
							}
						}

					}
					else
					{
						// Вывод на панель
						progressBarLotSelVol3.Position = 0;
						progressBarLotBuyVol3.Position = 0;
						progressBarLotSelVol3.Text = "";
						progressBarLotBuyVol3.Text = "";
						progressBarLotSel3.Position = 0;
						progressBarLotBuy3.Position = 0;
						progressBarLotSel3.Text = "";
						progressBarLotBuy3.Text = "";
						labelSell3.Text = "0";
						labelSellVol3.Text = "0";
						labelBuy3.Text = "0";
						labelBuyVol3.Text = "0";
						labelLotAll3.Text = "0";
						labelVolAllVol3.Text = "0";
					}
					LotSelWork = 0;
					LotBuyWork = 0;
					LotBuyVolWork = 0;
					LotSelVolWork = 0;
				}
				catch { }
		}

		
		#region Работа с окном

		/// <summary>
		/// Disposes the designer's components container when called from Dispose(); the worker and
		/// the connection are stopped in FormClosing instead.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Закрытие формы
		// Сохранение координат на закрытии
		private void FormIndTrio_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Saves the window position for the next start, then aborts the worker and closes the
			// connection once the worker has stopped.
			si.Funds[0].TrioXpoint = this.Location.X;
			si.Funds[0].TrioYpoint = this.Location.Y;
			SettingsInd.Save(si);
			thread.Abort();
			if (thread.IsAlive) thread.Join();
			connectionIndTR.Close();
		}
		#endregion

		// Выключаем индикатор
		private void FormIndTrio_Activated(object sender, EventArgs e)
		{
			// Activated fires when the form is shown, so a form whose settings were cancelled
			// closes as soon as it appears.
			if (exit)
			{
				// Закрываем форму
				this.Close();
			}
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.labelVolAllVol = new System.Windows.Forms.Label();
			this.labelSellVol = new System.Windows.Forms.Label();
			this.labelBuyVol = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelBuy = new System.Windows.Forms.Label();
			this.progressBarLotBuy = new ProgressBar.XpProgressBar();
			this.labelLotAll = new System.Windows.Forms.Label();
			this.progressBarLotSel = new ProgressBar.XpProgressBar();
			this.labelSell = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelTime1 = new System.Windows.Forms.Label();
			this.labelTime2 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.progressBarLotBuyVol2 = new ProgressBar.XpProgressBar();
			this.progressBarLotSelVol2 = new ProgressBar.XpProgressBar();
			this.labelVolAllVol2 = new System.Windows.Forms.Label();
			this.labelSellVol2 = new System.Windows.Forms.Label();
			this.labelBuyVol2 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.progressBarLotBuy2 = new ProgressBar.XpProgressBar();
			this.labelBuy2 = new System.Windows.Forms.Label();
			this.progressBarLotSel2 = new ProgressBar.XpProgressBar();
			this.labelLotAll2 = new System.Windows.Forms.Label();
			this.labelSell2 = new System.Windows.Forms.Label();
			this.labelTime3 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.progressBarLotBuyVol3 = new ProgressBar.XpProgressBar();
			this.progressBarLotSelVol3 = new ProgressBar.XpProgressBar();
			this.labelVolAllVol3 = new System.Windows.Forms.Label();
			this.labelSellVol3 = new System.Windows.Forms.Label();
			this.labelBuyVol3 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.progressBarLotBuy3 = new ProgressBar.XpProgressBar();
			this.progressBarLotSel3 = new ProgressBar.XpProgressBar();
			this.labelBuy3 = new System.Windows.Forms.Label();
			this.labelLotAll3 = new System.Windows.Forms.Label();
			this.labelSell3 = new System.Windows.Forms.Label();
			this.progressBarLotBuyVol = new ProgressBar.XpProgressBar();
			this.progressBarLotSelVol = new ProgressBar.XpProgressBar();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.labelVolAllVol);
			this.groupBox2.Controls.Add(this.labelSellVol);
			this.groupBox2.Controls.Add(this.labelBuyVol);
			this.groupBox2.Location = new System.Drawing.Point(3, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(504, 42);
			this.groupBox2.TabIndex = 79;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Объем";
			// 
			// labelVolAllVol
			// 
			this.labelVolAllVol.AutoSize = true;
			this.labelVolAllVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelVolAllVol.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelVolAllVol.Location = new System.Drawing.Point(215, 28);
			this.labelVolAllVol.Name = "labelVolAllVol";
			this.labelVolAllVol.Size = new System.Drawing.Size(42, 13);
			this.labelVolAllVol.TabIndex = 71;
			this.labelVolAllVol.Text = "Всего";
			// 
			// labelSellVol
			// 
			this.labelSellVol.AutoSize = true;
			this.labelSellVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSellVol.ForeColor = System.Drawing.Color.Red;
			this.labelSellVol.Location = new System.Drawing.Point(3, 28);
			this.labelSellVol.Name = "labelSellVol";
			this.labelSellVol.Size = new System.Drawing.Size(60, 13);
			this.labelSellVol.TabIndex = 67;
			this.labelSellVol.Text = "Продажа";
			//
			// labelBuyVol
			//
			this.labelBuyVol.AutoSize = true;
			this.labelBuyVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelBuyVol.ForeColor = System.Drawing.Color.LimeGreen;
			this.labelBuyVol.Location = new System.Drawing.Point(383, 28);
			this.labelBuyVol.Name = "labelBuyVol";
			this.labelBuyVol.Size = new System.Drawing.Size(57, 13);
			this.labelBuyVol.TabIndex = 68;
			this.labelBuyVol.Text = "Покупка";
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.labelBuy);
			this.groupBox1.Controls.Add(this.progressBarLotBuy);
			this.groupBox1.Controls.Add(this.labelLotAll);
			this.groupBox1.Controls.Add(this.progressBarLotSel);
			this.groupBox1.Controls.Add(this.labelSell);
			this.groupBox1.Location = new System.Drawing.Point(3, 49);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(504, 42);
			this.groupBox1.TabIndex = 78;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сделки";
			// 
			// labelBuy
			// 
			this.labelBuy.AutoSize = true;
			this.labelBuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelBuy.ForeColor = System.Drawing.Color.LimeGreen;
			this.labelBuy.Location = new System.Drawing.Point(383, 28);
			this.labelBuy.Name = "labelBuy";
			this.labelBuy.Size = new System.Drawing.Size(57, 13);
			this.labelBuy.TabIndex = 78;
			this.labelBuy.Text = "Покупка";
			// 
			// progressBarLotBuy
			// 
			this.progressBarLotBuy.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotBuy.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
			this.progressBarLotBuy.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
			this.progressBarLotBuy.ColorText = System.Drawing.Color.Black;
			this.progressBarLotBuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotBuy.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotBuy.Location = new System.Drawing.Point(253, 13);
			this.progressBarLotBuy.Name = "progressBarLotBuy";
			this.progressBarLotBuy.Position = 0;
			this.progressBarLotBuy.PositionMax = 50;
			this.progressBarLotBuy.PositionMin = 0;
			this.progressBarLotBuy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotBuy.RightToLeftLayout = false;
			this.progressBarLotBuy.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotBuy.SteepDistance = ((byte)(0));
			this.progressBarLotBuy.SteepWidth = ((byte)(1));
			this.progressBarLotBuy.TabIndex = 89;
			this.progressBarLotBuy.TabStop = false;
			this.progressBarLotBuy.Text = "xpProgressBar2";
			this.progressBarLotBuy.TextShadow = false;
			// 
			// labelLotAll
			// 
			this.labelLotAll.AutoSize = true;
			this.labelLotAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelLotAll.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelLotAll.Location = new System.Drawing.Point(215, 28);
			this.labelLotAll.Name = "labelLotAll";
			this.labelLotAll.Size = new System.Drawing.Size(42, 13);
			this.labelLotAll.TabIndex = 70;
			this.labelLotAll.Text = "Всего";
			// 
			// progressBarLotSel
			// 
			this.progressBarLotSel.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotSel.ColorBarBorder = System.Drawing.Color.Brown;
			this.progressBarLotSel.ColorBarCenter = System.Drawing.Color.LightSalmon;
			this.progressBarLotSel.ColorText = System.Drawing.SystemColors.ControlText;
			this.progressBarLotSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotSel.ForeColor = System.Drawing.SystemColors.InfoText;
			this.progressBarLotSel.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotSel.Location = new System.Drawing.Point(3, 13);
			this.progressBarLotSel.Name = "progressBarLotSel";
			this.progressBarLotSel.Position = 0;
			this.progressBarLotSel.PositionMax = 50;
			this.progressBarLotSel.PositionMin = 0;
			this.progressBarLotSel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotSel.RightToLeftLayout = true;
			this.progressBarLotSel.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotSel.SteepDistance = ((byte)(0));
			this.progressBarLotSel.SteepWidth = ((byte)(1));
			this.progressBarLotSel.TabIndex = 90;
			this.progressBarLotSel.TabStop = false;
			this.progressBarLotSel.Text = "xpProgressBar1";
			this.progressBarLotSel.TextShadow = false;
			// 
			// labelSell
			// 
			this.labelSell.AutoSize = true;
			this.labelSell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSell.ForeColor = System.Drawing.Color.Red;
			this.labelSell.Location = new System.Drawing.Point(6, 28);
			this.labelSell.Name = "labelSell";
			this.labelSell.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelSell.Size = new System.Drawing.Size(60, 13);
			this.labelSell.TabIndex = 59;
			this.labelSell.Text = "Продажа";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label5.Location = new System.Drawing.Point(0, 278);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 13);
			this.label5.TabIndex = 77;
			this.label5.Text = "Продажа";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label3.Location = new System.Drawing.Point(459, 278);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 76;
			this.label3.Text = "Покупка";
			// 
			// labelTime1
			// 
			this.labelTime1.AutoSize = true;
			this.labelTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTime1.Location = new System.Drawing.Point(238, 0);
			this.labelTime1.Name = "labelTime1";
			this.labelTime1.Size = new System.Drawing.Size(41, 13);
			this.labelTime1.TabIndex = 80;
			this.labelTime1.Text = "Time1";
			this.labelTime1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTime2
			// 
			this.labelTime2.AutoSize = true;
			this.labelTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTime2.Location = new System.Drawing.Point(238, 92);
			this.labelTime2.Name = "labelTime2";
			this.labelTime2.Size = new System.Drawing.Size(41, 13);
			this.labelTime2.TabIndex = 83;
			this.labelTime2.Text = "Time2";
			this.labelTime2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.progressBarLotBuyVol2);
			this.groupBox3.Controls.Add(this.progressBarLotSelVol2);
			this.groupBox3.Controls.Add(this.labelVolAllVol2);
			this.groupBox3.Controls.Add(this.labelSellVol2);
			this.groupBox3.Controls.Add(this.labelBuyVol2);
			this.groupBox3.Location = new System.Drawing.Point(3, 100);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(504, 42);
			this.groupBox3.TabIndex = 82;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Объем";
			// 
			// progressBarLotBuyVol2
			// 
			this.progressBarLotBuyVol2.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotBuyVol2.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
			this.progressBarLotBuyVol2.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
			this.progressBarLotBuyVol2.ColorText = System.Drawing.Color.Black;
			this.progressBarLotBuyVol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotBuyVol2.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotBuyVol2.Location = new System.Drawing.Point(253, 14);
			this.progressBarLotBuyVol2.Name = "progressBarLotBuyVol2";
			this.progressBarLotBuyVol2.Position = 0;
			this.progressBarLotBuyVol2.PositionMax = 50;
			this.progressBarLotBuyVol2.PositionMin = 0;
			this.progressBarLotBuyVol2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotBuyVol2.RightToLeftLayout = false;
			this.progressBarLotBuyVol2.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotBuyVol2.SteepDistance = ((byte)(0));
			this.progressBarLotBuyVol2.SteepWidth = ((byte)(1));
			this.progressBarLotBuyVol2.TabIndex = 79;
			this.progressBarLotBuyVol2.TabStop = false;
			this.progressBarLotBuyVol2.Text = "xpProgressBar2";
			this.progressBarLotBuyVol2.TextShadow = false;
			// 
			// progressBarLotSelVol2
			// 
			this.progressBarLotSelVol2.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotSelVol2.ColorBarBorder = System.Drawing.Color.Brown;
			this.progressBarLotSelVol2.ColorBarCenter = System.Drawing.Color.LightSalmon;
			this.progressBarLotSelVol2.ColorText = System.Drawing.SystemColors.ControlText;
			this.progressBarLotSelVol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotSelVol2.ForeColor = System.Drawing.SystemColors.InfoText;
			this.progressBarLotSelVol2.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotSelVol2.Location = new System.Drawing.Point(3, 14);
			this.progressBarLotSelVol2.Name = "progressBarLotSelVol2";
			this.progressBarLotSelVol2.Position = 0;
			this.progressBarLotSelVol2.PositionMax = 50;
			this.progressBarLotSelVol2.PositionMin = 0;
			this.progressBarLotSelVol2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotSelVol2.RightToLeftLayout = true;
			this.progressBarLotSelVol2.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotSelVol2.SteepDistance = ((byte)(0));
			this.progressBarLotSelVol2.SteepWidth = ((byte)(1));
			this.progressBarLotSelVol2.TabIndex = 78;
			this.progressBarLotSelVol2.TabStop = false;
			this.progressBarLotSelVol2.Text = "xpProgressBar1";
			this.progressBarLotSelVol2.TextShadow = false;
			// 
			// labelVolAllVol2
			// 
			this.labelVolAllVol2.AutoSize = true;
			this.labelVolAllVol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelVolAllVol2.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelVolAllVol2.Location = new System.Drawing.Point(215, 28);
			this.labelVolAllVol2.Name = "labelVolAllVol2";
			this.labelVolAllVol2.Size = new System.Drawing.Size(42, 13);
			this.labelVolAllVol2.TabIndex = 71;
			this.labelVolAllVol2.Text = "Всего";
			// 
			// labelSellVol2
			// 
			this.labelSellVol2.AutoSize = true;
			this.labelSellVol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSellVol2.ForeColor = System.Drawing.Color.Red;
			this.labelSellVol2.Location = new System.Drawing.Point(3, 28);
			this.labelSellVol2.Name = "labelSellVol2";
			this.labelSellVol2.Size = new System.Drawing.Size(60, 13);
			this.labelSellVol2.TabIndex = 67;
			this.labelSellVol2.Text = "Продажа";
			// 
			// labelBuyVol2
			// 
			this.labelBuyVol2.AutoSize = true;
			this.labelBuyVol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelBuyVol2.ForeColor = System.Drawing.Color.LimeGreen;
			this.labelBuyVol2.Location = new System.Drawing.Point(383, 28);
			this.labelBuyVol2.Name = "labelBuyVol2";
			this.labelBuyVol2.Size = new System.Drawing.Size(57, 13);
			this.labelBuyVol2.TabIndex = 68;
			this.labelBuyVol2.Text = "Покупка";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.progressBarLotBuy2);
			this.groupBox4.Controls.Add(this.labelBuy2);
			this.groupBox4.Controls.Add(this.progressBarLotSel2);
			this.groupBox4.Controls.Add(this.labelLotAll2);
			this.groupBox4.Controls.Add(this.labelSell2);
			this.groupBox4.Location = new System.Drawing.Point(3, 142);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(504, 42);
			this.groupBox4.TabIndex = 81;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Сделки";
			// 
			// progressBarLotBuy2
			// 
			this.progressBarLotBuy2.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotBuy2.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
			this.progressBarLotBuy2.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
			this.progressBarLotBuy2.ColorText = System.Drawing.Color.Black;
			this.progressBarLotBuy2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotBuy2.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotBuy2.Location = new System.Drawing.Point(254, 14);
			this.progressBarLotBuy2.Name = "progressBarLotBuy2";
			this.progressBarLotBuy2.Position = 0;
			this.progressBarLotBuy2.PositionMax = 50;
			this.progressBarLotBuy2.PositionMin = 0;
			this.progressBarLotBuy2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotBuy2.RightToLeftLayout = false;
			this.progressBarLotBuy2.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotBuy2.SteepDistance = ((byte)(0));
			this.progressBarLotBuy2.SteepWidth = ((byte)(1));
			this.progressBarLotBuy2.TabIndex = 81;
			this.progressBarLotBuy2.TabStop = false;
			this.progressBarLotBuy2.Text = "xpProgressBar2";
			this.progressBarLotBuy2.TextShadow = false;
			// 
			// labelBuy2
			// 
			this.labelBuy2.AutoSize = true;
			this.labelBuy2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelBuy2.ForeColor = System.Drawing.Color.LimeGreen;
			this.labelBuy2.Location = new System.Drawing.Point(383, 28);
			this.labelBuy2.Name = "labelBuy2";
			this.labelBuy2.Size = new System.Drawing.Size(57, 13);
			this.labelBuy2.TabIndex = 78;
			this.labelBuy2.Text = "Покупка";
			// 
			// progressBarLotSel2
			// 
			this.progressBarLotSel2.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotSel2.ColorBarBorder = System.Drawing.Color.Brown;
			this.progressBarLotSel2.ColorBarCenter = System.Drawing.Color.LightSalmon;
			this.progressBarLotSel2.ColorText = System.Drawing.SystemColors.ControlText;
			this.progressBarLotSel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotSel2.ForeColor = System.Drawing.SystemColors.InfoText;
			this.progressBarLotSel2.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotSel2.Location = new System.Drawing.Point(4, 14);
			this.progressBarLotSel2.Name = "progressBarLotSel2";
			this.progressBarLotSel2.Position = 0;
			this.progressBarLotSel2.PositionMax = 50;
			this.progressBarLotSel2.PositionMin = 0;
			this.progressBarLotSel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotSel2.RightToLeftLayout = true;
			this.progressBarLotSel2.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotSel2.SteepDistance = ((byte)(0));
			this.progressBarLotSel2.SteepWidth = ((byte)(1));
			this.progressBarLotSel2.TabIndex = 80;
			this.progressBarLotSel2.TabStop = false;
			this.progressBarLotSel2.Text = "xpProgressBar1";
			this.progressBarLotSel2.TextShadow = false;
			// 
			// labelLotAll2
			// 
			this.labelLotAll2.AutoSize = true;
			this.labelLotAll2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelLotAll2.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelLotAll2.Location = new System.Drawing.Point(215, 28);
			this.labelLotAll2.Name = "labelLotAll2";
			this.labelLotAll2.Size = new System.Drawing.Size(42, 13);
			this.labelLotAll2.TabIndex = 70;
			this.labelLotAll2.Text = "Всего";
			// 
			// labelSell2
			// 
			this.labelSell2.AutoSize = true;
			this.labelSell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSell2.ForeColor = System.Drawing.Color.Red;
			this.labelSell2.Location = new System.Drawing.Point(6, 28);
			this.labelSell2.Name = "labelSell2";
			this.labelSell2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelSell2.Size = new System.Drawing.Size(60, 13);
			this.labelSell2.TabIndex = 59;
			this.labelSell2.Text = "Продажа";
			// 
			// labelTime3
			// 
			this.labelTime3.AutoSize = true;
			this.labelTime3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTime3.Location = new System.Drawing.Point(238, 185);
			this.labelTime3.Name = "labelTime3";
			this.labelTime3.Size = new System.Drawing.Size(41, 13);
			this.labelTime3.TabIndex = 86;
			this.labelTime3.Text = "Time3";
			this.labelTime3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.progressBarLotBuyVol3);
			this.groupBox5.Controls.Add(this.progressBarLotSelVol3);
			this.groupBox5.Controls.Add(this.labelVolAllVol3);
			this.groupBox5.Controls.Add(this.labelSellVol3);
			this.groupBox5.Controls.Add(this.labelBuyVol3);
			this.groupBox5.Location = new System.Drawing.Point(3, 195);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(504, 42);
			this.groupBox5.TabIndex = 85;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Объем";
			// 
			// progressBarLotBuyVol3
			// 
			this.progressBarLotBuyVol3.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotBuyVol3.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
			this.progressBarLotBuyVol3.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
			this.progressBarLotBuyVol3.ColorText = System.Drawing.Color.Black;
			this.progressBarLotBuyVol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotBuyVol3.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotBuyVol3.Location = new System.Drawing.Point(253, 14);
			this.progressBarLotBuyVol3.Name = "progressBarLotBuyVol3";
			this.progressBarLotBuyVol3.Position = 0;
			this.progressBarLotBuyVol3.PositionMax = 50;
			this.progressBarLotBuyVol3.PositionMin = 0;
			this.progressBarLotBuyVol3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotBuyVol3.RightToLeftLayout = false;
			this.progressBarLotBuyVol3.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotBuyVol3.SteepDistance = ((byte)(0));
			this.progressBarLotBuyVol3.SteepWidth = ((byte)(1));
			this.progressBarLotBuyVol3.TabIndex = 81;
			this.progressBarLotBuyVol3.TabStop = false;
			this.progressBarLotBuyVol3.Text = "xpProgressBar2";
			this.progressBarLotBuyVol3.TextShadow = false;
			// 
			// progressBarLotSelVol3
			// 
			this.progressBarLotSelVol3.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotSelVol3.ColorBarBorder = System.Drawing.Color.Brown;
			this.progressBarLotSelVol3.ColorBarCenter = System.Drawing.Color.LightSalmon;
			this.progressBarLotSelVol3.ColorText = System.Drawing.SystemColors.ControlText;
			this.progressBarLotSelVol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotSelVol3.ForeColor = System.Drawing.SystemColors.InfoText;
			this.progressBarLotSelVol3.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotSelVol3.Location = new System.Drawing.Point(3, 14);
			this.progressBarLotSelVol3.Name = "progressBarLotSelVol3";
			this.progressBarLotSelVol3.Position = 0;
			this.progressBarLotSelVol3.PositionMax = 50;
			this.progressBarLotSelVol3.PositionMin = 0;
			this.progressBarLotSelVol3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotSelVol3.RightToLeftLayout = true;
			this.progressBarLotSelVol3.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotSelVol3.SteepDistance = ((byte)(0));
			this.progressBarLotSelVol3.SteepWidth = ((byte)(1));
			this.progressBarLotSelVol3.TabIndex = 80;
			this.progressBarLotSelVol3.TabStop = false;
			this.progressBarLotSelVol3.Text = "xpProgressBar1";
			this.progressBarLotSelVol3.TextShadow = false;
			// 
			// labelVolAllVol3
			// 
			this.labelVolAllVol3.AutoSize = true;
			this.labelVolAllVol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelVolAllVol3.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelVolAllVol3.Location = new System.Drawing.Point(215, 28);
			this.labelVolAllVol3.Name = "labelVolAllVol3";
			this.labelVolAllVol3.Size = new System.Drawing.Size(42, 13);
			this.labelVolAllVol3.TabIndex = 71;
			this.labelVolAllVol3.Text = "Всего";
			// 
			// labelSellVol3
			// 
			this.labelSellVol3.AutoSize = true;
			this.labelSellVol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSellVol3.ForeColor = System.Drawing.Color.Red;
			this.labelSellVol3.Location = new System.Drawing.Point(3, 28);
			this.labelSellVol3.Name = "labelSellVol3";
			this.labelSellVol3.Size = new System.Drawing.Size(60, 13);
			this.labelSellVol3.TabIndex = 67;
			this.labelSellVol3.Text = "Продажа";
			// 
			// labelBuyVol3
			// 
			this.labelBuyVol3.AutoSize = true;
			this.labelBuyVol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelBuyVol3.ForeColor = System.Drawing.Color.LimeGreen;
			this.labelBuyVol3.Location = new System.Drawing.Point(383, 28);
			this.labelBuyVol3.Name = "labelBuyVol3";
			this.labelBuyVol3.Size = new System.Drawing.Size(57, 13);
			this.labelBuyVol3.TabIndex = 68;
			this.labelBuyVol3.Text = "Покупка";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.progressBarLotBuy3);
			this.groupBox6.Controls.Add(this.progressBarLotSel3);
			this.groupBox6.Controls.Add(this.labelBuy3);
			this.groupBox6.Controls.Add(this.labelLotAll3);
			this.groupBox6.Controls.Add(this.labelSell3);
			this.groupBox6.Location = new System.Drawing.Point(3, 236);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(504, 42);
			this.groupBox6.TabIndex = 84;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Сделки";
			// 
			// progressBarLotBuy3
			// 
			this.progressBarLotBuy3.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotBuy3.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
			this.progressBarLotBuy3.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
			this.progressBarLotBuy3.ColorText = System.Drawing.Color.Black;
			this.progressBarLotBuy3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotBuy3.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotBuy3.Location = new System.Drawing.Point(253, 13);
			this.progressBarLotBuy3.Name = "progressBarLotBuy3";
			this.progressBarLotBuy3.Position = 0;
			this.progressBarLotBuy3.PositionMax = 50;
			this.progressBarLotBuy3.PositionMin = 0;
			this.progressBarLotBuy3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotBuy3.RightToLeftLayout = false;
			this.progressBarLotBuy3.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotBuy3.SteepDistance = ((byte)(0));
			this.progressBarLotBuy3.SteepWidth = ((byte)(1));
			this.progressBarLotBuy3.TabIndex = 83;
			this.progressBarLotBuy3.TabStop = false;
			this.progressBarLotBuy3.Text = "xpProgressBar2";
			this.progressBarLotBuy3.TextShadow = false;
			// 
			// progressBarLotSel3
			// 
			this.progressBarLotSel3.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotSel3.ColorBarBorder = System.Drawing.Color.Brown;
			this.progressBarLotSel3.ColorBarCenter = System.Drawing.Color.LightSalmon;
			this.progressBarLotSel3.ColorText = System.Drawing.SystemColors.ControlText;
			this.progressBarLotSel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotSel3.ForeColor = System.Drawing.SystemColors.InfoText;
			this.progressBarLotSel3.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotSel3.Location = new System.Drawing.Point(3, 13);
			this.progressBarLotSel3.Name = "progressBarLotSel3";
			this.progressBarLotSel3.Position = 0;
			this.progressBarLotSel3.PositionMax = 50;
			this.progressBarLotSel3.PositionMin = 0;
			this.progressBarLotSel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotSel3.RightToLeftLayout = true;
			this.progressBarLotSel3.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotSel3.SteepDistance = ((byte)(0));
			this.progressBarLotSel3.SteepWidth = ((byte)(1));
			this.progressBarLotSel3.TabIndex = 82;
			this.progressBarLotSel3.TabStop = false;
			this.progressBarLotSel3.Text = "xpProgressBar1";
			this.progressBarLotSel3.TextShadow = false;
			// 
			// labelBuy3
			// 
			this.labelBuy3.AutoSize = true;
			this.labelBuy3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelBuy3.ForeColor = System.Drawing.Color.LimeGreen;
			this.labelBuy3.Location = new System.Drawing.Point(383, 28);
			this.labelBuy3.Name = "labelBuy3";
			this.labelBuy3.Size = new System.Drawing.Size(57, 13);
			this.labelBuy3.TabIndex = 78;
			this.labelBuy3.Text = "Покупка";
			// 
			// labelLotAll3
			// 
			this.labelLotAll3.AutoSize = true;
			this.labelLotAll3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelLotAll3.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelLotAll3.Location = new System.Drawing.Point(215, 28);
			this.labelLotAll3.Name = "labelLotAll3";
			this.labelLotAll3.Size = new System.Drawing.Size(42, 13);
			this.labelLotAll3.TabIndex = 70;
			this.labelLotAll3.Text = "Всего";
			// 
			// labelSell3
			// 
			this.labelSell3.AutoSize = true;
			this.labelSell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSell3.ForeColor = System.Drawing.Color.Red;
			this.labelSell3.Location = new System.Drawing.Point(6, 28);
			this.labelSell3.Name = "labelSell3";
			this.labelSell3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelSell3.Size = new System.Drawing.Size(60, 13);
			this.labelSell3.TabIndex = 59;
			this.labelSell3.Text = "Продажа";
			// 
			// progressBarLotBuyVol
			// 
			this.progressBarLotBuyVol.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotBuyVol.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
			this.progressBarLotBuyVol.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
			this.progressBarLotBuyVol.ColorText = System.Drawing.Color.Black;
			this.progressBarLotBuyVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotBuyVol.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotBuyVol.Location = new System.Drawing.Point(257, 23);
			this.progressBarLotBuyVol.Name = "progressBarLotBuyVol";
			this.progressBarLotBuyVol.Position = 0;
			this.progressBarLotBuyVol.PositionMax = 50;
			this.progressBarLotBuyVol.PositionMin = 0;
			this.progressBarLotBuyVol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotBuyVol.RightToLeftLayout = false;
			this.progressBarLotBuyVol.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotBuyVol.SteepDistance = ((byte)(0));
			this.progressBarLotBuyVol.SteepWidth = ((byte)(1));
			this.progressBarLotBuyVol.TabIndex = 88;
			this.progressBarLotBuyVol.TabStop = false;
			this.progressBarLotBuyVol.Text = "xpProgressBar2";
			this.progressBarLotBuyVol.TextShadow = false;
			// 
			// progressBarLotSelVol
			// 
			this.progressBarLotSelVol.ColorBackGround = System.Drawing.Color.White;
			this.progressBarLotSelVol.ColorBarBorder = System.Drawing.Color.Brown;
			this.progressBarLotSelVol.ColorBarCenter = System.Drawing.Color.LightSalmon;
			this.progressBarLotSelVol.ColorText = System.Drawing.SystemColors.ControlText;
			this.progressBarLotSelVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.progressBarLotSelVol.ForeColor = System.Drawing.SystemColors.InfoText;
			this.progressBarLotSelVol.GradientStyle = ProgressBar.GradientMode.Horizontal;
			this.progressBarLotSelVol.Location = new System.Drawing.Point(7, 23);
			this.progressBarLotSelVol.Name = "progressBarLotSelVol";
			this.progressBarLotSelVol.Position = 0;
			this.progressBarLotSelVol.PositionMax = 50;
			this.progressBarLotSelVol.PositionMin = 0;
			this.progressBarLotSelVol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.progressBarLotSelVol.RightToLeftLayout = true;
			this.progressBarLotSelVol.Size = new System.Drawing.Size(248, 15);
			this.progressBarLotSelVol.SteepDistance = ((byte)(0));
			this.progressBarLotSelVol.SteepWidth = ((byte)(1));
			this.progressBarLotSelVol.TabIndex = 87;
			this.progressBarLotSelVol.TabStop = false;
			this.progressBarLotSelVol.Text = "xpProgressBar1";
			this.progressBarLotSelVol.TextShadow = false;
			// 
			// FormIndTrio
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(510, 291);
			this.Controls.Add(this.progressBarLotBuyVol);
			this.Controls.Add(this.progressBarLotSelVol);
			this.Controls.Add(this.labelTime3);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.labelTime2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.labelTime1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FormIndTrio";
			this.RightToLeftLayout = true;
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Настроение TRIO";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormIndTrio_FormClosing);
			this.Activated += new System.EventHandler(this.FormIndTrio_Activated);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
