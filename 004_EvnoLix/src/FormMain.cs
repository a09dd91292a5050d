/*
 * The main window trades one instrument through TransactionGeneratorW1. It loads Settings, takes
 * the first fund as KLS, fills its inputs from it, and keeps KLS and the WinSet ws in step as
 * inputs change. QUIK_CHOICE adds the connection and account to ws, and Start hands ws to a new
 * engine and subscribes to its three events. Once started, keys and buttons go either to the
 * hand-mode MM* calls or to the semi-mode SAM* calls, as ws.ModeHand says. Engine events may
 * arrive on other threads and are re-posted to the window's thread before they touch controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Klassik: hot-key and semi-auto trading of one instrument through TransactionGeneratorW1.
    /// Its settings are config.xml (Settings) and its first CompanyData.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// SET_WS copies this into ws.Demo. This file never assigns it.
        /// </summary>
        public bool Demo;

        //Для подачи команд на выставление ордеров
        public string AccountMMVB = "";
        /// <summary>
        /// QUIK_CHOICE copies one of these four account and client-code pairs into ws. Assigning
        /// them has no effect on the engine until QUIK_CHOICE runs again.
        /// </summary>
        public string clientCodeMMVB = "";

        public string AccountRTS = "";
        public string clientCodeRTS = "";

        public string AccountD1 = "";
        public string clientCodeD1 = "";

        public string AccountD2 = "";
        public string clientCodeD2 = "";

        /// <summary>
        /// True only between a Start whose engine load succeeded and the next Stop. TG is non-null
        /// exactly while this is true, which is what lets the key and button handlers call TG
        /// without a null check.
        /// </summary>
        public bool FLAG_START;

        /// <summary>
        /// Replaced by a fresh Settings.Load in every QUIK_CHOICE call, so references to the old
        /// object go stale.
        /// </summary>
        private Settings sets;
        /// <summary>
        /// The same CompanyData object survives every reload, because QUIK_CHOICE writes it back
        /// into each newly loaded Settings.
        /// </summary>
        private CompanyData KLS;
        /// <summary>
        /// One WinSet for the window's lifetime. The engine receives this instance on Start, and
        /// SET_WS later changes its fields in place.
        /// </summary>
        private WinSet ws = new WinSet();
        private TransactionGeneratorW1 TG;
        private FormSHOW f_SHOW;
        /// <summary>
        /// Setting the controls in FormMain_Load can raise their change handlers. While this is
        /// true, SaveControls returns at once, so half-filled inputs never overwrite KLS.
        /// </summary>
        private bool loading;

        public FormMain()
        {
            ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            loading = true;
            sets = Settings.Load();
            // Only the first entry is used, as the engine reads its sounds from Funds[0].
            KLS = sets.Funds[0];
            // A fresh config binds no order key: it takes the engine's defaults, which Клавиши shows and
            // changes (not the stop key Tab, which Клавиши does not list).
            if ((KLS.KSell | KLS.KSellDob | KLS.KBuy | KLS.KBuyDob | KLS.KCancel | KLS.KCanAll) == Keys.None)
            {
                KLS.KSell = ws.KSell; KLS.KSellDob = ws.KSellDob; KLS.KBuy = ws.KBuy; KLS.KBuyDob = ws.KBuyDob;
                KLS.KCancel = ws.KCancel; KLS.KCanAll = ws.KCanAll;
            }

            textBoxID.Text = KLS.CompanyID;
            numericUpDownLots.Value = KLS.CountLots;
            numericUpDownOtstup.Value = KLS.otstup;
            numericUpDownOtstupD.Value = KLS.otstupD;
            numericUpDownSMLots.Value = KLS.SMCountLots;
            numericUpDownSMotstup.Value = KLS.SMotstup;
            numericUpDownSMStop.Value = KLS.SMStopPrice;
            numericUpDownSMSkolz.Value = KLS.SMStopSkolz;
            radioButtonModeHand.Checked = KLS.ModeHand;
            radioButtonModeSemi.Checked = !KLS.ModeHand;
            // Flags are tested in order B, Market, MarketRTS, with A as the fallback. For example,
            // PrAusfB and PrAusfMarket both true gives index 1. SaveControls then writes back
            // exactly one true flag for that index.
            comboBoxPr.SelectedIndex = KLS.PrAusfB ? 1 : KLS.PrAusfMarket ? 2 : KLS.PrAusfMarketRTS ? 3 : 0;
            comboBoxPrD.SelectedIndex = KLS.PrDAusfB ? 1 : KLS.PrDAusfMarket ? 2 : KLS.PrDAusfMarketRTS ? 3 : 0;
            // Five semi styles with GlassTMarket as index 0. comboBoxSMD below has four, with no
            // stop-only style.
            comboBoxSM.SelectedIndex = KLS.SMStyleDoubleGlassTMarket ? 1 : KLS.SMStyleMarketFull ? 2 : KLS.SMStyleStopOnly ? 3 : KLS.SMStyleNone ? 4 : 0;
            comboBoxSMD.SelectedIndex = KLS.SMStyleDoubleGlassTMarketD ? 1 : KLS.SMStyleMarketFullD ? 2 : KLS.SMStyleNoneD ? 3 : 0;
            showToolStripMenuItem.Checked = KLS.SHOP_status;

            this.TopMost = sets.FMtop;
            // Without MainSL the form keeps its designer start position and ignores MainX/MainY.
            if (sets.MainSL) { this.StartPosition = FormStartPosition.Manual; this.Location = new Point(sets.MainX, sets.MainY); }
            // loading is cleared before QUIK_CHOICE. From here on, control changes flow into KLS
            // and ws.
            loading = false;

            QUIK_CHOICE();
            SHOW_VIS();
        }

        /// <summary>
        /// Copies the window's inputs into KLS and KLS into the WinSet the engine holds, so a change
        /// made while started reaches the engine at once.
        /// </summary>
        private void SaveControls()
        {
            // Also called from SaveContent, which is why the guard sits here rather than in
            // Controls_Changed.
            if (loading) { return; }
            KLS.CompanyID = textBoxID.Text;
            KLS.CountLots = (int)numericUpDownLots.Value;
            KLS.otstup = numericUpDownOtstup.Value;
            KLS.otstupD = numericUpDownOtstupD.Value;
            KLS.SMCountLots = (int)numericUpDownSMLots.Value;
            // NumericUpDown.Value is decimal. The int casts truncate toward zero (2.7 becomes 2),
            // while otstup and otstupD above keep their fractions.
            KLS.SMotstup = (int)numericUpDownSMotstup.Value;
            KLS.SMStopPrice = (int)numericUpDownSMStop.Value;
            KLS.SMStopSkolz = (int)numericUpDownSMSkolz.Value;
            KLS.ModeHand = radioButtonModeHand.Checked;
            // ModeSemi is taken from its own radio button, not as !ModeHand.
            KLS.ModeSemi = radioButtonModeSemi.Checked;
            int i = comboBoxPr.SelectedIndex;
            // Each index sets exactly one of the four flags. If nothing is selected (index -1),
            // all four become false and FormMain_Load's mapping reads that back as index 0.
            KLS.PrAusfA = i == 0; KLS.PrAusfB = i == 1; KLS.PrAusfMarket = i == 2; KLS.PrAusfMarketRTS = i == 3;
            i = comboBoxPrD.SelectedIndex;
            KLS.PrDAusfA = i == 0; KLS.PrDAusfB = i == 1; KLS.PrDAusfMarket = i == 2; KLS.PrDAusfMarketRTS = i == 3;
            i = comboBoxSM.SelectedIndex;
            KLS.SMStyleGlassTMarket = i == 0; KLS.SMStyleDoubleGlassTMarket = i == 1; KLS.SMStyleMarketFull = i == 2;
            KLS.SMStyleStopOnly = i == 3; KLS.SMStyleNone = i == 4;
            i = comboBoxSMD.SelectedIndex;
            KLS.SMStyleGlassTMarketD = i == 0; KLS.SMStyleDoubleGlassTMarketD = i == 1; KLS.SMStyleMarketFullD = i == 2;
            KLS.SMStyleNoneD = i == 3;
            SET_WS();
        }

        /// <summary>
        /// Copies lots, offsets, mode, the SM fields, styles, price modes and the order and preset
        /// keys from KLS, plus the table names from sets. Connection and account fields are left to
        /// QUIK_CHOICE.
        /// </summary>
        private void SET_WS()
        {
            ws.CompanyID = KLS.CompanyID;
            ws.Demo = Demo;
            ws.IDVREG = KLS.IDVREG;
            ws.CountLots = KLS.CountLots;
            ws.otstup = KLS.otstup;
            ws.otstupD = KLS.otstupD;
            ws.iLots = KLS.iLots;
            ws.iLotsAdd = KLS.iLotsAdd;
            ws.iLotsClose = KLS.iLotsClose;
            ws.ModeHand = KLS.ModeHand;
            ws.ModeSemi = KLS.ModeSemi;
            ws.TableCompanies = sets.TableCompanies;
            ws.TableOrder = sets.TableOrder;

            ws.SMCountLots = KLS.SMCountLots;
            ws.SMTTLOrderEnter = KLS.SMTTLOrderEnter;
            ws.SMotstup = KLS.SMotstup;
            ws.SMPerevorot = KLS.SMPerevorot;
            ws.SMLoging = KLS.SMLoging;
            ws.SMStopIgnorEnabled = KLS.SMStopIgnorEnabled;
            ws.SMStopIgnorSpred = KLS.SMStopIgnorSpred;
            ws.SMStopCurPr = KLS.SMStopCurPr;
            ws.SMStopPerenos = KLS.SMStopPerenos;
            ws.SMStopPerenosValue = KLS.SMStopPerenosValue;
            ws.SMStopMoveVisible = KLS.SMStopMoveVisible;
            ws.SMStopPrice = KLS.SMStopPrice;
            ws.SMStopSkolz = KLS.SMStopSkolz;
            ws.SMEnterOrderTTL = KLS.SMEnterOrderTTL;
            ws.SMEnterOrderPrStep = KLS.SMEnterOrderPrStep;
            ws.SMStopToTotalMove = KLS.SMStopToTotalMove;
            ws.SMStopToTotalMoveValue = KLS.SMStopToTotalMoveValue;
            ws.SMTakeIgnorEnabled = KLS.SMTakeIgnorEnabled;
            ws.SMTakeIgnorSpred = KLS.SMTakeIgnorSpred;
            ws.SMTakeStart = KLS.SMTakeStart;
            ws.SMTakeToTotalMove = KLS.SMTakeToTotalMove;
            ws.SMTakeToTotalMoveValue = KLS.SMTakeToTotalMoveValue;
            ws.SMChangeTake = KLS.SMChangeTake;
            ws.SMChangeTakeStartValue = KLS.SMChangeTakeStartValue;
            ws.SMChangeTakeNewValue = KLS.SMChangeTakeNewValue;
            ws.SMChangeTakeMaxValue = KLS.SMChangeTakeMaxValue;
            ws.SMChangeStop = KLS.SMChangeStop;
            ws.SMChangeStopValue = KLS.SMChangeStopValue;
            ws.SMChangeStopMinus = KLS.SMChangeStopMinus;
            ws.SMChangeStopMinusValue = KLS.SMChangeStopMinusValue;
            ws.SMChangeStopMinusMin = KLS.SMChangeStopMinusMin;
            ws.SMChangeStopMinusValueToDec = KLS.SMChangeStopMinusValueToDec;
            ws.SMStyleGlassTMarket = KLS.SMStyleGlassTMarket;
            ws.SMStyleDoubleGlassTMarket = KLS.SMStyleDoubleGlassTMarket;
            ws.SMStyleNone = KLS.SMStyleNone;
            ws.SMStyleMarketFull = KLS.SMStyleMarketFull;
            ws.SMStyleStopOnly = KLS.SMStyleStopOnly;
            ws.SMStyleGlassTMarketD = KLS.SMStyleGlassTMarketD;
            ws.SMStyleDoubleGlassTMarketD = KLS.SMStyleDoubleGlassTMarketD;
            ws.SMStyleNoneD = KLS.SMStyleNoneD;
            ws.SMStyleMarketFullD = KLS.SMStyleMarketFullD;
            ws.SMStopOrder = KLS.SMStopOrder;

            ws.InfMMVB = KLS.InfMMVB;
            ws.InfRTS = KLS.InfRTS;
            ws.InfD1 = KLS.InfD1;
            ws.InfD2 = KLS.InfD2;

            ws.PrAusfA = KLS.PrAusfA;
            ws.PrAusfB = KLS.PrAusfB;
            ws.PrAusfMarket = KLS.PrAusfMarket;
            ws.PrAusfMarketRTS = KLS.PrAusfMarketRTS;
            ws.PrDAusfA = KLS.PrDAusfA;
            ws.PrDAusfB = KLS.PrDAusfB;
            ws.PrDAusfMarket = KLS.PrDAusfMarket;
            ws.PrDAusfMarketRTS = KLS.PrDAusfMarketRTS;

            ws.KSell = KLS.KSell;
            ws.KSellDob = KLS.KSellDob;
            ws.KBuy = KLS.KBuy;
            ws.KBuyDob = KLS.KBuyDob;
            ws.KCancel = KLS.KCancel;
            ws.KCanAll = KLS.KCanAll;
            ws.KStop = KLS.KStop;
            ws.KPres1 = KLS.KPres1;
            ws.KPres2 = KLS.KPres2;
            ws.KPres3 = KLS.KPres3;
            ws.KPres4 = KLS.KPres4;
            ws.KPres5 = KLS.KPres5;
            ws.KPres6 = KLS.KPres6;
            ws.KPres7 = KLS.KPres7;
            ws.KPres8 = KLS.KPres8;
            ws.KPres9 = KLS.KPres9;
            ws.KPres10 = KLS.KPres10;
        }

        private void QUIK_CHOICE()
        {
            // Reloading picks up anything written to config.xml since the last read. Putting KLS
            // back as the first fund makes the in-memory fund win over the one just read.
            sets = Settings.Load();
            sets.GetFundsList()[0] = KLS;
            ws.Qpath = sets.Qpath;
            ws.STr_API = sets.STr_API;
            ws.STr_File = sets.STr_File;

            // Q1 wins over Q2. If neither is set, ws keeps whatever connection and TRI/TRO names
            // it already had.
            if (KLS.Q1)
            {
                ws.ConnectionString = sets.ConnectionStringQ1;
                ws.TriFileName = sets.TRIFileNameQ1;
                ws.TroFileName = sets.TROFileNameQ1;
            }
            else if (KLS.Q2)
            {
                ws.ConnectionString = sets.ConnectionStringQ2;
                ws.TriFileName = sets.TRIFileNameQ2;
                ws.TroFileName = sets.TROFileNameQ2;
            }

            // The first true flag of InfMMVB, InfRTS, InfD1, InfD2 picks the pair. With none set,
            // ws.Account and ws.ClientCode stay unchanged.
            if (KLS.InfMMVB)
            {
                ws.Account = AccountMMVB;
                ws.ClientCode = clientCodeMMVB;
            }
            else if (KLS.InfRTS)
            {
                ws.Account = AccountRTS;
                ws.ClientCode = clientCodeRTS;
            }
            else if (KLS.InfD1)
            {
                ws.Account = AccountD1;
                ws.ClientCode = clientCodeD1;
            }
            else if (KLS.InfD2)
            {
                ws.Account = AccountD2;
                ws.ClientCode = clientCodeD2;
            }
            // SET_WS runs last, so ws holds both the connection chosen above and the current KLS
            // values.
            SET_WS();
        }

        public void SaveContent()
        {
            // SaveControls runs first, so the file gets the current inputs rather than the last
            // values copied into KLS.
            SaveControls();
            sets.MainX = this.Location.X;
            sets.MainY = this.Location.Y;
            Settings.Save(sets);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (!FLAG_START) { Start(); }
            else { Stop(); }
        }

        /// <summary>
        /// The engine checks the instrument against the quote table; when it refuses, nothing
        /// starts and the window stays as it was.
        /// </summary>
        public void Start()
        {
            // Saving first and then running QUIK_CHOICE builds ws from the stored inputs, a
            // freshly loaded Settings and the chosen connection and account.
            SaveContent();
            QUIK_CHOICE();
            bool test;
            TG = new TransactionGeneratorW1();
            // test reports whether the engine accepted ws. On false, the new engine is discarded
            // and FLAG_START stays false.
            TG.Load(ws, out test);
            if (!test) { TG = null; return; }

            // KeyEnabled comes from Settings. FormMain_KeyDown ignores all keys while it is false.
            TG.KeyEnabled = sets.KeyEnabled;
            TG.LotEvent.ChLtEvent += TG_ChLtEvent;
            TG.SdelkaInfo.SdelkaInfoEvent += TG_SdelkaInfoEvent;
            TG.SMWork.SMWorkEvent += TG_SMWorkEvent;
            // FLAG_START is set only after TG is loaded and wired, so no handler can reach a
            // half-started engine.
            FLAG_START = true;
            // The instrument box is locked while running and unlocked in Stop.
            textBoxID.Enabled = false;
            buttonStart.Text = "Stop";
        }

        public void Stop()
        {
            // With TG null, Stop only resets the flag and controls. FormMain_FormClosing relies on
            // this to call it whether or not trading started.
            if (TG != null)
            {
                TG.STEnabled = false;
                TG.UnLoad();
                TG = null;
            }
            FLAG_START = false;
            textBoxID.Enabled = true;
            buttonStart.Text = "Start";
        }

        /// <summary>
        /// The engine lowered the lot count after a partly filled order was cancelled. The engine
        /// raises its events from its order threads too: they are handed to the window's thread.
        /// </summary>
        private void TG_ChLtEvent(object Sender, int lot, bool BaseLots)
        {
            // BeginInvoke posts the same call to the window's thread and returns. Its exceptions,
            // such as a window handle that no longer exists, are swallowed and the event is
            // dropped.
            if (InvokeRequired) { try { BeginInvoke(new Action<object, int, bool>(TG_ChLtEvent), Sender, lot, BaseLots); } catch { } return; }
            // A lot count outside the NumericUpDown range throws and is swallowed here, leaving
            // the box unchanged.
            try { numericUpDownLots.Value = lot; }
            catch { }
        }

        /// <summary>
        /// stat: 1 order sent, 2 lots taken from a partly filled order, 3 cancelled, 4 order not
        /// found, 5 all cancelled.
        /// </summary>
        private void TG_SdelkaInfoEvent(object Sender, int lot, double price, string oper, int stat)
        {
            if (InvokeRequired) { try { BeginInvoke(new Action<object, int, double, string, int>(TG_SdelkaInfoEvent), Sender, lot, price, oper, stat); } catch { } return; }
            string st = "";
            // For example, stat 1, oper "B", price 101.5 and lot 3 give "B 101.5 VOL 3", with the
            // price formatted in the current culture. Any other stat value leaves the text empty.
            if (stat == 1) { st = oper + " " + price + " VOL " + lot; }
            else if (stat == 2) { st = "iLots: " + oper + " " + price + " VOL " + lot; }
            else if (stat == 3) { st = "Отмена"; }
            else if (stat == 4) { st = "Заявка не найдена"; }
            else if (stat == 5) { st = "Отмена всех"; }
            try
            {
                labelInfo.Text = st;
                if (f_SHOW != null) { f_SHOW.label1.Text = st; }
            }
            catch { }
        }

        private void TG_SMWorkEvent(object Sender, string OrderEnter, Order order)
        {
            if (InvokeRequired) { try { BeginInvoke(new Action<object, string, Order>(TG_SMWorkEvent), Sender, OrderEnter, order); } catch { } return; }
            try
            {
                // Inserting at 0 keeps the newest semi-mode entry at the top of the list.
                listViewSM.Items.Insert(0, new SMInfoItem(order.Number.ToString(), OrderEnter));
                if (f_SHOW != null) { f_SHOW.label1.Text = OrderEnter; }
            }
            catch { }
        }

        /// <summary>
        /// Hand mode gives every key to the engine. Semi mode starts a cycle on the buy and sell
        /// keys, cancels the last entry on KCancel and closes all cycles on KStop; cancel-all stays
        /// with the engine. Presets set the lot count of the current mode.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Space is suppressed before the started check, so it is swallowed even when trading
            // is stopped.
            if (e.KeyData == Keys.Space) { e.SuppressKeyPress = true; }
            if (!FLAG_START || !TG.KeyEnabled) { return; }

            Keys k = e.KeyCode;
            // The ten preset keys come from ws, but the lot counts come from KLS. The tenth key
            // maps to Pres0.
            Keys[] KPres = { ws.KPres1, ws.KPres2, ws.KPres3, ws.KPres4, ws.KPres5, ws.KPres6, ws.KPres7, ws.KPres8, ws.KPres9, ws.KPres10 };
            int[] Pres = { KLS.Pres1, KLS.Pres2, KLS.Pres3, KLS.Pres4, KLS.Pres5, KLS.Pres6, KLS.Pres7, KLS.Pres8, KLS.Pres9, KLS.Pres0 };
            // KeyCode drops modifiers, so Shift+F3 matches a preset bound to F3. If k equals
            // ws.KPres3, n is 2 and Pres3 is used. A preset of 0 or an unbound slot (Keys.None)
            // does nothing.
            int n = Array.IndexOf(KPres, k);
            if (n >= 0 && k != Keys.None && Pres[n] > 0)
            {
                if (ws.ModeHand && KLS.PresEnable) { numericUpDownLots.Value = Pres[n]; }
                else if (!ws.ModeHand && KLS.SMPresEnable) { numericUpDownSMLots.Value = Pres[n]; }
            }

            // A preset key still falls through to this dispatch. In hand mode every key, presets
            // included, goes to OnKeyPressedMouse. If two roles share one key, the earlier branch
            // wins.
            if (ws.ModeHand || k == ws.KCanAll) { TG.OnKeyPressedMouse(k); }
            else if (k == ws.KBuy) { TG.SAMBuy1(); }
            else if (k == ws.KBuyDob) { TG.SAMBuy2(); }
            else if (k == ws.KSell) { TG.SAMSELL1(); }
            else if (k == ws.KSellDob) { TG.SAMSELL2(); }
            else if (k == ws.KCancel) { TG.SAMCancel(); }
            else if (k == ws.KStop) { TG.SAMExecute(); }
        }

        private void buttonBuy1_Click(object sender, EventArgs e)
        {
            if (!FLAG_START) { return; }
            // The buttons mirror the keys: MM* calls in hand mode, SAM* calls in semi mode. None
            // of them does anything before Start.
            if (ws.ModeHand) { TG.MMbuy1(); } else { TG.SAMBuy1(); }
        }

        private void buttonBuy2_Click(object sender, EventArgs e)
        {
            if (!FLAG_START) { return; }
            if (ws.ModeHand) { TG.MMbuy2(); } else { TG.SAMBuy2(); }
        }

        private void buttonSell1_Click(object sender, EventArgs e)
        {
            if (!FLAG_START) { return; }
            if (ws.ModeHand) { TG.MMSel1(); } else { TG.SAMSELL1(); }
        }

        private void buttonSell2_Click(object sender, EventArgs e)
        {
            if (!FLAG_START) { return; }
            if (ws.ModeHand) { TG.MMSel2(); } else { TG.SAMSELL2(); }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (!FLAG_START) { return; }
            if (ws.ModeHand) { TG.MMEsc(); } else { TG.SAMCancel(); }
        }

        /// <summary>
        /// Hand mode cancels every order of the instrument; semi mode closes all running cycles at
        /// once.
        /// </summary>
        private void buttonCanAll_Click(object sender, EventArgs e)
        {
            if (!FLAG_START) { return; }
            if (ws.ModeHand) { TG.MMEscAll(); } else { TG.SAMExecute(); }
        }

        private void Controls_Changed(object sender, EventArgs e)
        {
            // Runs SaveControls, so every wired input change updates KLS and ws but is not written
            // to disk until the next SaveContent.
            SaveControls();
        }

        /// <summary>
        /// Shows or hides the "Действия" tool window as SHOP_status says.
        /// </summary>
        private void SHOW_VIS()
        {
            // The window is only created or closed when SHOP_status and f_SHOW disagree, so
            // repeated calls change nothing. SHOP_TOP is read only when the window is created.
            if (KLS.SHOP_status && f_SHOW == null)
            {
                f_SHOW = new FormSHOW();
                f_SHOW.TopMost = KLS.SHOP_TOP;
                f_SHOW.Show();
            }
            else if (!KLS.SHOP_status && f_SHOW != null)
            {
                f_SHOW.Close();
                f_SHOW = null;
            }
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is toggled and saved immediately, so the tool window's visibility persists
            // across restarts.
            KLS.SHOP_status = !KLS.SHOP_status;
            showToolStripMenuItem.Checked = KLS.SHOP_status;
            SHOW_VIS();
            SaveContent();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stop runs before SaveContent, and the tool window is closed here as well, since
            // SHOW_VIS is not called on exit.
            Stop();
            if (f_SHOW != null) { f_SHOW.Close(); f_SHOW = null; }
            SaveContent();
            this.DialogResult = DialogResult.OK;
        }
    }
}
