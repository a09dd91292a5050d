/*
 * Shows a live buy-versus-sell volume gauge for up to ten securities, built from a trades table
 * read over ODBC. The constructor runs a settings dialog, saves the choices and builds one Emit
 * per slot. It rescales the enabled slots' weights to shares of 100, opens the connection and
 * starts IndIndexSV on a background thread. That thread first checks that each enabled security
 * has rows, asking the user to retry or quit if not. It then polls for new rows, weights and
 * filters their volumes, keeps only those that arrived within the last timePeriod seconds, and
 * sums buys and sells. At the refresh interval it hands the totals to Output on the UI thread,
 * which fills the labels and the two half-width bars.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Сводный индекс настроения
    /// Объем покупки - объем продажи
    /// </summary>
    public class FormIndSvod : Form
    {
        private IContainer components;

        /// <summary>
        /// Loaded when the field is initialised, before the constructor body runs. Every setting
        /// this form uses is kept in Funds[0], which is saved back after the dialog and again when
        /// the form closes.
        /// </summary>
        public SettingsInd si = SettingsInd.Load();
        public bool first = true;
        /// <summary>
        /// Loop flag for the startup check in IndIndexSV: set to false once a security has rows,
        /// and set back to true before the next slot is checked.
        /// </summary>
        public bool test = true;
        /// <summary>
        /// Holds Emit objects in slot order, so index k-1 is slot k. It is filled only when the
        /// dialog returns OK. IndIndexSV reads indexes 0 to 9 directly, so it needs all ten
        /// entries.
        /// </summary>
        private System.Collections.ArrayList Emitents = new System.Collections.ArrayList();
        public string caption = "";

        /// <summary>
        /// Trades that passed the volume filters, appended in arrival order and trimmed from the
        /// front once older than timePeriod. The other history lists are not read in the code shown
        /// here.
        /// </summary>
        private System.Collections.ArrayList history1 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history2 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history3 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history4 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history5 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history6 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history7 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history8 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history9 = new System.Collections.ArrayList();
        private System.Collections.ArrayList history10 = new System.Collections.ArrayList();

        public ThreadStart threadDelegate;
        public System.Threading.Thread thread;
        /// <summary>
        /// One ODBC connection used by the worker thread for every query. It is closed at the end
        /// of IndIndexSV and again in FormIndSvod_FormClosed.
        /// </summary>
        public IDbConnection connectionIndSV;

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelVolAllVol;
        private System.Windows.Forms.Label labelSellVol;
        private System.Windows.Forms.Label labelBuyVol;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private ProgressBar.XpProgressBar progressBarLotBuyVol;
        private ProgressBar.XpProgressBar progressBarLotSelVol;

        /// <summary>
        /// Trade time of the row most recently read (column 1). Each row's time is copied from it
        /// into Sdelka.time.
        /// </summary>
        public DateTime timeRecive;
        /// <summary>
        /// Shared stop flag. It is set when the settings dialog asks to end or the user declines a
        /// retry. The worker loop ends when it is true, and FormIndSvod_Activated closes the form
        /// on seeing it.
        /// </summary>
        public bool exit;
        public bool hisEmpty;
        /// <summary>
        /// Length of the sliding window in seconds. In demo mode it is capped at 60.
        /// </summary>
        public int timePeriod;
        /// <summary>
        /// Seconds since midnight at the moment history1 is trimmed. Entries whose arrival second
        /// is at or before timeSys - timePeriod are dropped.
        /// </summary>
        public int timeSys;
        /// <summary>
        /// Milliseconds since midnight of the last Output call. It starts at 0, so the first pass
        /// that reaches the refresh check normally triggers output.
        /// </summary>
        public int timeSysLA;

        /// <summary>
        /// Sum of the raw percents of enabled slots. It is the divisor used to rescale each slot to
        /// a share of 100.
        /// </summary>
        public int SumPer;
        public double PerTMP;

        /// <summary>
        /// Lower volume bound, exclusive, applied after weighting. A trade must exceed it to enter
        /// history1.
        /// </summary>
        private int Otsekat;
        /// <summary>
        /// Mirror the dialog's per-slot values. The worker reads the same values through the Emit
        /// objects in Emitents.
        /// </summary>
        public string ID1; public string ID2; public string ID3; public string ID4; public string ID5;
        public string ID6; public string ID7; public string ID8; public string ID9; public string ID10;

        public bool IdEnab1; public bool IdEnab2; public bool IdEnab3; public bool IdEnab4; public bool IdEnab5;
        public bool IdEnab6; public bool IdEnab7; public bool IdEnab8; public bool IdEnab9; public bool IdEnab10;

        public int Percent1; public int Percent2; public int Percent3; public int Percent4; public int Percent5;
        public int Percent6; public int Percent7; public int Percent8; public int Percent9; public int Percent10;

        public int id1;
        /// <summary>
        /// Per-pass scratch counters and volumes for the buy and sell sides. They are zeroed before
        /// and after each summation in IndIndexSV.
        /// </summary>
        public int LotBuyWork;
        public int LotSelWork;
        public int LotBuy;
        public int LotSel;
        /// <summary>
        /// Counts expired entries at the front of history1 before RemoveRange removes them.
        /// </summary>
        public int i;

        public double LotBuyVolWork;
        public double LotSelVolWork;
        public double LotBuyVol;
        public double LotSelVol;

        /// <summary>
        /// Window totals of weighted buy and sell volume. The worker rebuilds them from zero on
        /// each pass and Output reads them during Invoke.
        /// </summary>
        public double LotBuyVolSum;
        public double LotSelVolSum;

        /// <summary>
        /// Buy and sell shares of the total volume as percentages. The rounded integer forms drive
        /// the progress bars in Output.
        /// </summary>
        private double LotBuyVolPer;
        private double LotSelVolPer;
        private int LotBuyPerVolPr;
        private int LotSelPerVolPr;

        /// <summary>
        /// Extra opacity taken from the percent setting times 0.01. For example, 30 gives 0.3, so
        /// Opacity becomes 0.5 + 0.3 = 0.8.
        /// </summary>
        private double Opas;
        /// <summary>
        /// Upper volume bound, exclusive. It is applied only while OtsekatBigEnab is true.
        /// </summary>
        private long OtsekatBig;
        private bool OtsekatBigEnab;
        private string result;
        /// <summary>
        /// When true, Output passes the volumes through ctr.crtr and shows its result instead of
        /// plain rounded numbers.
        /// </summary>
        private bool Triad;
        private CreateTriads ctr = new CreateTriads();
        /// <summary>
        /// Minimum time in milliseconds between two Output calls. It also picks how long the worker
        /// sleeps after each pass.
        /// </summary>
        private int RefreshI;

        /// <summary>
        /// Copied from Funds[0].Test. When true, the window length is capped at 60 seconds.
        /// </summary>
        public bool Demo;


        /// <summary>
        /// The order matters here. The settings dialog runs first, then the weights are rescaled
        /// and the connection and thread objects are created. InitializeComponent runs next, then
        /// the early exit if the dialog asked to end. The caption is built, and the connection is
        /// opened and the worker started only after the window handle exists.
        /// </summary>
        public FormIndSvod()
        {
            ClientSize = new System.Drawing.Size(Width - 10, Height - 36);
            // Read from the saved settings, before the dialog runs, so a change made in the dialog
            // does not affect demo mode for this form.
            Demo = si.Funds[0].Test;
            // The dialog is pre-filled with the saved percents, thresholds, period, opacity and
            // refresh interval. Its text boxes and flags are read back only on OK.
            FormNastSvodSet FormSVNast = new FormNastSvodSet();

            FormSVNast.Percent1 = si.Funds[0].Percent1; FormSVNast.Percent2 = si.Funds[0].Percent2;
            FormSVNast.Percent3 = si.Funds[0].Percent3; FormSVNast.Percent4 = si.Funds[0].Percent4;
            FormSVNast.Percent5 = si.Funds[0].Percent5; FormSVNast.Percent6 = si.Funds[0].Percent6;
            FormSVNast.Percent7 = si.Funds[0].Percent7; FormSVNast.Percent8 = si.Funds[0].Percent8;
            FormSVNast.Percent9 = si.Funds[0].Percent9; FormSVNast.Percent10 = si.Funds[0].Percent10;
            FormSVNast.NastSvodOtsekat = si.Funds[0].NastSvodOtsekat;
            FormSVNast.NastOtsekatBig = si.Funds[0].NastrSvodOtsekatBig;
            FormSVNast.NastOtsekatBigEnabled = si.Funds[0].NastrSvodOtsBig;

            FormSVNast.NastSvodTime = si.Funds[0].NastSvodTime;
            FormSVNast.NastOpacity = si.Funds[0].NastSvodOpacity;
            FormSVNast.RefreshX = si.Funds[0].NastrSvodRefresh;

            // Only on OK are the settings stored and applied and Emitents filled. On any other
            // result Emitents stays empty and thresholds, period and refresh keep their defaults
            // of zero.
            if (FormSVNast.ShowDialog() == DialogResult.OK)
            {
                si.Funds[0].NastSvodID1 = FormSVNast.textBoxID1.Text; si.Funds[0].NastSvodID2 = FormSVNast.textBoxID2.Text;
                si.Funds[0].NastSvodID3 = FormSVNast.textBoxID3.Text; si.Funds[0].NastSvodID4 = FormSVNast.textBoxID4.Text;
                si.Funds[0].NastSvodID5 = FormSVNast.textBoxID5.Text; si.Funds[0].NastSvodID6 = FormSVNast.textBoxID6.Text;
                si.Funds[0].NastSvodID7 = FormSVNast.textBoxID7.Text; si.Funds[0].NastSvodID8 = FormSVNast.textBoxID8.Text;
                si.Funds[0].NastSvodID9 = FormSVNast.textBoxID9.Text; si.Funds[0].NastSvodID10 = FormSVNast.textBoxID10.Text;

                si.Funds[0].IdEnab1 = FormSVNast.IdEnab1; si.Funds[0].IdEnab2 = FormSVNast.IdEnab2;
                si.Funds[0].IdEnab3 = FormSVNast.IdEnab3; si.Funds[0].IdEnab4 = FormSVNast.IdEnab4;
                si.Funds[0].IdEnab5 = FormSVNast.IdEnab5; si.Funds[0].IdEnab6 = FormSVNast.IdEnab6;
                si.Funds[0].IdEnab7 = FormSVNast.IdEnab7; si.Funds[0].IdEnab8 = FormSVNast.IdEnab8;
                si.Funds[0].IdEnab9 = FormSVNast.IdEnab9; si.Funds[0].IdEnab10 = FormSVNast.IdEnab10;

                si.Funds[0].Percent1 = FormSVNast.Percent1; si.Funds[0].Percent2 = FormSVNast.Percent2;
                si.Funds[0].Percent3 = FormSVNast.Percent3; si.Funds[0].Percent4 = FormSVNast.Percent4;
                si.Funds[0].Percent5 = FormSVNast.Percent5; si.Funds[0].Percent6 = FormSVNast.Percent6;
                si.Funds[0].Percent7 = FormSVNast.Percent7; si.Funds[0].Percent8 = FormSVNast.Percent8;
                si.Funds[0].Percent9 = FormSVNast.Percent9; si.Funds[0].Percent10 = FormSVNast.Percent10;

                si.Funds[0].NastSvodTime = FormSVNast.NastSvodTime;
                si.Funds[0].NastSvodOpacity = FormSVNast.NastOpacity;

                si.Funds[0].NastSvodOtsekat = FormSVNast.NastSvodOtsekat;
                si.Funds[0].NastrSvodOtsekatBig = FormSVNast.NastOtsekatBig;
                si.Funds[0].NastrSvodOtsBig = FormSVNast.NastOtsekatBigEnabled;
                si.Funds[0].NastrSvodTriad = FormSVNast.Triad;
                si.Funds[0].NastrSvodRefresh = FormSVNast.RefreshX;

                // Saves the dialog's values before the form applies them, so the next start
                // pre-fills the same choices.
                SettingsInd.Save(si);

                Otsekat = FormSVNast.NastSvodOtsekat;
                OtsekatBig = FormSVNast.NastOtsekatBig;
                OtsekatBigEnab = FormSVNast.NastOtsekatBigEnabled;

                // Opas is computed from the value just stored, so it matches what the dialog
                // returned.
                Opas = (double)si.Funds[0].NastSvodOpacity * 0.01;
                Triad = si.Funds[0].NastrSvodTriad;
                RefreshI = si.Funds[0].NastrSvodRefresh;

                ID1 = FormSVNast.textBoxID1.Text;
                ID2 = FormSVNast.textBoxID2.Text;
                ID3 = FormSVNast.textBoxID3.Text;
                ID4 = FormSVNast.textBoxID4.Text;
                ID5 = FormSVNast.textBoxID5.Text;
                ID6 = FormSVNast.textBoxID6.Text;
                ID7 = FormSVNast.textBoxID7.Text;
                ID8 = FormSVNast.textBoxID8.Text;
                ID9 = FormSVNast.textBoxID9.Text;
                ID10 = FormSVNast.textBoxID10.Text;

                IdEnab1 = FormSVNast.IdEnab1;
                IdEnab2 = FormSVNast.IdEnab2;
                IdEnab3 = FormSVNast.IdEnab3;
                IdEnab4 = FormSVNast.IdEnab4;
                IdEnab5 = FormSVNast.IdEnab5;
                IdEnab6 = FormSVNast.IdEnab6;
                IdEnab7 = FormSVNast.IdEnab7;
                IdEnab8 = FormSVNast.IdEnab8;
                IdEnab9 = FormSVNast.IdEnab9;
                IdEnab10 = FormSVNast.IdEnab10;

                Percent1 = FormSVNast.Percent1;
                Percent2 = FormSVNast.Percent2;
                Percent3 = FormSVNast.Percent3;
                Percent4 = FormSVNast.Percent4;
                Percent5 = FormSVNast.Percent5;
                Percent6 = FormSVNast.Percent6;
                Percent7 = FormSVNast.Percent7;
                Percent8 = FormSVNast.Percent8;
                Percent9 = FormSVNast.Percent9;
                Percent10 = FormSVNast.Percent10;

                // Demo mode caps the window: a setting of 90 gives 60, and 45 stays 45. Outside
                // demo mode the setting is used as is.
                if (Demo == true)
                {
                    if (FormSVNast.NastSvodTime < 60)
                    { timePeriod = FormSVNast.NastSvodTime; }
                    else
                    { timePeriod = 60; }
                }
                else
                {
                    timePeriod = FormSVNast.NastSvodTime;
                }

                #region Создание эмитентов в массиве
                // One Emit per slot, added in slot order 1 to 10. Each one carries the code,
                // enable flag and raw percent the worker uses. The first flag is set to true.
                Emit emit1 = new Emit();
                emit1.ID = FormSVNast.textBoxID1.Text;
                emit1.IdEnab = FormSVNast.IdEnab1;
                emit1.Percent = FormSVNast.Percent1;
                emit1.first = true;
                Emitents.Add(emit1);

                Emit emit2 = new Emit();
                emit2.ID = FormSVNast.textBoxID2.Text;
                emit2.IdEnab = FormSVNast.IdEnab2;
                emit2.Percent = FormSVNast.Percent2;
                emit2.first = true;
                Emitents.Add(emit2);

                Emit emit3 = new Emit();
                emit3.ID = FormSVNast.textBoxID3.Text;
                emit3.IdEnab = FormSVNast.IdEnab3;
                emit3.Percent = FormSVNast.Percent3;
                emit3.first = true;
                Emitents.Add(emit3);

                Emit emit4 = new Emit();
                emit4.ID = FormSVNast.textBoxID4.Text;
                emit4.IdEnab = FormSVNast.IdEnab4;
                emit4.Percent = FormSVNast.Percent4;
                emit4.first = true;
                Emitents.Add(emit4);

                Emit emit5 = new Emit();
                emit5.ID = FormSVNast.textBoxID5.Text;
                emit5.IdEnab = FormSVNast.IdEnab5;
                emit5.Percent = FormSVNast.Percent5;
                emit5.first = true;
                Emitents.Add(emit5);

                Emit emit6 = new Emit();
                emit6.ID = FormSVNast.textBoxID6.Text;
                emit6.IdEnab = FormSVNast.IdEnab6;
                emit6.Percent = FormSVNast.Percent6;
                emit6.first = true;
                Emitents.Add(emit6);

                Emit emit7 = new Emit();
                emit7.ID = FormSVNast.textBoxID7.Text;
                emit7.IdEnab = FormSVNast.IdEnab7;
                emit7.Percent = FormSVNast.Percent7;
                emit7.first = true;
                Emitents.Add(emit7);

                Emit emit8 = new Emit();
                emit8.ID = FormSVNast.textBoxID8.Text;
                emit8.IdEnab = FormSVNast.IdEnab8;
                emit8.Percent = FormSVNast.Percent8;
                emit8.first = true;
                Emitents.Add(emit8);

                Emit emit9 = new Emit();
                emit9.ID = FormSVNast.textBoxID9.Text;
                emit9.IdEnab = FormSVNast.IdEnab9;
                emit9.Percent = FormSVNast.Percent9;
                emit9.first = true;
                Emitents.Add(emit9);

                Emit emit10 = new Emit();
                emit10.ID = FormSVNast.textBoxID10.Text;
                emit10.IdEnab = FormSVNast.IdEnab10;
                emit10.Percent = FormSVNast.Percent10;
                emit10.first = true;
                Emitents.Add(emit10);
                #endregion
            }

            #region Определение процентов от 100
            // The first pass adds up the percents of enabled slots. Disabled slots get percent 0
            // and their code cleared, so they add nothing to weighting or to the caption.
            foreach (Emit emit in Emitents)
            {
                if (emit.IdEnab == true)
                {
                    SumPer = SumPer + emit.Percent;
                }
                else
                {
                    emit.Percent = 0;
                    emit.ID = "";
                }         
            }

            // The second pass rescales each enabled percent to its share of SumPer. For example,
            // raw 1 and 3 give SumPer 4, so the shares are 25 and 75. Convert.ToInt32 rounds to
            // the nearest integer, with halves going to the even value, so shares need not add to
            // exactly 100. Three equal slots give 33 each.
            foreach (Emit emit in Emitents)
			{
                if (emit.IdEnab == true)
                {
                    PerTMP = (double)emit.Percent;
                    PerTMP = PerTMP / SumPer * 100;
                    emit.Percent = Convert.ToInt32(PerTMP);
                }
                else
                {
                    emit.Percent = 0;
                }
			}
            #endregion

            #region Создание объекта соединения с БД
                // The window is at least half opaque, and the saved opacity percent adds to that.
                Opacity = 0.5 + Opas;
                // The connection is only created here. It is opened further down, after the form's
                // handle exists.
                connectionIndSV = new OdbcConnection(si.ConnectionString); // Создание объекта соединения с БД
                // The thread object is created but not started. Starting waits until the
                // connection is open and the handle has been created.
                this.threadDelegate = new ThreadStart(this.IndIndexSV);
                this.thread = new System.Threading.Thread(this.threadDelegate);
            #endregion

            InitializeComponent();

            // When the dialog asks to end, the constructor returns before connecting and the
            // thread is never started. FormIndSvod_Activated then closes the form.
            if (FormSVNast.endSV == true)
            {
                this.exit = true;
                return;
            }

            #region Заголовок формы
            // The caption lists each enabled code followed by a space, then the period. Codes X
            // and Y with 60 seconds give "X Y 60 сек ".
            foreach (Emit emit in Emitents)
            {
                if (emit.IdEnab == true)
                {
                    caption = caption + emit.ID.ToString() + " ";
                }
            }
            caption = caption + this.timePeriod.ToString() + " сек ";
            this.Text = caption;
            #endregion

            #region Открытие соединение с БД
            // If Open throws, only a message is shown and the constructor returns. The thread is
            // not started, so the labels keep their design-time text.
            try
            {
                connectionIndSV.Open();
                // As a background thread, the worker does not keep the process alive once the
                // foreground threads end.
                thread.IsBackground = true;
                // The window handle exists before the worker starts, so the worker can pass calls
                // to this thread.
                IntPtr handle = this.Handle;
                thread.Start();
            }
            catch
            {
                MessageBox.Show("Ошибка соединения!");
                return;
            }
            #endregion
        }

        /// <summary>
        /// Runs on the worker thread started by the constructor. It checks each enabled security
        /// once, builds the filter clause, then polls until exit is true, and finally closes the
        /// connection and the form.
        /// </summary>
        public void IndIndexSV()
        {
            #region Проверка соответствия бумаг в соединением
            // If exit is already set, both the check and the polling loop are skipped and control
            // goes straight to the closing steps.
            if (this.exit == false)
            {

                // Check for slot 1. It keeps querying the trades table for this code until at
                // least one row exists. The same block is repeated for Emitents[1] to Emitents[9].
                Emit em = (Emit)this.Emitents[0];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        // The table name comes from settings and is joined into the SQL text. The
                        // code is bound to the ? placeholder, which ODBC fills by position.
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            // Read returning false means no trade exists for this code yet.
                            if (!reader.Read())
                            {
                                // The question dialog is shown modally from the worker thread and
                                // blocks it until the user answers.
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    // On OK the reader is released and the loop waits one second
                                    // before querying again. The check repeats until rows appear
                                    // or the user declines.
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    // On any other answer the form's Close is queued to the UI
                                    // thread, exit is set and the connection closed. Aborting the
                                    // current thread then stops all further checks and polling.
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                // Rows exist, so the while loop for this slot ends.
                                this.test = false;
                            }
                        }
                        finally
                        {
                            // Runs on every path, including the abort path, so each pass's command
                            // is disposed.
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    // Set back to true so the next enabled slot's while loop runs.
                    this.test = true;
                }

                // Same check for slot 2.
                em = (Emit)this.Emitents[1];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }

                // Same check for slot 3.
                em = (Emit)this.Emitents[2];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }

                // Same check for slot 4.
                em = (Emit)this.Emitents[3];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }

                // Same check for slot 5.
                em = (Emit)this.Emitents[4];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }

                // Same check for slot 6.
                em = (Emit)this.Emitents[5];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }

                // Same check for slot 7.
                em = (Emit)this.Emitents[6];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }

                // Same check for slot 8.
                em = (Emit)this.Emitents[7];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }

                // Same check for slot 9.
                em = (Emit)this.Emitents[8];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }

                // Same check for slot 10.
                em = (Emit)this.Emitents[9];
                if (em.IdEnab == true)
                {
                    while (this.test == true)
                    {
                        IDbCommand seancesCommand = new OdbcCommand("select * from " + this.si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)this.connectionIndSV);
                        ((OdbcCommand)seancesCommand).Parameters.AddWithValue("код_бумаги", em.ID);
                        try
                        {
                            IDataReader reader = seancesCommand.ExecuteReader();

                            if (!reader.Read())
                            {
                                FormNastrTestQues formNasTestQues = new FormNastrTestQues();
                                formNasTestQues.labelNTID.Text = em.ID;
                                if (formNasTestQues.ShowDialog() == DialogResult.OK)
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    Thread.Sleep(1000);
                                }
                                else
                                {
                                    reader.Dispose();
                                    reader.Close();
                                    this.BeginInvoke(new MethodInvoker(this.Close));
                                    this.exit = true;
                                    this.connectionIndSV.Close();
                                    this.thread.Abort();
                                }
                            }

                            else
                            {
                                reader.Dispose();
                                reader.Close();
                                this.test = false;
                            }
                        }
                        finally
                        {
                            if (seancesCommand != null)
                                ((IDisposable)seancesCommand).Dispose();
                        }
                    }
                    this.test = true;
                }
            #endregion
                #region Проверка действующих эмитентов
                    // Builds two filters with one ? per enabled code, joined by or. The and form
                    // follows "where id > n" and the and2 form starts its own where. Two enabled
                    // codes give " and (код_бумаги = ? or код_бумаги = ?)".
                    string and = " and (код_бумаги =";
                    string and2 = " where (код_бумаги =";
                    int s = 0;
                    List<string> ids = new List<string>();

                    foreach (Emit em1 in Emitents)
			        {
                        if (em1.IdEnab == true)
                        {
                            if (s == 0)
                            { and = and + " ?"; and2 = and2 + " ?"; }
                            else
                            { and = and + " or код_бумаги = ?"; and2 = and2 + " or код_бумаги = ?"; }
                            // ids keeps the same order as the placeholders, so the values bind to
                            // them by position. With no enabled slot, no placeholder and no value
                            // are added.
                            ids.Add(em1.ID);
                            s++;
                        }
			        }
                    and = and + ")";
                    and2 = and2 + ")";
                #endregion
                  
                #region Цикл обновления
                    // num holds the highest id already consumed. Each poll asks only for rows
                    // above it.
                    int num = 0;
                    // Makes the first pass of the loop start from the current maximum id, so
                    // trades already in the table before startup are never counted.
                    bool first3 = true;
                    int newSecSys = 0;

                    // Polls until exit becomes true. Each pass reads new rows, trims the window,
                    // recomputes the totals and may call Output.
                    while (!this.exit)
                    {
                        // Any exception in a pass is swallowed, followed by a 300 ms pause before
                        // the next try.
                        try
                        {
                            #region Расчет суммы лотов и определение времени системы
                                // The totals are reset on every pass and rebuilt from all of
                                // history1, so they cover the window rather than accumulating over
                                // time.
                                this.LotSelWork = 0;
                                this.LotBuyWork = 0;
                                this.LotBuyVolWork = 0;
                                this.LotSelVolWork = 0;
                                this.i = 0;
                                this.LotBuyVolSum = 0;
                                this.LotSelVolSum = 0;

                                if (first3 == true)
                                {
                                    // Runs once: asks for max(id) over the chosen codes, with the
                                    // same positional parameters as the main query.
                                    IDbCommand dbcomand3 = new OdbcCommand("select max(id) from " + this.si.TableSdelki + and2, (OdbcConnection)this.connectionIndSV);
                                    foreach (string id in ids)
                                        ((OdbcCommand)dbcomand3).Parameters.AddWithValue("код_бумаги", id);
                                    try
                                    {
                                        num = Convert.ToInt32(dbcomand3.ExecuteScalar());
                                    }
                                    finally
                                    {
                                        if (dbcomand3 != null)
                                            ((IDisposable)dbcomand3).Dispose();
                                    }
                                    first3 = false;
                                }

                                // Selects only rows with id above num for the enabled codes. num
                                // is an integer, so it is joined into the text and not bound.
                                IDbCommand dbcomand = new OdbcCommand("select * from " + this.si.TableSdelki + " where id > " + num.ToString() + and, (OdbcConnection)this.connectionIndSV);
                                foreach (string id in ids)
                                    ((OdbcCommand)dbcomand).Parameters.AddWithValue("код_бумаги", id);

                                try
                                {
                                    IDataReader reader = dbcomand.ExecuteReader();

                                    string emitent = "";

                                    // Columns are read by position: 0 id, 1 trade time, 2
                                    // quantity, 3 volume, 5 operation, 6 security code. Column 4
                                    // is not read.
                                    while (reader.Read())
                                    {
                                        Sdelka sd = new Sdelka();
                                        this.timeRecive = reader.GetDateTime(1);
                                        sd.kol = reader.GetInt32(2);
                                        sd.vol = reader.GetDouble(3);
                                        sd.oper = reader.GetString(5);
                                        // Stores the local clock time of arrival in seconds since
                                        // midnight. The window is measured by this time, not by
                                        // the trade time in sd.time.
                                        sd.timeSys = System.DateTime.Now.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second;
                                        sd.time = timeRecive.Hour * 3600 + timeRecive.Minute * 60 + timeRecive.Second;
                                        emitent = reader.GetString(6);

                                        // num moves to each row's id as it is read, so the next
                                        // poll asks for rows after the last one read.
                                        num = reader.GetInt32(0);

                                        // Weights the volume by the share of the slot whose code
                                        // matches the row. For example, volume 1000 with share 25
                                        // becomes 250.
                                        foreach (Emit emit in Emitents)
                                        {
                                            if (emit.ID == emitent)
                                            {
                                                sd.vol = sd.vol * emit.Percent / 100;
                                            }
                                        }

                                        // The filter uses the weighted volume and both bounds are
                                        // exclusive. With Otsekat 100 and OtsekatBig 5000, a
                                        // volume of 250 is kept and 100 or 5000 is dropped. With
                                        // the upper bound off, anything above 100 is kept.
                                        if (this.OtsekatBigEnab == true)
                                        {
                                            if (sd.vol > Otsekat && sd.vol < OtsekatBig)
                                            {
                                                history1.Add(sd);
                                            }
                                        }
                                        else
                                        {
                                            if (sd.vol > Otsekat)
                                            {
                                                history1.Add(sd);
                                            }
                                        }
                                    }

                                    reader.Dispose();
                                    reader.Close();
                                }
                                finally
                                {
                                    if (dbcomand != null)
                                        ((IDisposable)dbcomand).Dispose();
                                }
                                this.i = 0;

                                // Counts entries that arrived at least timePeriod seconds ago and
                                // removes that many from the front. The list is in arrival order,
                                // so those are the first entries. At 36000 seconds with a
                                // 60-second window, entries stamped 35940 or earlier go.
                                if (this.history1.Count > 0)
                                {
                                    this.timeSys = System.DateTime.Now.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second;
                                    foreach (Sdelka sd in history1)
                                    {
                                        if (sd.timeSys <= this.timeSys - this.timePeriod)
                                        {
                                            i = i + 1;
                                        }
                                    }
                                    history1.RemoveRange(0, i);
                                }

                                if (history1.Count > 0)
                                {
                                    foreach (Sdelka sd in history1)
                                    {
                                        // Only the operation string "Купля" counts as a buy. Every
                                        // other value is added to the sell side.
                                        if (sd.oper == "Купля")
                                        { LotBuyWork = LotBuyWork + 1; LotBuyVolWork = LotBuyVolWork + sd.vol; }
                                        else
                                        { LotSelWork = LotSelWork + 1; LotSelVolWork = LotSelVolWork + sd.vol; }
                                    }

                                    // The Sum fields were zeroed at the start of the pass, so they
                                    // end up equal to this pass's window volumes.
                                    LotBuyVolSum = LotBuyVolWork + LotBuyVolSum;
                                    LotSelVolSum = LotSelVolWork + LotSelVolSum;                                    

                                }

                                LotSelWork = 0;
                                LotBuyWork = 0;
                                LotBuyVolWork = 0;
                                LotSelVolWork = 0;

                                // Milliseconds since midnight, used to space out the Output calls.
                                newSecSys = (System.DateTime.Now.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second) * 1000
                                + System.DateTime.Now.Millisecond;

                                // Output runs when at least RefreshI ms have passed since the last
                                // call, or when the clock value went below the last one, as after
                                // midnight. With RefreshI 500 and the last call at 10000, it fires
                                // at 10500 or later.
                                if (newSecSys > this.timeSysLA + this.RefreshI - 1 || newSecSys < this.timeSysLA)
                                {
                                    timeSysLA = newSecSys;
                                    try
                                    {
                                        // Invoke blocks until Output finishes on the UI thread, so
                                        // the totals cannot change while they are being shown. Its
                                        // exceptions are ignored.
                                        this.Invoke(new MethodInvoker(Output));
                                    }
                                    catch
                                    {
                                    }
                                }

                                // The pause between polls depends on RefreshI: 200 ms below 300,
                                // 300 ms from 300 to 799, and 400 ms from 800 up. A RefreshI of
                                // 100 still sees new data only about every 200 ms.
                                if (this.RefreshI < 300)
                                {
                                    Thread.Sleep(200);                            
                                }
                                else
                                {
                                    if (this.RefreshI >= 300 && this.RefreshI < 800)
                                    {
                                        Thread.Sleep(300);
                                    }
                                    else
                                    {
                                        Thread.Sleep(400);
                                    }
                                }
                            #endregion
                        }
                        catch
                        {
                            System.Threading.Thread.Sleep(300);
                        }
                    }
                #endregion
            }
            #region Действия при закрытии  окна
            // Reached when exit becomes true or when the initial check is skipped. It closes the
            // connection, and has the UI thread close the form.
            this.connectionIndSV.Close();
            this.BeginInvoke(new MethodInvoker(this.Close));
            // Abort is called on the worker's own thread, which ends it here.
            thread.Abort();
            #endregion
        }

        /// <summary>
        /// Called only through Invoke from the worker, so it runs on the UI thread. It reads the
        /// window totals the worker has just computed.
        /// </summary>
        private void Output() // Формирование вывода
        {
            #region Заполнение полей формы
            try
            {
                // When both sides are zero, the else branch shows zeros and empty bars instead of
                // dividing by a zero total.
                if (this.LotBuyVolSum > 0 || this.LotSelVolSum > 0)
                {
                    this.LotBuyVol = this.LotBuyVolSum;
                    this.LotSelVol = this.LotSelVolSum;

                    if (Triad == true)
                    {
                        // Each volume is converted to a long, rounding to the nearest whole
                        // number, and the text that ctr.crtr returns through result is shown.
                        ctr.crtr(Convert.ToInt64(LotBuyVol), out result);
                        labelBuyVol.Text = result;
                        ctr.crtr(Convert.ToInt64(LotSelVol), out result);
                        labelSellVol.Text = result;
                        ctr.crtr(Convert.ToInt64(LotSelVol + LotBuyVol), out result);
                        labelVolAllVol.Text = result;
                    }
                    else
                    {
                        // Without Triad, the labels show the volumes rounded to whole numbers, and
                        // the middle label shows their sum.
                        labelBuyVol.Text = Convert.ToString(Math.Round(this.LotBuyVol, 0));
                        labelSellVol.Text = Convert.ToString(Math.Round(this.LotSelVol, 0));
                        labelVolAllVol.Text = Convert.ToString(Math.Round(this.LotSelVol + LotBuyVol, 0));
                    }

                    // Each side's share of the total in percent. Buy 300 and sell 100 give sell 25
                    // and buy 75.
                    LotSelVolPer = this.LotSelVol / ((this.LotSelVol + this.LotBuyVol) * 0.01);
                    LotBuyVolPer = this.LotBuyVol / ((this.LotSelVol + this.LotBuyVol) * 0.01);

                    LotSelPerVolPr = Convert.ToInt32(Math.Round(LotSelVolPer, 0));
                    LotBuyPerVolPr = Convert.ToInt32(Math.Round(LotBuyVolPer, 0));

                    // Only the larger side's bar is filled, to half the gap between the shares,
                    // and its label shows that side's share. Buy 75 against sell 25 sets the buy
                    // bar to 25 of its 50 and shows "75%". A gap of 100 fills the bar.
                    if (LotSelPerVolPr > LotBuyPerVolPr)
                    {
                        progressBarLotSelVol.Position = (LotSelPerVolPr - LotBuyPerVolPr) / 2;
                        progressBarLotSelVol.Text = LotSelPerVolPr.ToString() + "%";
                        progressBarLotBuyVol.Position = 0;
                        progressBarLotBuyVol.Text = "";
                    }
                    else
                    {
                        if (LotSelPerVolPr < LotBuyPerVolPr)
                        {
                            progressBarLotBuyVol.Position = (LotBuyPerVolPr - LotSelPerVolPr) / 2;
                            progressBarLotBuyVol.Text = LotBuyPerVolPr.ToString() + "%";
                            progressBarLotSelVol.Position = 0;
                            progressBarLotSelVol.Text = "";
                        }
                        else
                        {
                            // Equal rounded shares, such as 50 and 50, leave both bars empty.
                            if (LotSelPerVolPr == LotBuyPerVolPr)
                            {
                                progressBarLotSelVol.Position = 0;
                                progressBarLotSelVol.Text = "";
                                progressBarLotBuyVol.Position = 0;
                                progressBarLotBuyVol.Text = "";
                            }
                        }
                    }
                }
                else
                {
                    // No volume in the window: both bars are cleared and all three labels show 0.
                    progressBarLotSelVol.Position = 0;
                    progressBarLotBuyVol.Position = 0;
                    progressBarLotSelVol.Text = "";
                    progressBarLotBuyVol.Text = "";
                    labelSellVol.Text = "0";
                    labelBuyVol.Text = "0";
                    labelVolAllVol.Text = "0";
                }
            }
            catch
            {
            }
            #endregion
        }

        #region Действия при закрытии  окна
        /// <summary>
        /// Stores the window position in the settings and saves them, then closes the connection
        /// and aborts the worker so polling stops.
        /// </summary>
        private void FormIndSvod_FormClosed(object sender, FormClosedEventArgs e)
        {
            si.Funds[0].NastrSvodXpoint = Location.X;
            si.Funds[0].NastrSvodYpoint = Location.Y;
            SettingsInd.Save(si);
            this.connectionIndSV.Close();
            thread.Abort();
        }
        #endregion

        #region Закрытие при отмене настройки
        /// <summary>
        /// The constructor cannot close the form itself, so it sets exit and this handler closes
        /// the form on activation.
        /// </summary>
        private void FormIndSvod_Activated(object sender, EventArgs e)
        {
            if (this.exit == true)
            {
                Close();
            }
        }
        #endregion

        #region Код, автоматически добавленный конструктором Windows Form
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two bars side by side, sell on the left and buy on the right, each with a
        /// maximum of 50, which matches the half-gap positions Output sets. It also sets the client
        /// size and wires the closed and activated handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.progressBarLotBuyVol = new ProgressBar.XpProgressBar();
            this.progressBarLotSelVol = new ProgressBar.XpProgressBar();
            this.labelVolAllVol = new System.Windows.Forms.Label();
            this.labelSellVol = new System.Windows.Forms.Label();
            this.labelBuyVol = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.progressBarLotBuyVol);
            this.groupBox2.Controls.Add(this.progressBarLotSelVol);
            this.groupBox2.Controls.Add(this.labelVolAllVol);
            this.groupBox2.Controls.Add(this.labelSellVol);
            this.groupBox2.Controls.Add(this.labelBuyVol);
            this.groupBox2.Location = new System.Drawing.Point(2, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(502, 42);
            this.groupBox2.TabIndex = 79;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Объем";
            // 
            // progressBarLotBuyVol
            // 
            this.progressBarLotBuyVol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBarLotBuyVol.ColorBackGround = System.Drawing.Color.White;
            this.progressBarLotBuyVol.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
            this.progressBarLotBuyVol.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
            this.progressBarLotBuyVol.ColorText = System.Drawing.Color.Black;
            this.progressBarLotBuyVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progressBarLotBuyVol.GradientStyle = ProgressBar.GradientMode.LeftToRight;
            this.progressBarLotBuyVol.Location = new System.Drawing.Point(249, 12);
            this.progressBarLotBuyVol.Name = "progressBarLotBuyVol";
            this.progressBarLotBuyVol.Position = 0;
            this.progressBarLotBuyVol.PositionMax = 50;
            this.progressBarLotBuyVol.PositionMin = 0;
            this.progressBarLotBuyVol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarLotBuyVol.RightToLeftLayout = false;
            this.progressBarLotBuyVol.Size = new System.Drawing.Size(248, 17);
            this.progressBarLotBuyVol.SteepDistance = ((byte)(0));
            this.progressBarLotBuyVol.SteepWidth = ((byte)(1));
            this.progressBarLotBuyVol.TabIndex = 79;
            this.progressBarLotBuyVol.TabStop = false;
            this.progressBarLotBuyVol.Text = "xpProgressBar2";
            this.progressBarLotBuyVol.TextShadow = false;
            // 
            // progressBarLotSelVol
            // 
            this.progressBarLotSelVol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBarLotSelVol.ColorBackGround = System.Drawing.Color.White;
            this.progressBarLotSelVol.ColorBarBorder = System.Drawing.Color.Brown;
            this.progressBarLotSelVol.ColorBarCenter = System.Drawing.Color.LightSalmon;
            this.progressBarLotSelVol.ColorText = System.Drawing.SystemColors.ControlText;
            this.progressBarLotSelVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progressBarLotSelVol.ForeColor = System.Drawing.SystemColors.InfoText;
            this.progressBarLotSelVol.GradientStyle = ProgressBar.GradientMode.LeftToRight;
            this.progressBarLotSelVol.Location = new System.Drawing.Point(5, 12);
            this.progressBarLotSelVol.Name = "progressBarLotSelVol";
            this.progressBarLotSelVol.Position = 0;
            this.progressBarLotSelVol.PositionMax = 50;
            this.progressBarLotSelVol.PositionMin = 0;
            this.progressBarLotSelVol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarLotSelVol.RightToLeftLayout = true;
            this.progressBarLotSelVol.Size = new System.Drawing.Size(241, 17);
            this.progressBarLotSelVol.SteepDistance = ((byte)(0));
            this.progressBarLotSelVol.SteepWidth = ((byte)(1));
            this.progressBarLotSelVol.TabIndex = 78;
            this.progressBarLotSelVol.TabStop = false;
            this.progressBarLotSelVol.Text = "xpProgressBar1";
            this.progressBarLotSelVol.TextShadow = false;
            // 
            // labelVolAllVol
            // 
            this.labelVolAllVol.AutoSize = true;
            this.labelVolAllVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVolAllVol.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelVolAllVol.Location = new System.Drawing.Point(212, 28);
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
            this.labelSellVol.Location = new System.Drawing.Point(2, 28);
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
            this.labelBuyVol.Location = new System.Drawing.Point(385, 28);
            this.labelBuyVol.Name = "labelBuyVol";
            this.labelBuyVol.Size = new System.Drawing.Size(57, 13);
            this.labelBuyVol.TabIndex = 68;
            this.labelBuyVol.Text = "Покупка";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(0, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 77;
            this.label5.Text = "Продажа";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(452, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 76;
            this.label3.Text = "Покупка";
            // 
            // FormIndSvod
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(506, 56);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(524, 88);
            this.MinimumSize = new System.Drawing.Size(300, 88);
            this.Name = "FormIndSvod";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Сводное настроение";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormIndSvod_FormClosed);
            this.Activated += new System.EventHandler(this.FormIndSvod_Activated);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
