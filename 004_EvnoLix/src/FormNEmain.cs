/*
 * Runs the launcher window of a trading program. On construction it loads and seeds settings,
 * applies the edition (Demo, ForSale or neither) and binds one thread delegate per module. Each
 * button or menu item starts a background thread that builds its module window on the launcher's
 * thread via OnLauncher, then blocks in RunModule until that window closes. The launching control
 * stays disabled meanwhile, and that disabled state is what the SPIU handlers save and replay.
 * Account fields go into every trading window, and lot counts pass between the Monolit and Прибор
 * windows through EVENT_LOT_Mon and EVENT_LOT_Saw.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using System.Data.Odbc;

namespace EvnoLix
{
    public partial class FormNEmain : Form
    {
        #region variables

        public bool test = false;
        public bool exit = false;
        /// <summary>
        /// Looks up client records by word key: Initialize uses it for the ForSale edition, and the
        /// authorization menu uses it for a key the user types.
        /// </summary>
        ACC acc = new ACC();
        Logs LG = new Logs();
        /// <summary>
        /// Shared data helper. The constructor asks it for the highest order ID using both DSN
        /// strings, Load and FormClosing move its ENID value to and from Funds[0].ENID, and
        /// StartLVL adds each level window's base ID to it.
        /// </summary>
        GETDATA GD = new GETDATA();
        /// <summary>
        /// Alarm engine toggled by button4; the constructor wires its AlFailed stop event to
        /// AlarmaStop.
        /// </summary>
        private ClassAlarma clAlam = new ClassAlarma();
        /// <summary>
        /// Mirrors whether the alarm is running; button4 flips it, and AlarmaStop clears it when
        /// the alarm stops on its own.
        /// </summary>
        private bool AlarmaEnabled = false;
        /// <summary>
        /// Account and client-code pairs for four trading targets (MMVB, RTS, D1, D2). Initialize
        /// fills them from launcher settings or, in the ForSale edition, from CLIENT. Every trading
        /// window gets a copy before it is shown, so an edit only reaches windows opened
        /// afterwards.
        /// </summary>
        public string AccountMMVB = "";
        public string clientCodeMMVB = "";
        public string AccountRTS = "";
        public string clientCodeRTS = "";
        public string AccountD1 = "";
        public string clientCodeD1 = "";
        public string AccountD2 = "";
        public string clientCodeD2 = "";
        /// <summary>
        /// Display text for the ForSale edition, copied from CLIENT and shown in labelPerso when a
        /// word key is stored.
        /// </summary>
        public string perso = "";

        /// <summary>
        /// Edition switch, true as declared. Demo disables slots 2 to 10, Monolit 1 and 2 and the
        /// update item, pins several dialog values, and makes the constructor force ForSale off.
        /// </summary>
        public bool Demo = true;
        /// <summary>
        /// Appended to the window title in Load and shown in the About box.
        /// </summary>
        public string Version = "V15.08";

        /// <summary>
        /// Most launchers overwrite this thread field, so it only refers to the latest thread
        /// started. Nothing shown joins or stops it; IsBackground lets the process exit while such
        /// threads still wait.
        /// </summary>
        private ThreadStart threadDelegate;
        Thread thread;
        //--
        private ThreadStart threadDelegateSv;
        /// <summary>
        /// Thread of the summary mood window; the other named thread fields below play the same
        /// role for their own indicator.
        /// </summary>
        Thread threadSv;
        //--
        private ThreadStart threadDelegateTrio;
        Thread threadTrio;
        //--
        private ThreadStart threadDelegateVolSV2;
        Thread threadVolSV2;
        /// <summary>
        /// Handoff fields for the V2 slots. V2_SLOT_LO and V2_SLOT_RO set the side and index before
        /// Start, and VolSV2 copies both to locals first, so the fields only need to hold until the
        /// new thread has read them. True means the settings dialog is shown first.
        /// </summary>
        bool V2_IsLeft = true;
        //--
        private ThreadStart threadDelegateSPR;
        Thread threadSPR;
        //--
        private ThreadStart threadDelegateInWu;
        //--
        private ThreadStart threadDelegateCMX;
        /// <summary>
        /// Same handoff as V2_IsLeft, for Chart Mix; StartCMX reads it once at its top together
        /// with CMX_ENUM.
        /// </summary>
        bool CMX_IsLeft = true;
        //--
        private ThreadStart threadDelegateVol25SD;


        //--
        //--
        private ThreadStart threadDelegateMNT;
        /// <summary>
        /// The three Monolit delegates differ only in the FN index their thread bodies fix: 0, 1
        /// and 2.
        /// </summary>
        private ThreadStart threadDelegateMNT1;
        private ThreadStart threadDelegateMNT2;

        /// <summary>
        /// Cascade state per indicator; the flag records that a window was already placed this
        /// session. The first open uses the saved position, and a negative coordinate resets both
        /// to 0. Each later open moves 15 px right and down from the last: saved 100,200 gives
        /// 100,200, then 115,215, then 130,230.
        /// </summary>
        bool LocNast = false; int LocNastX, LocNastY;
        bool LocNastSV = false; int LocNastSVX, LocNastSVY;
        bool LocTrio = false; int LocTrioX, LocTrioY;
        bool LocSpred = false; int LocSpredX, LocSpredY;
        /// <summary>
        /// Cascade point Voodoo uses for its second and later opens, once LocVo is set.
        /// </summary>
        int LocTWOX25, LocTWOY25;
        bool LocVo = false; int LocVoX, LocVoY;
        bool LocTWO25SD = false; int LocTWOX25SD, LocTWOY25SD;
        // Мониторы
        FormMonolit f_MON;
        FormMonolit f_MON1;
        FormMonolit f_MON2;

        /// <summary>
        /// The Прибор window. EVENT_LOT_Mon feeds lots and transactions into it,
        /// MNT_IS_Event_ChLtEvent reports Monolit state to it, and the Monolit starters copy its
        /// lot count when sync is on.
        /// </summary>
        FormSAWmain f_PRB;
        FormNUK f_NUK;
        FormORD f_ORD;
        FormMain f_MAN;
                

        /// <summary>
        /// Handoff fields for the level slots, read once at the top of StartLVL; true means the
        /// settings dialog comes first.
        /// </summary>
        private ThreadStart threadDelegateLVL;
        bool LVL_IsLeft = true;
        int LVL_ENUM;
        /// <summary>
        /// Slot index 0 to 9 for V2 and Chart Mix, handed to the thread body the same way.
        /// </summary>
        int V2_ENUM;
        int CMX_ENUM;

        private ThreadStart threadDelegateBLZ;
        private ThreadStart threadDelegateSAW;
        private ThreadStart threadDelegateNUK;
        private ThreadStart threadDelegateORD;
        private ThreadStart threadDelegateKLS;
        /// <summary>
        /// Edition in which accounts come from the record found by the word key. The account boxes
        /// are read-only, and the accounts dialog does not take edits.
        /// </summary>
        public bool ForSale = false;
        /// <summary>
        /// Set from the client record in ForSale; the authorization loop runs only while it is
        /// false and ends by setting it.
        /// </summary>
        public bool IdentProc = false;
        /// <summary>
        /// Word key typed in the authorization dialog; it is stored in Funds[0].WordKey once GetACC
        /// identifies it.
        /// </summary>
        public string WordKey = "";
        /// <summary>
        /// Client record returned by acc.GetACC, holding the accounts, the display text and the
        /// identification flag.
        /// </summary>
        public Accounts CLIENT;
        #endregion

        //=========================================================================================
        //Конструктор
        //=========================================================================================
        public FormNEmain()
        {
            ClientSize = new Size(this.Width - 10, this.Height - 36);
            // Controls must exist before Initialize, which enables, hides and relabels menu items,
            // buttons and labelPerso.
            InitializeComponent();
            Initialize();
            // Выбор обработчика
            SettingsNE SESETTINGS = SettingsNE.Load();
            // Settings are loaded after Initialize, so the two connection strings passed here are
            // the DSN names it has just saved.
            GD.SYS_ReciveMaxOrderID(SESETTINGS.ConnectionStringQ1, SESETTINGS.ConnectionStringQ2, SESETTINGS.TRIFileName, SESETTINGS.TableOrder);

            // Each delegate is bound once; every launch wraps the stored delegate in a new Thread.
            threadDelegate = new ThreadStart(IndIndex);
            threadDelegateSv = new ThreadStart(IndSvod);
            threadDelegateTrio = new ThreadStart(IndTrio);
            threadDelegateVolSV2 = new ThreadStart(VolSV2);
            threadDelegateSPR = new ThreadStart(SPR);
            threadDelegateInWu = new ThreadStart(InWu);
            threadDelegateCMX = new ThreadStart(StartCMX);
            threadDelegateMNT = new ThreadStart(StartMNT);
            threadDelegateMNT1 = new ThreadStart(StartMNT1);
            threadDelegateMNT2 = new ThreadStart(StartMNT2);
            threadDelegateLVL = new ThreadStart(StartLVL);
            threadDelegateBLZ = new ThreadStart(BLZ_START);
            threadDelegateSAW = new ThreadStart(SAW_START);
            threadDelegateNUK = new ThreadStart(NUKE_START);
            threadDelegateORD = new ThreadStart(ORD_START);
            threadDelegateKLS = new ThreadStart(START_KLS);
            // AlarmaStop is called when the alarm's failure object raises its stop event, on the
            // alarm's thread.
            clAlam.AlFailed.AlarmaStopEvent += new AllForAlarmaStop.AlarmaStopEventHandler(AlarmaStop);

            // Demo overrides ForSale. This runs after Initialize, which therefore saw ForSale at
            // its declared false.
            if (Demo) { ForSale = false; }
        }

        /// <summary>
        /// A module window is made on the launcher's thread, where RunModule shows it: under mono
        /// some controls (context menus, ZedGraph) take their window handle as they are made, and
        /// a handle made on a module's thread is never served there.
        /// </summary>
        T OnLauncher<T>(Func<T> make)
        {
            // Invoke blocks the calling module thread until make has run on the launcher's thread,
            // then returns its result as object, hence the cast.
            return (T)Invoke(make);
        }

        /// <summary>
        /// In place of ShowDialog on a module's thread: the window is shown on the launcher's thread
        /// and the module's thread waits until it closes. Under mono a modal loop disables every
        /// window of the process, and windows of two message loops crash mono's shared mouse-hover
        /// timer. The modules set DialogResult when they close.
        /// </summary>
        DialogResult RunModule(Form f)
        {
            // The event starts unsignaled. The FormClosed handler is attached before the window is
            // shown, so a close can never go unobserved.
            ManualResetEvent closed = new ManualResetEvent(false);
            f.FormClosed += delegate { closed.Set(); };
            // Show runs through Invoke, so the window is not modal and the launcher's single
            // message loop serves every window.
            Invoke(new MethodInvoker(f.Show));
            // Blocks only this module thread; the launcher's thread stays free to serve the
            // window.
            closed.WaitOne();
            // A window that closes without setting DialogResult reports its default, None. Callers
            // that re-enable their control only on OK then leave it disabled.
            return f.DialogResult;
        }

        private void FormNEmain_Load(object sender, EventArgs e)
        {
            // F_BR_IsActive means the saved set of open windows is reopened at startup. SPIU_Load
            // runs here on the launcher's thread, before the window is first shown.
            SettingsNE SESETTINGS = SettingsNE.Load();
            if (SESETTINGS.F_BR_IsActive)
            {
                SPIU_Load();
            }

            // Fundst
            GD.ENID_SET(SESETTINGS.Funds[0].ENID);
            // Version is added to the designer title, giving for example "Zaldato V15.08".
            this.Text = this.Text + " " + Version;
            // TopMost follows the saved option; the Параметры dialog sets it again when the option
            // changes.
            this.TopMost = SESETTINGS.F_TOPMOST;
        }

        private void FormNEmain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are reloaded here rather than kept from startup, so values other handlers
            // saved meanwhile are not overwritten.
            SettingsNE SESETTINGS = SettingsNE.Load();

            // Fundst
            SESETTINGS.Funds[0].ENID = GD.ENID_GET();
            SettingsNE.Save(SESETTINGS);

            // Application.Exit is called again until one call returns without an exception; each
            // exception is dropped and the loop retries.
            bool ex = true;
            while (ex)
            {
                try 
                {
                    Application.Exit();
                    ex = false;
                }
                catch 
                { 
                }
            }
        }
        
        #region Initialize
        //=========================================================================================
        //Инициализация
        //=========================================================================================
        private void Initialize()
        {
            // SettingsNE holds the launcher's own settings; Settings is the shared config that
            // SetsToConfig also writes.
            SettingsNE SESETTINGS = SettingsNE.Load();
            Settings SETTINGS = Settings.Load();

            // Both DSN names are reset on every start and persisted by the save near the end of
            // this method.
            SESETTINGS.ConnectionStringQ1 = "Dsn=privodkurz";
            SESETTINGS.ConnectionStringQ2 = "Dsn=privodkurzX";

            // The alarm is off at start, matching AlarmaEnabled = false.
            button4.Text = "Alarm OFF";

            // First run only: paths, and accounts unless ForSale, are copied from the shared
            // config. SYS_FIRST is then cleared so later starts keep the launcher's own values.
            if (SESETTINGS.SYS_FIRST)
            {                                                           // создаем пути
                SESETTINGS.Qpath = SETTINGS.Qpath;                      // trans folder
                SESETTINGS.STr_API = SETTINGS.STr_API;                  // trans folder API
                SESETTINGS.STr_File = SETTINGS.STr_File;                // trans folder FILE
                SESETTINGS.TRIFileNameQ1 = SETTINGS.TRIFileNameQ1;      // trans I Q1
                SESETTINGS.TROFileNameQ1 = SETTINGS.TROFileNameQ1;      // trans O Q1
                SESETTINGS.TRIFileNameQ2 = SETTINGS.TRIFileNameQ2;      // trans I Q2
                SESETTINGS.TROFileNameQ2 = SETTINGS.TROFileNameQ2;      // trans O Q2
                if (!ForSale)
                {
                    SESETTINGS.AccountD1 = SETTINGS.AccountD1;              // POP
                    SESETTINGS.AccountD2 = SETTINGS.AccountD2;              // POP
                    SESETTINGS.AccountF = SETTINGS.AccountF;
                    SESETTINGS.AccountM = SETTINGS.AccountM;
                    SESETTINGS.ClientCodeD1 = SETTINGS.ClientCodeD1;             // POP
                    SESETTINGS.ClientCodeD2 = SETTINGS.ClientCodeD2;             // POP
                    SESETTINGS.ClientCodeF = SETTINGS.ClientCodeF;
                    SESETTINGS.ClientCodeM = SETTINGS.ClientCodeM;
                }
                SESETTINGS.SYS_FIRST = false;
            }

            // Outside ForSale the account fields come from launcher settings; in ForSale they are
            // filled from CLIENT further down.
            if (!ForSale)
            {
                AccountMMVB = SESETTINGS.AccountM;
                clientCodeMMVB = SESETTINGS.ClientCodeM;
                AccountRTS = SESETTINGS.AccountF;
                clientCodeRTS = SESETTINGS.ClientCodeF;
                AccountD1 = SESETTINGS.AccountD1;
                clientCodeD1 = SESETTINGS.ClientCodeD1;
                AccountD2 = SESETTINGS.AccountD2;
                clientCodeD2 = SESETTINGS.ClientCodeD2;
            }

            // Фонды
            if (SETTINGS.GetFundsList().Count == 1) {
                
                // A list with exactly one entry grows by ten, to 11, with the same CompanyData
                // object added each time. A list of any other length is left as it is.
                CompanyData comd = new CompanyData();

                for (int i = 0; i < 10; i++) { SETTINGS.GetFundsList().Add(comd); }

                Settings.Save(SETTINGS);
            }

            //monolit
            {
                // Monolit slots: a list shorter than 3 is filled up to index 3 inclusive, so it
                // ends with 4 entries; from 1 entry the loop adds i = 1, 2, 3. The Monolit
                // starters read only Funds[0] to Funds[2].
                SettingsMNT s = SettingsMNT.Load();

                if (s.GetFundsList().Count < 3)
                {
                    CompanyDataMNT comd = new CompanyDataMNT();

                    for (int i = s.GetFundsList().Count; i <= 3; i++) { s.GetFundsList().Add(comd); }

                    SettingsMNT.Save(s);
                }
            }
            //level
            {
                // Level slots: a list shorter than 10 is filled through index 10 and ends at 11
                // entries; from 4, i = 4..10 adds 7. The slot menus use indexes 0 to 9.
                SettingsLVL s = SettingsLVL.Load();

                if (s.GetFundsList().Count < 10)
                {
                    LVLData FoL = new LVLData();
                    for (int i = s.GetFundsList().Count; i <= 10; i++) { s.GetFundsList().Add(FoL); }
                    
                    SettingsLVL.Save(s);
                }
            }
            //index
            {
                // The test reads GetFundsList, but the fill goes to GetFundsListV2, from its own
                // count through index 10. A V2 list of 3 gains 8 and ends at 11; one already
                // longer than 10 gains none.
                SettingsInd s = SettingsInd.Load();

                if (s.GetFundsList().Count < 10)
                {
                    INDDT_V2 iv2f = new INDDT_V2();
                    for (int i = s.GetFundsListV2().Count; i <= 10; i++) { s.GetFundsListV2().Add(iv2f); }

                    SettingsInd.Save(s);

                }
            }
            //indexCMX
            {
                // Same pattern for the Chart Mix list: gated by GetFundsList's count, filled on
                // GetFundsListCMX up to index 10.
                SettingsInd s = SettingsInd.Load();

                if (s.GetFundsList().Count < 10)
                {
                    INDDT_CMX icmx = new INDDT_CMX();
                    for (int i = s.GetFundsListCMX().Count; i <= 10; i++) { s.GetFundsListCMX().Add(icmx); }

                    SettingsInd.Save(s);

                }
            }

            //Demo version
            if (Demo)
            {
                // Demo keeps slot 1 of each of the three slot menus usable and disables slots 2 to
                // 10.
                slot2ToolStripMenuItem.Enabled = false;
                slot3ToolStripMenuItem.Enabled = false;
                slot4ToolStripMenuItem.Enabled = false;
                slot5ToolStripMenuItem.Enabled = false;
                slot6ToolStripMenuItem.Enabled = false;
                slot7ToolStripMenuItem.Enabled = false;
                slot8ToolStripMenuItem.Enabled = false;
                slot9ToolStripMenuItem.Enabled = false;
                slot10ToolStripMenuItem.Enabled = false;

                slot2ToolStripMenuItem1.Enabled = false;
                slot3ToolStripMenuItem1.Enabled = false;
                slot4ToolStripMenuItem1.Enabled = false;
                slot5ToolStripMenuItem1.Enabled = false;
                slot6ToolStripMenuItem1.Enabled = false;
                slot7ToolStripMenuItem1.Enabled = false;
                slot8ToolStripMenuItem1.Enabled = false;
                slot9ToolStripMenuItem1.Enabled = false;
                slot10ToolStripMenuItem1.Enabled = false;

                slot2ToolStripMenuItem2.Enabled = false;
                slot3ToolStripMenuItem2.Enabled = false;
                slot4ToolStripMenuItem2.Enabled = false;
                slot5ToolStripMenuItem2.Enabled = false;
                slot6ToolStripMenuItem2.Enabled = false;
                slot7ToolStripMenuItem2.Enabled = false;
                slot8ToolStripMenuItem2.Enabled = false;
                slot9ToolStripMenuItem2.Enabled = false;
                slot10ToolStripMenuItem2.Enabled = false;

                // The update item and the Bots menu are hidden and the two extra Monolit buttons
                // disabled; the label then names the edition.
                updateToolStripMenuItem.Visible = false;
                //---
                buttonM2.Enabled = false;
                buttonM3.Enabled = false;

                botsToolStripMenuItem.Visible = false;

                labelPerso.Text = "Demo Edition";
            }
            if (ForSale)
            {

                // A missing word key falls back to the one in the shared config before the lookup.
                if (SESETTINGS.Funds[0].WordKey == null)
                {
                    SETTINGS = Settings.Load();
                    SESETTINGS.Funds[0].WordKey = SETTINGS.Funds[0].WordKey;
                }

                // Every account field and the display text come from the record GetACC returns for
                // the stored key, replacing anything read from settings.
                CLIENT = acc.GetACC(SESETTINGS.Funds[0].WordKey);

                AccountD1 = CLIENT.AccountD1;
                AccountD2 = CLIENT.AccountD2;
                AccountMMVB = CLIENT.AccountMMVB;
                AccountRTS = CLIENT.AccountRTS;
                clientCodeD1 = CLIENT.clientCodeD1;
                clientCodeD2 = CLIENT.clientCodeD2;
                clientCodeMMVB = CLIENT.clientCodeMMVB;
                clientCodeRTS = CLIENT.clientCodeRTS;
                perso = CLIENT.perso;
                IdentProc = CLIENT.IdentProc;

                // One particular stored key makes the V2 and U-bot items visible, and another
                // makes the LVL and V2 items visible.
                if (SESETTINGS.Funds[0].WordKey == "WORDKEY_PLACEHOLDER_A")
                {
                    VolSV2ToolStripMenuItem.Visible = true;
                    ubotToolStripMenuItem.Visible = true;
                }

                if (SESETTINGS.Funds[0].WordKey == "WORDKEY_PLACEHOLDER_B")
                {
                    levelToolStripMenuItem.Visible = true;
                    VolSV2ToolStripMenuItem.Visible = true;
                }

                // A non-null key shows the client's display text. The null-or-empty test below
                // runs second, so an empty key still ends as Unregistred.
                if (SESETTINGS.Funds[0].WordKey != null)
                {
                    labelPerso.Text = perso;
                }

                if (SESETTINGS.Funds[0].WordKey == null || SESETTINGS.Funds[0].WordKey == "")
                {
                    labelPerso.Text = "Unregistred";
                }
            }

            //release version
            if (!Demo && !ForSale)
            {
                // Neither Demo nor ForSale: the first line of kkey.dll in the working directory is
                // compared with a fixed phrase. StreamReader throws if the file is missing, and
                // nothing in Initialize catches it.
                String filek = "kkey.dll";

                using (StreamReader fk = new StreamReader(filek))
                {
                    string SymbolK = fk.ReadLine();

                    if (SymbolK != "KEY_PHRASE_PLACEHOLDER")
                    {
                        double ki = 0;
                        double ke = 5 / ki;
                    }
                }
            }

            // Whatever the edition, the account fields in force are written back to launcher
            // settings, so ForSale values from CLIENT are persisted as well.
            SESETTINGS.AccountM = AccountMMVB;                                              // POP
            SESETTINGS.ClientCodeM = clientCodeMMVB;                                        // POP
            SESETTINGS.AccountF = AccountRTS;
            SESETTINGS.ClientCodeF = clientCodeRTS;
            SESETTINGS.AccountD1 = AccountD1;                                               // POP
            SESETTINGS.ClientCodeD1 = clientCodeD1;                                         // POP
            SESETTINGS.AccountD2 = AccountD2;                                               // POP
            SESETTINGS.ClientCodeD2 = clientCodeD2;                                         // POP

            //main
            if (SESETTINGS.MainSL)
            {
                // For the saved main-window position, negative coordinates reset to 0, and so does
                // a point within 50 px of the primary working area's right or bottom edge. With a
                // working area 1920 px wide, MainX 1900 gives 1950 > 1920, so the window goes to
                // 0,0.
                if (SESETTINGS.MainX < 0 || SESETTINGS.MainY < 0)
                {
                    SESETTINGS.MainX = 0;
                    SESETTINGS.MainY = 0;
                }
                Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
                Size aa = workingRectangle.Size;
                if (aa.Width < SESETTINGS.MainX + 50 || Screen.PrimaryScreen.WorkingArea.Size.Height < SESETTINGS.MainY + 50)
                {
                    SESETTINGS.MainX = 0;
                    SESETTINGS.MainY = 0;
                }

                // Manual start position is needed, or the Location set next is ignored when the
                // form is shown.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(SESETTINGS.MainX, SESETTINGS.MainY);
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }

            // Saves all changes made above: DSN strings, first-run copies, accounts and the
            // corrected position.
            SettingsNE.Save(SESETTINGS);

            // Optionally empties the four transaction files at every start.
            if (SESETTINGS.F_CLR_FILES_TR)
            {
                ClearTransacTRI();
                ClearTransacTRO();
            }

            if (SESETTINGS.UTL_CleanRem)
            {
                // Compares days of the year only: a last clean on day 100 prompts from day 115
                // (115 > 114). Across New Year the test fails: last day 360 and today day 5 gives
                // 5 > 374, so no reminder shows.
                if (DateTime.Now.DayOfYear > SESETTINGS.UTL_LastClean.DayOfYear + 14)
                {
                    string infos = "Необходимо очистить файлы БД";
                    // Message
                    MessageBox.Show(infos);
                }
            }
        }

        private void ClearTransacTRI()
        {
            // FileMode.Create truncates an existing file or makes a new one, so each file ends up
            // empty. Any exception, such as a missing folder, is dropped. Because both files share
            // one try, a failure on Q1 also skips Q2.
            try
            {
                SettingsNE SESETTINGS = SettingsNE.Load();
                //
                FileStream fs1 = File.Open(SESETTINGS.TRIFileNameQ1, FileMode.Create, FileAccess.Write);
                if (fs1 != null)
                {
                    // The writer writes nothing; closing the underlying stream is what finishes
                    // the file.
                    StreamWriter stw = new StreamWriter(fs1);
                    stw.Write("");
                    stw.Flush();
                    fs1.Close();
                }

                FileStream fs2 = File.Open(SESETTINGS.TRIFileNameQ2, FileMode.Create, FileAccess.Write);
                if (fs2 != null)
                {
                    StreamWriter stw = new StreamWriter(fs2);
                    stw.Write("");
                    stw.Flush();
                    fs2.Close();
                }
            }
            catch
            {
            }
        }

        private void ClearTransacTRO()
        {
            // Same as ClearTransacTRI for the two output files; a failure on the first skips the
            // second.
            try
            {
                SettingsNE SESETTINGS = SettingsNE.Load();
                //
                FileStream fs1 = File.Open(SESETTINGS.TROFileNameQ1, FileMode.Create, FileAccess.Write);
                if (fs1 != null)
                {
                    StreamWriter stw = new StreamWriter(fs1);
                    stw.Write("");
                    stw.Flush();
                    fs1.Close();
                }

                FileStream fs2 = File.Open(SESETTINGS.TROFileNameQ2, FileMode.Create, FileAccess.Write);
                if (fs2 != null)
                {
                    StreamWriter stw = new StreamWriter(fs2);
                    stw.Write("");
                    stw.Flush();
                    fs2.Close();
                }
            }
            catch
            {
            }
        }

        private void EVENT_LOT_Mon(Object Sender, int lot, QuikModule.Transactions.TransactionData tr, int FN)
        {
            // Handler for every Monolit's LotEvent. FN says which Monolit raised it (0, 1 or 2)
            // and is matched to that window's own sync flag. A non-null tr is queued on Прибор's
            // transactions list; a null tr means only the lot changed, so Прибор's lot count is
            // set. In Demo the handler does nothing.
            try
            {
                if (!Demo)
                {
                    // Settings are reloaded on each event, so a sync change saved in the
                    // Синхронизация dialog takes effect without reopening windows.
                    SettingsNE SESETTINGS = SettingsNE.Load();

                    // If Прибор was never opened, f_PRB is null and the resulting exception is
                    // dropped by the catch at the end.
                    if ((SESETTINGS.SYNC_MONvsPRIB_Lots) && FN == 0)
                    {
                        if (tr != null)
                        {
                            f_PRB.transactions.AddLast(tr);
                        }
                        else
                        {
                            f_PRB.Lots = lot;
                        }
                    }
                    if ((SESETTINGS.SYNC_MONvsPRIB_Lots1) && FN == 1)
                    {
                        if (tr != null)
                        {
                            f_PRB.transactions.AddLast(tr);
                        }
                        else
                        {
                            f_PRB.Lots = lot;
                        }
                    }
                    if ((SESETTINGS.SYNC_MONvsPRIB_Lots2) && FN == 2)
                    {
                        if (tr != null)
                        {
                            f_PRB.transactions.AddLast(tr);
                        }
                        else
                        {
                            f_PRB.Lots = lot;
                        }
                    }
                }
            }
            catch 
            {
            }
        }

        private void EVENT_LOT_Saw(Object Sender, int lot, bool BaseLots)
        {
            // Handler for Прибор's LotEvent, the reverse direction: the new lot count goes to
            // every Monolit whose sync flag is set. BaseLots is not read.
            try
            {
                if (!Demo)
                {
                    SettingsNE SESETTINGS = SettingsNE.Load();
                    // One try covers all three. If flag 0 is set but Monolit 0 was never opened,
                    // the null reference ends the handler, and Monolits 1 and 2 are not updated
                    // even when their flags are set.
                    if (SESETTINGS.SYNC_MONvsPRIB_Lots)
                    {
                        f_MON.Lots = lot;
                    }
                    if (SESETTINGS.SYNC_MONvsPRIB_Lots1)
                    {
                        f_MON1.Lots = lot;
                    }
                    if (SESETTINGS.SYNC_MONvsPRIB_Lots2)
                    {
                        f_MON2.Lots = lot;
                    }
                }
            }
            catch
            {
            }
        }

        private void MNT_IS_Event_ChLtEvent(Object Sender, string ID, bool IsActive)
        {
            try
            {
                // Passes a Monolit's active state to Прибор only when Прибор's O_MNT_ACT option is
                // on and both sides name the same instrument, compared through ToUpper so "abc"
                // matches "ABC". A null Прибор or ID throws, and the exception is dropped.
                if (f_PRB.ID.ToUpper() == ID.ToUpper() && f_PRB.SAW.O_MNT_ACT)
                {
                    f_PRB.IsMNT(IsActive);
                }
            }
            catch 
            {
            }




        }
        #endregion

        private void accountsConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Blocks the dialog while any module is open, judged by disabled buttons. Only ForSale
            // is actually blocked: the Demo arm is tested, but the inner !Demo check lets Demo
            // through, and with neither flag set the condition is false.
            if ((!button1.Enabled || !button4.Enabled || !button6.Enabled || !buttonBlitz.Enabled || !buttonM2.Enabled || !buttonM3.Enabled || !buttonNuke.Enabled || !buttonSaw.Enabled) && ForSale || (!button1.Enabled || !button4.Enabled || !button6.Enabled || !buttonBlitz.Enabled || !buttonM2.Enabled || !buttonNuke.Enabled || !buttonSaw.Enabled) && Demo)
            {
                if (!Demo)
                {
                    MessageBox.Show("Перед настройкой данных параметров необходимо закрыть все модули программы.");
                    return;
                }
            }
            
            //Setup form
            FormOptions f = new FormOptions();
            // The dialog is filled from the live account fields, not from settings, and from the
            // stored paths and terminal choices.
            SettingsNE SESETTINGS = SettingsNE.Load();
            // Установка значений свойств
            f.UserName = AccountMMVB;
            f.ClientCode = clientCodeMMVB;
            f.UserNameForts = AccountRTS;
            f.ClientCodeForts = clientCodeRTS;
            f.UserNameD1 = AccountD1;
            f.ClientCodeD1 = clientCodeD1;
            f.UserNameD2 = AccountD2;
            f.ClientCodeD2 = clientCodeD2;
            if (ForSale)
            {
                // ForSale shows the accounts but makes them read-only; the OK branch below also
                // skips them.
                f.textBoxClientCode.ReadOnly = true;
                f.textBoxClientCodeD1.ReadOnly = true;
                f.textBoxClientCodeD2.ReadOnly = true;
                f.textBoxClientCodeForts.ReadOnly = true;
                f.textBoxUserName.ReadOnly = true;
                f.textBoxUserNameD1.ReadOnly = true;
                f.textBoxUserNameD2.ReadOnly = true;
                f.textBoxUserNameForts.ReadOnly = true;
            }
            f.TriFilePath = SESETTINGS.TRIFileNameQ1;
            f.TroFilePath = SESETTINGS.TROFileNameQ1;
            f.TriFilePathQ2 = SESETTINGS.TRIFileNameQ2;
            f.TroFilePathQ2 = SESETTINGS.TROFileNameQ2;
            f.STr_API = SESETTINGS.STr_API;
            f.STr_File = SESETTINGS.STr_File;
            f.Qpath = SESETTINGS.Qpath;
            f.IQ1 = SESETTINGS.Funds[0].IQ1;
            f.IQ2 = SESETTINGS.Funds[0].IQ2;
            // отображение диалога
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Outside ForSale the edited accounts replace both the live fields and the
                // launcher settings; windows already open keep the values they were given.
                if (!ForSale)
                {
                    AccountMMVB = f.UserName;
                    clientCodeMMVB = f.ClientCode;
                    AccountRTS = f.UserNameForts;
                    clientCodeRTS = f.ClientCodeForts;
                    AccountD1 = f.UserNameD1;
                    clientCodeD1 = f.ClientCodeD1;
                    AccountD2 = f.UserNameD2;
                    clientCodeD2 = f.ClientCodeD2;

                    SESETTINGS.AccountM = AccountMMVB;
                    SESETTINGS.ClientCodeM = clientCodeMMVB;
                    SESETTINGS.AccountF = AccountRTS;
                    SESETTINGS.ClientCodeF = clientCodeRTS;
                    SESETTINGS.AccountD1 = AccountD1;
                    SESETTINGS.ClientCodeD1 = clientCodeD1;
                    SESETTINGS.AccountD2 = AccountD2;
                    SESETTINGS.ClientCodeD2 = clientCodeD2;
                }

                // Transaction files, mode and terminal folder are saved in every edition.
                SESETTINGS.TRIFileNameQ1 = f.TriFilePath;
                SESETTINGS.TROFileNameQ1 = f.TroFilePath;
                SESETTINGS.TRIFileNameQ2 = f.TriFilePathQ2;
                SESETTINGS.TROFileNameQ2 = f.TroFilePathQ2;
                SESETTINGS.STr_API = f.STr_API;
                SESETTINGS.STr_File = f.STr_File;
                SESETTINGS.Qpath = f.Qpath;
                SESETTINGS.Funds[0].IQ1 = f.IQ1;
                SESETTINGS.Funds[0].IQ2 = f.IQ2;
    
                SettingsNE.Save(SESETTINGS);

                {
                    // The indicator connection string follows the terminal choice: IQ1 true
                    // selects ConnectionStringQ1, otherwise ConnectionStringQ2.
                    SettingsInd SIND = SettingsInd.Load();
                    if (f.IQ1) { SIND.ConnectionString = SIND.ConnectionStringQ1; }
                    else { SIND.ConnectionString = SIND.ConnectionStringQ2; }
                    SettingsInd.Save(SIND);
                }

                // Mirrors the saved values into the shared config that the trading windows and
                // U-bot read.
                SetsToConfig(SESETTINGS);

            }
        }

        /// <summary>
        /// The trading windows and U-bot take the terminal's folder, mode, TRI/TRO files and the
        /// accounts from config.xml, so what Accounts/Connection and Set import save goes there too.
        /// </summary>
        private void SetsToConfig(SettingsNE SESETTINGS)
        {
            // Loads, changes and saves the shared config, so only the listed paths and accounts
            // are overwritten and its other entries stay as they were.
            Settings SETTINGS = Settings.Load();
            SETTINGS.Qpath = SESETTINGS.Qpath;
            SETTINGS.STr_API = SESETTINGS.STr_API;
            SETTINGS.STr_File = SESETTINGS.STr_File;
            SETTINGS.TRIFileNameQ1 = SESETTINGS.TRIFileNameQ1;
            SETTINGS.TROFileNameQ1 = SESETTINGS.TROFileNameQ1;
            SETTINGS.TRIFileNameQ2 = SESETTINGS.TRIFileNameQ2;
            SETTINGS.TROFileNameQ2 = SESETTINGS.TROFileNameQ2;
            SETTINGS.AccountM = SESETTINGS.AccountM;
            SETTINGS.ClientCodeM = SESETTINGS.ClientCodeM;
            SETTINGS.AccountF = SESETTINGS.AccountF;
            SETTINGS.ClientCodeF = SESETTINGS.ClientCodeF;
            SETTINGS.AccountD1 = SESETTINGS.AccountD1;
            SETTINGS.ClientCodeD1 = SESETTINGS.ClientCodeD1;
            SETTINGS.AccountD2 = SESETTINGS.AccountD2;
            SETTINGS.ClientCodeD2 = SESETTINGS.ClientCodeD2;
            Settings.Save(SETTINGS);
        }

        private void funcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same open-module guard as the accounts dialog, with the same behaviour per edition.
            if ((!button1.Enabled || !button4.Enabled || !button6.Enabled || !buttonBlitz.Enabled || !buttonM2.Enabled || !buttonM3.Enabled || !buttonNuke.Enabled || !buttonSaw.Enabled) && ForSale || (!button1.Enabled || !button4.Enabled || !button6.Enabled || !buttonBlitz.Enabled || !buttonM2.Enabled || !buttonNuke.Enabled || !buttonSaw.Enabled) && Demo)
            {
                if (!Demo)
                {
                    MessageBox.Show("Перед настройкой данных параметров необходимо закрыть все модули программы.");
                    return;
                }
            }

            // Edits four launcher options: clearing transaction files at start, upper-casing ID
            // boxes, reopening saved windows at start, and keeping the launcher on top.
            FormNEfunc f = new FormNEfunc();
            SettingsNE SESETTINGS = SettingsNE.Load();
            // Установка значений свойств
            f.F_CLR_FILES_TR = SESETTINGS.F_CLR_FILES_TR;
            f.F_IDVREG = SESETTINGS.F_IDVREG;
            f.F_SPUI_IsActive = SESETTINGS.F_BR_IsActive;
            f.F_TOPMOST = SESETTINGS.F_TOPMOST;
            
            if (f.ShowDialog() == DialogResult.OK)
            {
                SESETTINGS.F_CLR_FILES_TR = f.F_CLR_FILES_TR;
                SESETTINGS.F_IDVREG = f.F_IDVREG;
                SESETTINGS.F_BR_IsActive = f.F_SPUI_IsActive;
                SESETTINGS.F_TOPMOST = f.F_TOPMOST;
                SettingsNE.Save(SESETTINGS);

                // TopMost applies at once. The other options take effect when next read: at start,
                // or when a window is opened.
                this.TopMost = SESETTINGS.F_TOPMOST;
            }
        }

        private void syncToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Chooses which Monolit shares its lot count with Прибор: 0, 1, 2 or none.
            SettingsNE SESETTINGS = SettingsNE.Load();

            FormSync f = new FormSync();

            if (!Demo)
            {
                if (f.SYNC_MONvsPRIB_Lots) { SESETTINGS.SYNC_MONvsPRIB_Lots_NONE = false; }
                f.SYNC_MONvsPRIB_Lots = SESETTINGS.SYNC_MONvsPRIB_Lots;
                f.SYNC_MONvsPRIB_Lots1 = SESETTINGS.SYNC_MONvsPRIB_Lots1;
                f.SYNC_MONvsPRIB_Lots2 = SESETTINGS.SYNC_MONvsPRIB_Lots2;
                f.SYNC_MONvsPRIB_Lots_NONE = SESETTINGS.SYNC_MONvsPRIB_Lots_NONE;
            }
            else
            {
                // Demo pins the choice to none and disables the three Monolit options; the OK
                // branch pins it again, whatever the dialog returns.
                f.SYNC_MONvsPRIB_Lots = false;
                f.SYNC_MONvsPRIB_Lots1 = false;
                f.SYNC_MONvsPRIB_Lots2 = false;
                f.SYNC_MONvsPRIB_Lots_NONE = true;
                
                f.radioButtonMON_PRIBOR.Enabled = false;
                f.radioButtonMON_PRIBOR1.Enabled = false;
                f.radioButtonMON_PRIBOR2.Enabled = false;
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (!Demo)
                {
                    // The lot handlers and the module starters read the saved flags again on their
                    // next use.
                    SESETTINGS.SYNC_MONvsPRIB_Lots = f.SYNC_MONvsPRIB_Lots;
                    SESETTINGS.SYNC_MONvsPRIB_Lots1 = f.SYNC_MONvsPRIB_Lots1;
                    SESETTINGS.SYNC_MONvsPRIB_Lots2 = f.SYNC_MONvsPRIB_Lots2;
                    SESETTINGS.SYNC_MONvsPRIB_Lots_NONE = f.SYNC_MONvsPRIB_Lots_NONE;
                }
                else
                {
                    SESETTINGS.SYNC_MONvsPRIB_Lots = false;
                    SESETTINGS.SYNC_MONvsPRIB_Lots1 = false;
                    SESETTINGS.SYNC_MONvsPRIB_Lots2 = false;
                    SESETTINGS.SYNC_MONvsPRIB_Lots_NONE = true;
                }
                SettingsNE.Save(SESETTINGS);

            }


        }

        private void служебныеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Utility dialog shown modally; nothing is read back or saved here.
            FormUtility fu = new FormUtility();
            fu.ShowDialog();
        }

        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on open forms, where the ENID value is saved.
            Application.Exit();
        }

        private void brumbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Brummbar bot parameters live in launcher Funds[0] and are saved only on OK.
            FormBRset f = new FormBRset();
            SettingsNE SESETTINGS = SettingsNE.Load();
            f.BRCompanyID = SESETTINGS.Funds[0].BRCompanyID;
            f.BRLot = SESETTINGS.Funds[0].BRcountLots;
            f.BRspred = SESETTINGS.Funds[0].BRSpred;
            f.BRUxod = SESETTINGS.Funds[0].BRUxod;
            f.BRtimeToReg = SESETTINGS.Funds[0].BRtimeToReg;
            f.BRotstupMid = SESETTINGS.Funds[0].BROtstupMid;
            f.BRuse = SESETTINGS.Funds[0].BRuse;
            //--
            if (f.ShowDialog() == DialogResult.OK)
            {
                SESETTINGS.Funds[0].BRCompanyID = f.BRCompanyID;
                SESETTINGS.Funds[0].BRcountLots = f.BRLot;
                SESETTINGS.Funds[0].BRSpred = f.BRspred;
                SESETTINGS.Funds[0].BRUxod = f.BRUxod;
                SESETTINGS.Funds[0].BRtimeToReg = f.BRtimeToReg;
                SESETTINGS.Funds[0].BROtstupMid = f.BRotstupMid;
                SESETTINGS.Funds[0].BRuse = f.BRuse;

                SettingsNE.Save(SESETTINGS);
            }
        }

        private void сжатиеБДToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the last-clean date and the reminder flag that Initialize's 14-day reminder
            // reads on the next start.
            FormMAWsClean fMAWsC = new FormMAWsClean();
            SettingsNE SESETTINGS = SettingsNE.Load();
            fMAWsC.UTL_CleanRem = SESETTINGS.UTL_CleanRem;
            //--
            if (fMAWsC.ShowDialog() == DialogResult.OK)
            {
                DateTime LastClean = fMAWsC.UTL_LastClean;

                SESETTINGS.UTL_LastClean = fMAWsC.UTL_LastClean;
                SESETTINGS.UTL_CleanRem = fMAWsC.UTL_CleanRem;

                SettingsNE.Save(SESETTINGS);
            }

        }

        private void alarmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Alarm mail and instrument settings are kept in launcher Funds[0]. The dialog gets a
            // copy, and the OK branch writes every field back.
            FormAlarma f = new FormAlarma();
            SettingsNE SESETTINGS = SettingsNE.Load();

            // Установка значений свойств
            f.ALadressFrom = SESETTINGS.Funds[0].ALadressFrom;
            f.ALlogin = SESETTINGS.Funds[0].ALlogin;
            f.ALport = SESETTINGS.Funds[0].ALport;
            f.ALsmtp = SESETTINGS.Funds[0].ALsmtp;
            f.ALPOPport = SESETTINGS.Funds[0].ALPOPport;
            f.ALPOPhost = SESETTINGS.Funds[0].ALPOPhost;
            f.UseSSL = SESETTINGS.Funds[0].ALuseSSL;
            f.ALadressTo1 = SESETTINGS.Funds[0].ALadressTo1;
            f.ALadressTo2 = SESETTINGS.Funds[0].ALadressTo2;
            f.ALadressTo3 = SESETTINGS.Funds[0].ALadressTo3;
            f.ALOn2 = SESETTINGS.Funds[0].ALOn2;
            f.ALOn3 = SESETTINGS.Funds[0].ALOn3;
            f.ID1 = SESETTINGS.Funds[0].ALID1;
            f.ID2 = SESETTINGS.Funds[0].ALID2;
            f.ID3 = SESETTINGS.Funds[0].ALID3;
            f.ID4 = SESETTINGS.Funds[0].ALID4;
            f.ID5 = SESETTINGS.Funds[0].ALID5;
            f.ID6 = SESETTINGS.Funds[0].ALID6;
            f.ID7 = SESETTINGS.Funds[0].ALID7;
            f.ID8 = SESETTINGS.Funds[0].ALID8;
            f.ID9 = SESETTINGS.Funds[0].ALID9;
            f.ID10 = SESETTINGS.Funds[0].ALID10;
            f.ALOnID1 = SESETTINGS.Funds[0].ALIDon1;
            f.ALOnID2 = SESETTINGS.Funds[0].ALIDon2;
            f.ALOnID3 = SESETTINGS.Funds[0].ALIDon3;
            f.ALOnID4 = SESETTINGS.Funds[0].ALIDon4;
            f.ALOnID5 = SESETTINGS.Funds[0].ALIDon5;
            f.ALOnID6 = SESETTINGS.Funds[0].ALIDon6;
            f.ALOnID7 = SESETTINGS.Funds[0].ALIDon7;
            f.ALOnID8 = SESETTINGS.Funds[0].ALIDon8;
            f.ALOnID9 = SESETTINGS.Funds[0].ALIDon9;
            f.ALOnID10 = SESETTINGS.Funds[0].ALIDon10;
            f.ALtimeReadData = SESETTINGS.Funds[0].ALtimeReadData;
            f.ALtimeSendData = SESETTINGS.Funds[0].ALtimeSendData;
            f.ALtimeBegin = SESETTINGS.Funds[0].ALtimeBegin;
            f.ALtimeEnd = SESETTINGS.Funds[0].ALtimeEnd;

            if (Demo)
            {
                // Demo fixes the send interval at 120, turns off recipients 2 and 3 and
                // instruments 2 to 10, and disables their check boxes, leaving recipient 1 and
                // instrument 1.
                f.ALtimeSendData = 120;
                f.ALOnID2 = false;
                f.ALOnID3 = false;
                f.ALOnID4 = false;
                f.ALOnID5 = false;
                f.ALOnID6 = false;
                f.ALOnID7 = false;
                f.ALOnID8 = false;
                f.ALOnID9 = false;
                f.ALOnID10 = false;
                f.ALOn2 = false;
                f.ALOn3 = false;
                f.checkBoxALOn2.Enabled = false;
                f.checkBoxALOn3.Enabled = false;
                f.ALOnID2 = false;
                f.ALOnID3 = false;
                f.ALOnID4 = false;
                f.ALOnID5 = false;
                f.ALOnID6 = false;
                f.ALOnID7 = false;
                f.ALOnID8 = false;
                f.ALOnID9 = false;
                f.ALOnID10 = false;
                f.checkBoxOnID2.Enabled = false;
                f.checkBoxOnID3.Enabled = false;
                f.checkBoxOnID4.Enabled = false;
                f.checkBoxOnID5.Enabled = false;
                f.checkBoxOnID6.Enabled = false;
                f.checkBoxOnID7.Enabled = false;
                f.checkBoxOnID8.Enabled = false;
                f.checkBoxOnID9.Enabled = false;
                f.checkBoxOnID10.Enabled = false; 
            }
            // отображение диалога
            if (f.ShowDialog() == DialogResult.OK)
            {
                SESETTINGS.Funds[0].ALadressFrom = f.ALadressFrom;
                SESETTINGS.Funds[0].ALlogin = f.ALlogin;
                SESETTINGS.Funds[0].ALport = f.ALport;
                SESETTINGS.Funds[0].ALsmtp = f.ALsmtp;
                SESETTINGS.Funds[0].ALPOPport = f.ALPOPport;
                SESETTINGS.Funds[0].ALPOPhost = f.ALPOPhost;
                SESETTINGS.Funds[0].ALuseSSL = f.UseSSL;
                SESETTINGS.Funds[0].ALadressTo1 = f.ALadressTo1;
                SESETTINGS.Funds[0].ALadressTo2 = f.ALadressTo2;
                SESETTINGS.Funds[0].ALadressTo3 = f.ALadressTo3;
                SESETTINGS.Funds[0].ALOn2 = f.ALOn2;
                SESETTINGS.Funds[0].ALOn3 = f.ALOn3;
                SESETTINGS.Funds[0].ALID1 = f.ID1;
                SESETTINGS.Funds[0].ALID2 = f.ID2;
                SESETTINGS.Funds[0].ALID3 = f.ID3;
                SESETTINGS.Funds[0].ALID4 = f.ID4;
                SESETTINGS.Funds[0].ALID5 = f.ID5;
                SESETTINGS.Funds[0].ALID6 = f.ID6;
                SESETTINGS.Funds[0].ALID7 = f.ID7;
                SESETTINGS.Funds[0].ALID8 = f.ID8;
                SESETTINGS.Funds[0].ALID9 = f.ID9;
                SESETTINGS.Funds[0].ALID10 = f.ID10;
                SESETTINGS.Funds[0].ALIDon1 = f.ALOnID1;
                SESETTINGS.Funds[0].ALIDon2 = f.ALOnID2;
                SESETTINGS.Funds[0].ALIDon3 = f.ALOnID3;
                SESETTINGS.Funds[0].ALIDon4 = f.ALOnID4;
                SESETTINGS.Funds[0].ALIDon5 = f.ALOnID5;
                SESETTINGS.Funds[0].ALIDon6 = f.ALOnID6;
                SESETTINGS.Funds[0].ALIDon7 = f.ALOnID7;
                SESETTINGS.Funds[0].ALIDon8 = f.ALOnID8;
                SESETTINGS.Funds[0].ALIDon9 = f.ALOnID9;
                SESETTINGS.Funds[0].ALIDon10 = f.ALOnID10;
                SESETTINGS.Funds[0].ALtimeReadData = f.ALtimeReadData;
                SESETTINGS.Funds[0].ALtimeSendData = f.ALtimeSendData;
                SESETTINGS.Funds[0].ALtimeBegin = f.ALtimeBegin;
                SESETTINGS.Funds[0].ALtimeEnd = f.ALtimeEnd;

                if (Demo)
                {
                    // The same Demo limits are applied to what is saved, whatever the dialog
                    // returned.
                    SESETTINGS.Funds[0].ALtimeSendData = 120;
                    SESETTINGS.Funds[0].ALIDon2 = false;
                    SESETTINGS.Funds[0].ALIDon3 = false;
                    SESETTINGS.Funds[0].ALIDon4 = false;
                    SESETTINGS.Funds[0].ALIDon5 = false;
                    SESETTINGS.Funds[0].ALIDon6 = false;
                    SESETTINGS.Funds[0].ALIDon7 = false;
                    SESETTINGS.Funds[0].ALIDon8 = false;
                    SESETTINGS.Funds[0].ALIDon9 = false;
                    SESETTINGS.Funds[0].ALIDon10 = false;
                    SESETTINGS.Funds[0].ALOn2 = false;
                    SESETTINGS.Funds[0].ALOn3 = false;
                    SESETTINGS.Funds[0].ALIDon2 = false;
                    SESETTINGS.Funds[0].ALIDon3 = false;
                    SESETTINGS.Funds[0].ALIDon4 = false;
                    SESETTINGS.Funds[0].ALIDon5 = false;
                    SESETTINGS.Funds[0].ALIDon6 = false;
                    SESETTINGS.Funds[0].ALIDon7 = false;
                    SESETTINGS.Funds[0].ALIDon8 = false;
                    SESETTINGS.Funds[0].ALIDon9 = false;
                    SESETTINGS.Funds[0].ALIDon10 = false;
                }
    
                SettingsNE.Save(SESETTINGS);
            }

        }

        private void autorizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for a word key until one is identified or the dialog is cancelled. If IdentProc
            // is already true, for example after a valid ForSale startup, the loop body never runs
            // and nothing is shown.
            SettingsNE SESETTINGS = SettingsNE.Load();

            FormIdentification fiden = new FormIdentification();
            while (!IdentProc)
            {

                // The same dialog instance is shown again after a key that GetACC does not
                // identify.
                if (fiden.ShowDialog() == DialogResult.OK)
                {
                    WordKey = fiden.textBoxKey.Text;
                    // Only CLIENT and the stored key change here; Initialize copies the account
                    // fields from CLIENT at the next start.
                    CLIENT = acc.GetACC(fiden.textBoxKey.Text);

                    if (CLIENT.IdentProc)
                    {
                        // сохраняем
                        SESETTINGS.Funds[0].WordKey = WordKey;
                        IdentProc = true;
                    }

                }
                else
                {
                    // Cancel also sets IdentProc, ending the loop; later clicks then show nothing
                    // until the program restarts.
                    IdentProc = true;
                }
                // Saved on every pass; the key is set only after a successful lookup.
                SettingsNE.Save(SESETTINGS);
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens topic 10 of manual.chm; an exception, such as a missing file, is dropped.
            try
            {
                Help.ShowHelp(this, "manual.chm", HelpNavigator.TopicId, "10");
            }
            catch
            {
            }
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks the shell to open a fixed web page; any failure is dropped.
            try
            {
                System.Diagnostics.Process.Start("http://www.updates.example/upd.html");
            }
            catch
            {
            }
        }

        private void whatisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About box shows the Version field.
            About FAR = new About();
            FAR.labelVersion.Text = Version;
            FAR.ShowDialog();
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores Test = Demo in the indicator settings before the window's thread starts.
            SettingsInd SIND = SettingsInd.Load();
            SIND.Funds[0].Test = Demo;
            SettingsInd.Save(SIND);

            // Each indicator window is started from a background thread, so it never
            // blocks the launcher and does not keep the process alive on exit.
            thread = new Thread(threadDelegate);
            thread.IsBackground = true;
            thread.Start();
        }

        private void IndIndex()
        {
            // Runs on a background thread: settings are read here, the window is made on the
            // launcher's thread, and this thread then waits in RunModule until the window closes.
            SettingsInd SIND = SettingsInd.Load();
            SettingsNE SESETTINGS = SettingsNE.Load();

            FormInd fInd = OnLauncher(() => new FormInd());

            // Position is applied only when the main window keeps its saved location; otherwise
            // the window places itself.
            if (SESETTINGS.MainSL)
            {
                if (LocNast)
                {
                    LocNastX = LocNastX + 15;
                    LocNastY = LocNastY + 15;
                    if (LocNastX < 0 || LocNastY < 0)
                    {
                        LocNastX = 0;
                        LocNastY = 0;
                    }
                    fInd.Location = new Point(LocNastX, LocNastY);
                }
                else
                {
                    if (SIND.Funds[0].NastrXpoint < 0 || SIND.Funds[0].NastrYpoint < 0)
                    {
                        SIND.Funds[0].NastrXpoint = 0;
                        SIND.Funds[0].NastrYpoint = 0;
                    }
                    fInd.Location = new Point(SIND.Funds[0].NastrXpoint, SIND.Funds[0].NastrYpoint);
                    LocNastX = SIND.Funds[0].NastrXpoint;
                    LocNastY = SIND.Funds[0].NastrYpoint;
                    LocNast = true;
                }
            }

            // No control is disabled for this indicator, so several can be open at once, each
            // cascaded 15 px from the last.
            RunModule(fInd);
        }

        private void IndexSvodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsInd SIND = SettingsInd.Load();
            SIND.Funds[0].Test = Demo;
            SettingsInd.Save(SIND);

            threadSv = new Thread(threadDelegateSv);
            threadSv.IsBackground = true;
            threadSv.Start();
        }

        private void IndSvod()
        {
            // Same flow as IndIndex, with the summary window's own saved point and cascade fields.
            FormIndSvod fnSv = OnLauncher(() => new FormIndSvod());
            SettingsInd SIND = SettingsInd.Load();
            SettingsNE SESETTINGS = SettingsNE.Load();

            if (SESETTINGS.MainSL)
            {
                if (LocNastSV)
                {
                    LocNastSVX = LocNastSVX + 15;
                    LocNastSVY = LocNastSVY + 15;
                    if (LocNastSVX < 0 || LocNastSVY < 0)
                    {
                        LocNastSVX = 0;
                        LocNastSVY = 0;
                    }
                    fnSv.Location = new Point(LocNastSVX, LocNastSVY);
                }
                else
                {
                    if (SIND.Funds[0].NastrSvodXpoint < 0 || SIND.Funds[0].NastrSvodYpoint < 0)
                    {
                        SIND.Funds[0].NastrSvodXpoint = 0;
                        SIND.Funds[0].NastrSvodYpoint = 0;
                    }
                    fnSv.Location = new Point(SIND.Funds[0].NastrSvodXpoint, SIND.Funds[0].NastrSvodYpoint);
                    LocNastSVX = SIND.Funds[0].NastrSvodXpoint;
                    LocNastSVY = SIND.Funds[0].NastrSvodYpoint;
                    LocNastSV = true;
                }
            }

            RunModule(fnSv);
        }

        private void IndTrio()
        {
            // Same flow as IndIndex, except that a negative saved point starts the cascade at 0,0
            // without changing the settings values.
            FormIndTrio fiTrio = OnLauncher(() => new FormIndTrio());
            SettingsInd SIND = SettingsInd.Load();
            SettingsNE SESETTINGS = SettingsNE.Load();
            if (SESETTINGS.MainSL) { 
                
                if (LocTrio)
                {
                    LocTrioX = LocTrioX + 15;
                    LocTrioY = LocTrioY + 15;
                    if (LocTrioX < 0 || LocTrioY < 0)
                    {
                        LocTrioX = 0;
                        LocTrioY = 0;
                    }
                    fiTrio.Location = new Point(LocTrioX, LocTrioY);
                }
                else
                {
                    if (SIND.Funds[0].TrioXpoint < 0 || SIND.Funds[0].TrioYpoint < 0)
                    {
                        LocTrioX = 0;
                        LocTrioY = 0;
                    }
                    else
                    {
                        LocTrioX = SIND.Funds[0].TrioXpoint;
                        LocTrioY = SIND.Funds[0].TrioYpoint;
                    }
                    fiTrio.Location = new Point(LocTrioX, LocTrioY);
                    LocTrio = true;
                }
            }
            RunModule(fiTrio);
        }

        private void nastrTrioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same preparation as the other mood indicators: Test = Demo is saved, then the thread
            // starts.
            SettingsInd SIND = SettingsInd.Load();
            SIND.Funds[0].Test = Demo;
            SettingsInd.Save(SIND);

            threadTrio = new Thread(threadDelegateTrio);
            threadTrio.IsBackground = true;
            threadTrio.Start();
        }
        //--

        private void V2_SLOT_LO(int lc_ENUM)
        {
            // Left click on a V2 slot: the fields are set before Start, so the new thread reads
            // this click's index and shows the settings dialog first.
            threadVolSV2 = new Thread(threadDelegateVolSV2);
            threadVolSV2.IsBackground = true;
            V2_IsLeft = true;
            V2_ENUM = lc_ENUM;
            threadVolSV2.Start();
        }
        private void slot1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Menu slot N maps to index N-1, so slot 10 is index 9.
            V2_SLOT_LO(0);
        }
        private void slot2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(1);
        }
        private void slot3ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(2);
        }
        private void slot4ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(3);
        }
        private void slot5ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(4);
        }
        private void slot6ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(5);
        }
        private void slot7ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(6);
        }
        private void slot8ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(7);
        }
        private void slot9ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(8);
        }
        private void slot10ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            V2_SLOT_LO(9);
        }

        //--
        private void V2_SLOT_RO(int lc_ENUM)
        {
            // Right click: the same handoff with V2_IsLeft false, so the window opens from saved
            // settings with no dialog. SPIU_Load uses this path too.
            threadVolSV2 = new Thread(threadDelegateVolSV2);
            threadVolSV2.IsBackground = true;
            V2_IsLeft = false;
            V2_ENUM = lc_ENUM;
            threadVolSV2.Start();
        }
        private void slot1ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button launches here; a left press is left to the Click handler.
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(0); }
        }
        private void slot2ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(1); }
        }
        private void slot3ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(2); }
        }
        private void slot4ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(3); }
        }
        private void slot5ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(4); }
        }
        private void slot6ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(5); }
        }
        private void slot7ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(6); }
        }
        private void slot8ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(7); }
        }
        private void slot9ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(8); }
        }
        private void slot10ToolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { V2_SLOT_RO(9); }
        }
        //--
        //--
        private void V2_BLOCK(bool IsBlock, int lc_ENUM)
        {
            try
            {
                // Disables (IsBlock) or enables the menu item of one V2 slot; an index outside 0
                // to 9 matches nothing. The disabled item marks the slot as open for SPIU save. It
                // is called from module threads, and the try drops any exception that setting
                // Enabled raises.
                if (IsBlock)
                {
                    if (lc_ENUM == 0) { slot1ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 1) { slot2ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 2) { slot3ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 3) { slot4ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 4) { slot5ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 5) { slot6ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 6) { slot7ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 7) { slot8ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 8) { slot9ToolStripMenuItem1.Enabled = false; }
                    else if (lc_ENUM == 9) { slot10ToolStripMenuItem1.Enabled = false; }
                }
                else
                {
                    if (lc_ENUM == 0) { slot1ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 1) { slot2ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 2) { slot3ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 3) { slot4ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 4) { slot5ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 5) { slot6ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 6) { slot7ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 7) { slot8ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 8) { slot9ToolStripMenuItem1.Enabled = true; }
                    else if (lc_ENUM == 9) { slot10ToolStripMenuItem1.Enabled = true; }
                }
            }
            catch
            {
            }
        }
        //--
        private void VolSV2()
        {
            int lc_ENUM;
            bool lIsLeft;
            // The handoff fields are copied to locals before anything else, and the slot is then
            // disabled at once.
            lc_ENUM = V2_ENUM;
            lIsLeft = V2_IsLeft;
            V2_BLOCK(true, lc_ENUM);

            SettingsInd SIND = SettingsInd.Load();

            if (lIsLeft)
            {
                //настройки
                Form2VOLSVsets f = new Form2VOLSVsets();
                // Demo disables the refresh time and two option groups in the V2 dialog.
                if (Demo)
                {
                    f.numericUpDownTime.Enabled = false;
                    f.groupBox2.Enabled = false;
                    f.groupBox4.Enabled = false;
                }

                // The V2 dialog is filled from this slot's entry in FundsV2. The percent boxes
                // hold decimals and the stored values are int, so the save below casts back.
                f.SYS_FRM_TOPMOST = SIND.FundsV2[lc_ENUM].SYS_FRM_TOPMOST;
                f.ID1 = SIND.FundsV2[lc_ENUM].ID1;
                f.ID2 = SIND.FundsV2[lc_ENUM].ID2;
                f.ID3 = SIND.FundsV2[lc_ENUM].ID3;
                f.ID4 = SIND.FundsV2[lc_ENUM].ID4;
                f.ID5 = SIND.FundsV2[lc_ENUM].ID5;
                f.ID6 = SIND.FundsV2[lc_ENUM].ID6;
                f.ID7 = SIND.FundsV2[lc_ENUM].ID7;
                f.ID8 = SIND.FundsV2[lc_ENUM].ID8;
                f.ID9 = SIND.FundsV2[lc_ENUM].ID9;
                f.ID10 = SIND.FundsV2[lc_ENUM].ID10;
                f.checkBoxEn1.Checked = SIND.FundsV2[lc_ENUM].IdEnab1;
                f.checkBoxEn2.Checked = SIND.FundsV2[lc_ENUM].IdEnab2;
                f.checkBoxEn3.Checked = SIND.FundsV2[lc_ENUM].IdEnab3;
                f.checkBoxEn4.Checked = SIND.FundsV2[lc_ENUM].IdEnab4;
                f.checkBoxEn5.Checked = SIND.FundsV2[lc_ENUM].IdEnab5;
                f.checkBoxEn6.Checked = SIND.FundsV2[lc_ENUM].IdEnab6;
                f.checkBoxEn7.Checked = SIND.FundsV2[lc_ENUM].IdEnab7;
                f.checkBoxEn8.Checked = SIND.FundsV2[lc_ENUM].IdEnab8;
                f.checkBoxEn9.Checked = SIND.FundsV2[lc_ENUM].IdEnab9;
                f.checkBoxEn10.Checked = SIND.FundsV2[lc_ENUM].IdEnab10;
                f.numericUpDownPer1.Value = SIND.FundsV2[lc_ENUM].Percent1;
                f.numericUpDownPer2.Value = SIND.FundsV2[lc_ENUM].Percent2;
                f.numericUpDownPer3.Value = SIND.FundsV2[lc_ENUM].Percent3;
                f.numericUpDownPer4.Value = SIND.FundsV2[lc_ENUM].Percent4;
                f.numericUpDownPer5.Value = SIND.FundsV2[lc_ENUM].Percent5;
                f.numericUpDownPer6.Value = SIND.FundsV2[lc_ENUM].Percent6;
                f.numericUpDownPer7.Value = SIND.FundsV2[lc_ENUM].Percent7;
                f.numericUpDownPer8.Value = SIND.FundsV2[lc_ENUM].Percent8;
                f.numericUpDownPer9.Value = SIND.FundsV2[lc_ENUM].Percent9;
                f.numericUpDownPer10.Value = SIND.FundsV2[lc_ENUM].Percent10;
                f.NastTime = SIND.FundsV2[lc_ENUM].TWOSVTime;
                f.NastOpacity = SIND.FundsV2[lc_ENUM].TWOSVOpacity;
                f.NastTimeRefresh = SIND.FundsV2[lc_ENUM].TWOSVTimeRefresh;
                f.NastTimeToScroll = SIND.FundsV2[lc_ENUM].TWOSVnastrTimeToScroll;
                f.EnableZeroLine = SIND.FundsV2[lc_ENUM].TWOSVZeroLine;
                //Задержка сопряжения LC2
                f.NastTime2 = SIND.FundsV2[lc_ENUM].TWOSVTime2;
                f.NastTime3 = SIND.FundsV2[lc_ENUM].TWOSVTime3;
                f.Enablelc2 = SIND.FundsV2[lc_ENUM].TWOSVLC2;
                f.Enablelc3 = SIND.FundsV2[lc_ENUM].TWOSVLC3;

                f.Col1_Black = SIND.FundsV2[lc_ENUM].TWOSVCol1_Black;
                f.Col1_Red = SIND.FundsV2[lc_ENUM].TWOSVCol1_Red;
                f.Col1_Blue = SIND.FundsV2[lc_ENUM].TWOSVCol1_Blue;
                f.Col1_Green = SIND.FundsV2[lc_ENUM].TWOSVCol1_Green;
                f.Col1_Orange = SIND.FundsV2[lc_ENUM].TWOSVCol1_Orange;
                f.Col1_Brown = SIND.FundsV2[lc_ENUM].TWOSVCol1_Brown;

                f.Col2_Black = SIND.FundsV2[lc_ENUM].TWOSVCol2_Black;
                f.Col2_Red = SIND.FundsV2[lc_ENUM].TWOSVCol2_Red;
                f.Col2_Blue = SIND.FundsV2[lc_ENUM].TWOSVCol2_Blue;
                f.Col2_Green = SIND.FundsV2[lc_ENUM].TWOSVCol2_Green;
                f.Col2_Orange = SIND.FundsV2[lc_ENUM].TWOSVCol2_Orange;
                f.Col2_Brown = SIND.FundsV2[lc_ENUM].TWOSVCol2_Brown;

                f.Col3_Black = SIND.FundsV2[lc_ENUM].TWOSVCol3_Black;
                f.Col3_Red = SIND.FundsV2[lc_ENUM].TWOSVCol3_Red;
                f.Col3_Blue = SIND.FundsV2[lc_ENUM].TWOSVCol3_Blue;
                f.Col3_Green = SIND.FundsV2[lc_ENUM].TWOSVCol3_Green;
                f.Col3_Orange = SIND.FundsV2[lc_ENUM].TWOSVCol3_Orange;
                f.Col3_Brown = SIND.FundsV2[lc_ENUM].TWOSVCol3_Brown;

                // Shown modally from this module thread. Cancel re-enables the slot and returns
                // without opening the window.
                if (f.ShowDialog() == DialogResult.OK)
                {

                    SIND.FundsV2[lc_ENUM].SYS_FRM_TOPMOST = f.SYS_FRM_TOPMOST;
                    SIND.FundsV2[lc_ENUM].ID1 = f.ID1;
                    SIND.FundsV2[lc_ENUM].ID2 = f.ID2;
                    SIND.FundsV2[lc_ENUM].ID3 = f.ID3;
                    SIND.FundsV2[lc_ENUM].ID4 = f.ID4;
                    SIND.FundsV2[lc_ENUM].ID5 = f.ID5;
                    SIND.FundsV2[lc_ENUM].ID6 = f.ID6;
                    SIND.FundsV2[lc_ENUM].ID7 = f.ID7;
                    SIND.FundsV2[lc_ENUM].ID8 = f.ID8;
                    SIND.FundsV2[lc_ENUM].ID9 = f.ID9;
                    SIND.FundsV2[lc_ENUM].ID10 = f.ID10;
                    SIND.FundsV2[lc_ENUM].IdEnab1 = f.checkBoxEn1.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab2 = f.checkBoxEn2.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab3 = f.checkBoxEn3.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab4 = f.checkBoxEn4.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab5 = f.checkBoxEn5.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab6 = f.checkBoxEn6.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab7 = f.checkBoxEn7.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab8 = f.checkBoxEn8.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab9 = f.checkBoxEn9.Checked;
                    SIND.FundsV2[lc_ENUM].IdEnab10 = f.checkBoxEn10.Checked;
                    SIND.FundsV2[lc_ENUM].Percent1 = (int)f.numericUpDownPer1.Value;
                    SIND.FundsV2[lc_ENUM].Percent2 = (int)f.numericUpDownPer2.Value;
                    SIND.FundsV2[lc_ENUM].Percent3 = (int)f.numericUpDownPer3.Value;
                    SIND.FundsV2[lc_ENUM].Percent4 = (int)f.numericUpDownPer4.Value;
                    SIND.FundsV2[lc_ENUM].Percent5 = (int)f.numericUpDownPer5.Value;
                    SIND.FundsV2[lc_ENUM].Percent6 = (int)f.numericUpDownPer6.Value;
                    SIND.FundsV2[lc_ENUM].Percent7 = (int)f.numericUpDownPer7.Value;
                    SIND.FundsV2[lc_ENUM].Percent8 = (int)f.numericUpDownPer8.Value;
                    SIND.FundsV2[lc_ENUM].Percent9 = (int)f.numericUpDownPer9.Value;
                    SIND.FundsV2[lc_ENUM].Percent10 = (int)f.numericUpDownPer10.Value;
                    SIND.FundsV2[lc_ENUM].TWOSVTime = f.NastTime;
                    SIND.FundsV2[lc_ENUM].TWOSVOpacity = f.NastOpacity;
                    SIND.FundsV2[lc_ENUM].TWOSVTimeRefresh = f.NastTimeRefresh;
                    SIND.FundsV2[lc_ENUM].TWOSVnastrTimeToScroll = f.NastTimeToScroll;
                    SIND.FundsV2[lc_ENUM].TWOSVZeroLine = f.EnableZeroLine;
                    // Задержки сопряжениe LC2
                    SIND.FundsV2[lc_ENUM].TWOSVTime2 = f.NastTime2;
                    SIND.FundsV2[lc_ENUM].TWOSVTime3 = f.NastTime3;
                    SIND.FundsV2[lc_ENUM].TWOSVLC2 = f.Enablelc2;
                    SIND.FundsV2[lc_ENUM].TWOSVLC3 = f.Enablelc3;
                    // Цвета графиков V2
                    SIND.FundsV2[lc_ENUM].TWOSVCol1_Black = f.Col1_Black;
                    SIND.FundsV2[lc_ENUM].TWOSVCol1_Red = f.Col1_Red;
                    SIND.FundsV2[lc_ENUM].TWOSVCol1_Blue = f.Col1_Blue;
                    SIND.FundsV2[lc_ENUM].TWOSVCol1_Green = f.Col1_Green;
                    SIND.FundsV2[lc_ENUM].TWOSVCol1_Orange = f.Col1_Orange;
                    SIND.FundsV2[lc_ENUM].TWOSVCol1_Brown = f.Col1_Brown;

                    SIND.FundsV2[lc_ENUM].TWOSVCol2_Black = f.Col2_Black;
                    SIND.FundsV2[lc_ENUM].TWOSVCol2_Red = f.Col2_Red;
                    SIND.FundsV2[lc_ENUM].TWOSVCol2_Blue = f.Col2_Blue;
                    SIND.FundsV2[lc_ENUM].TWOSVCol2_Green = f.Col2_Green;
                    SIND.FundsV2[lc_ENUM].TWOSVCol2_Orange = f.Col2_Orange;
                    SIND.FundsV2[lc_ENUM].TWOSVCol2_Brown = f.Col2_Brown;

                    SIND.FundsV2[lc_ENUM].TWOSVCol3_Black = f.Col3_Black;
                    SIND.FundsV2[lc_ENUM].TWOSVCol3_Red = f.Col3_Red;
                    SIND.FundsV2[lc_ENUM].TWOSVCol3_Blue = f.Col3_Blue;
                    SIND.FundsV2[lc_ENUM].TWOSVCol3_Green = f.Col3_Green;
                    SIND.FundsV2[lc_ENUM].TWOSVCol3_Orange = f.Col3_Orange;
                    SIND.FundsV2[lc_ENUM].TWOSVCol3_Brown = f.Col3_Brown;


                    // Saved before the window opens; the window also receives this slot's entry
                    // object directly through V2.
                    SettingsInd.Save(SIND);
                    

                    Form2VOLSV m = OnLauncher(() => new Form2VOLSV());
                    m.Demo = Demo;
                    m.V2_ENUM = lc_ENUM;
                    m.V2 = SIND.FundsV2[lc_ENUM];
                    // A negative saved corner resets both coordinates to 0 in this copy of the
                    // settings.
                    if (SIND.FundsV2[lc_ENUM].TWOSVXpoint < 0 || SIND.FundsV2[lc_ENUM].TWOSVYpoint < 0)
                    {
                        SIND.FundsV2[lc_ENUM].TWOSVXpoint = 0;
                        SIND.FundsV2[lc_ENUM].TWOSVYpoint = 0;
                    }

                    m.Location = new Point(SIND.FundsV2[lc_ENUM].TWOSVXpoint, SIND.FundsV2[lc_ENUM].TWOSVYpoint);
                    // Width comes from TWOSVYsize and height from TWOSVXsize.
                    m.Size = new Size(SIND.FundsV2[lc_ENUM].TWOSVYsize, SIND.FundsV2[lc_ENUM].TWOSVXsize);

                    // Only an OK close re-enables the slot; any other result leaves its menu item
                    // disabled.
                    if (RunModule(m) == DialogResult.OK)
                    {
                        V2_BLOCK(false, lc_ENUM);
                        return;
                    }
                    
                }
                else
                {
                    V2_BLOCK(false, lc_ENUM);
                    return;
                }
            }
            else
            {
                // Right-click path: no dialog, and the window opens straight from saved settings
                // and position.
                V2_BLOCK(true, lc_ENUM);

                //запуск
                Form2VOLSV ff = OnLauncher(() => new Form2VOLSV());
                ff.Demo = Demo;
                ff.V2_ENUM = lc_ENUM;
                ff.V2 = SIND.FundsV2[lc_ENUM];
                if (SIND.FundsV2[lc_ENUM].TWOSVXpoint < 0 || SIND.FundsV2[lc_ENUM].TWOSVYpoint < 0)
                {
                    SIND.FundsV2[lc_ENUM].TWOSVXpoint = 0;
                    SIND.FundsV2[lc_ENUM].TWOSVYpoint = 0;
                }

                ff.Location = new Point(SIND.FundsV2[lc_ENUM].TWOSVXpoint, SIND.FundsV2[lc_ENUM].TWOSVYpoint);
                ff.Size = new Size(SIND.FundsV2[lc_ENUM].TWOSVYsize, SIND.FundsV2[lc_ENUM].TWOSVXsize);

                if (RunModule(ff) == DialogResult.OK)
                {
                    V2_BLOCK(false, lc_ENUM);
                }
            }
        }

        private void spredToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsInd SIND = SettingsInd.Load();
            SIND.Funds[0].Test = Demo;
            SettingsInd.Save(SIND);

            threadSPR = new Thread(threadDelegateSPR);
            threadSPR.IsBackground = true;
            threadSPR.Start();
        }

        private void SPR()
        {
            // No menu item is disabled for Spred, so several can be open; each click shows the
            // dialog first.
            SettingsInd SIND = SettingsInd.Load();

            FormSpredSet fSSet = new FormSpredSet();
            // Prefill failures, such as a missing Funds[0], are dropped, and the dialog opens with
            // whatever was set before the failure.
            try
            {
                fSSet.ID = SIND.Funds[0].SPRID;
                fSSet.NastOpacity = SIND.Funds[0].SPROpacity;
                fSSet.INDSPRD_value = SIND.Funds[0].INDSPRD_value;
                // A refresh below 150 is raised to 150 in the dialog: saved 100 shows 150, and
                // saved 200 stays 200.
                if (SIND.Funds[0].SPRRefresh < 150)
                {
                    fSSet.Refreshing = 150;
                }
                else
                {
                    fSSet.Refreshing = SIND.Funds[0].SPRRefresh;
                }
            }
            catch
            {
            }

            if (fSSet.ShowDialog() == DialogResult.OK)
            {
                SIND.Funds[0].SPRID = fSSet.ID;
                SIND.Funds[0].SPROpacity = fSSet.NastOpacity;
                SIND.Funds[0].SPRRefresh = fSSet.Refreshing;
                SIND.Funds[0].INDSPRD_value = fSSet.INDSPRD_value;

                SettingsInd.Save(SIND);

                // After OK the window opens with the same cascade rule as the mood indicators.
                FormSpred f = OnLauncher(() => new FormSpred());
                SettingsNE SESETTINGS = SettingsNE.Load();
                if (SESETTINGS.MainSL)
                {
                    if (LocSpred)
                    {
                        LocSpredX = LocSpredX + 15;
                        LocSpredY = LocSpredY + 15;
                        if (LocSpredX < 0 || LocSpredY < 0)
                        {
                            LocSpredX = 0;
                            LocSpredY = 0;
                        }
                        f.Location = new Point(LocSpredX, LocSpredY);
                    }
                    else
                    {
                        if (SIND.Funds[0].SPRXpoint < 0 || SIND.Funds[0].SPRYpoint < 0)
                        {
                            SIND.Funds[0].SPRXpoint = 0;
                            SIND.Funds[0].SPRYpoint = 0;
                        }
                        f.Location = new Point(SIND.Funds[0].SPRXpoint, SIND.Funds[0].SPRYpoint);
                        LocSpredX = SIND.Funds[0].SPRXpoint;
                        LocSpredY = SIND.Funds[0].SPRYpoint;
                        LocSpred = true;
                    }
                }
                RunModule(f);
            }
        }



        private void InWu()
        {
            // Voodoo: the dialog comes first and the window opens only on OK. Nothing is disabled,
            // so several may be open.
            SettingsInd SIND = SettingsInd.Load();
            FormIndWuSet fInWu_Set = new FormIndWuSet();
            fInWu_Set.ID = SIND.Funds[0].WuID;
            fInWu_Set.NastTime = SIND.Funds[0].WuTime;
            fInWu_Set.NastTimeSpd = SIND.Funds[0].WuTimeSpd;
            fInWu_Set.Refreshi = SIND.Funds[0].WuRefresh;
            fInWu_Set.NastOpacity = SIND.Funds[0].WuOpacity;
            if (fInWu_Set.ShowDialog() == DialogResult.OK)
            {
                SIND.Funds[0].WuID = fInWu_Set.ID;
                SIND.Funds[0].WuTime = fInWu_Set.NastTime;
                SIND.Funds[0].WuTimeSpd = fInWu_Set.NastTimeSpd;
                SIND.Funds[0].WuRefresh = fInWu_Set.Refreshi;
                SIND.Funds[0].WuOpacity = fInWu_Set.NastOpacity;

                SettingsInd.Save(SIND);

                SettingsNE SESETTINGS = SettingsNE.Load();
                FormIndWu fInWu = OnLauncher(() => new FormIndWu());
                if (SESETTINGS.MainSL)
                {
                    // The first open places the window at the saved point and sets LocVo; later
                    // opens use LocTWOX25 and LocTWOY25, moving 15 px further each time.
                    if (LocVo)
                    {
                        LocTWOX25 = LocTWOX25 + 15;
                        LocTWOY25 = LocTWOY25 + 15;
                        if (LocTWOX25 < 0 || LocTWOY25 < 0)
                        {
                            LocTWOX25 = 0;
                            LocTWOY25 = 0;
                        }
                        fInWu.Location = new Point(LocTWOX25, LocTWOY25);
                    }
                    else
                    {
                        if (SIND.Funds[0].WuXpoint < 0 || SIND.Funds[0].WuYpoint < 0)
                        {
                            SIND.Funds[0].WuXpoint = 0;
                            SIND.Funds[0].WuYpoint = 0;
                        }
                        fInWu.Location = new Point(SIND.Funds[0].WuXpoint, SIND.Funds[0].WuYpoint);
                        LocVoX = SIND.Funds[0].WuXpoint;
                        LocVoY = SIND.Funds[0].WuYpoint;
                        LocVo = true;
                    }
                }

                RunModule(fInWu);
            }

        }

        private void voodooToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsInd SIND = SettingsInd.Load();
            SIND.Funds[0].Test = Demo;
            SettingsInd.Save(SIND);

            thread = new Thread(threadDelegateInWu);
            thread.IsBackground = true;
            thread.Start();
        }

        //--
        private void CMX_SLOT_LO(int lc_ENUM)
        {
            // Left click on a Chart Mix slot: the handoff is set, then the thread opens the dialog
            // and, on OK, the window.
            thread = new Thread(threadDelegateCMX);
            thread.IsBackground = true;
            CMX_IsLeft = true;
            CMX_ENUM = lc_ENUM;
            thread.Start();
        }
        private void slot1ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(0);
        }
        private void slot2ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(1);
        }
        private void slot3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(2);
        }
        private void slot4ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(3);
        }
        private void slot5ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(4);
        }
        private void slot6ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(5);
        }
        private void slot7ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(6);
        }
        private void slot8ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(7);
        }
        private void slot9ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(8);
        }
        private void slot10ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CMX_SLOT_LO(9);
        }

        //--
        private void CMX_SLOT_RO(int lc_ENUM)
        {
            // Right click: opens the slot's window from saved settings without the dialog;
            // SPIU_Load uses this path as well.
            thread = new Thread(threadDelegateCMX);
            thread.IsBackground = true;
            CMX_IsLeft = false;
            CMX_ENUM = lc_ENUM;
            thread.Start();
        }
        private void slot1ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(0); }
        }
        private void slot2ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(1); }
        }
        private void slot3ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(2); }
        }
        private void slot4ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(3); }
        }
        private void slot5ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(4); }
        }
        private void slot6ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(5); }
        }
        private void slot7ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(6); }
        }
        private void slot8ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(7); }
        }
        private void slot9ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(8); }
        }
        private void slot10ToolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { CMX_SLOT_RO(9); }
        }
        //--
        //--
        private void CMX_BLOCK(bool IsBlock, int lc_ENUM)
        {
            try
            {
                // Same role as V2_BLOCK, for the Chart Mix menu items.
                if (IsBlock)
                {
                    if (lc_ENUM == 0) { slot1ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 1) { slot2ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 2) { slot3ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 3) { slot4ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 4) { slot5ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 5) { slot6ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 6) { slot7ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 7) { slot8ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 8) { slot9ToolStripMenuItem2.Enabled = false; }
                    else if (lc_ENUM == 9) { slot10ToolStripMenuItem2.Enabled = false; }
                }
                else
                {
                    if (lc_ENUM == 0) { slot1ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 1) { slot2ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 2) { slot3ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 3) { slot4ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 4) { slot5ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 5) { slot6ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 6) { slot7ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 7) { slot8ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 8) { slot9ToolStripMenuItem2.Enabled = true; }
                    else if (lc_ENUM == 9) { slot10ToolStripMenuItem2.Enabled = true; }
                }
            }
            catch
            {
            }
        }
        //--
        private void StartCMX()
        {
            int lc_ENUM;
            bool lIsLeft;
            // Unlike VolSV2, this method disables the slot inside each branch, after the handoff
            // fields are read.
            lc_ENUM = CMX_ENUM;
            lIsLeft = CMX_IsLeft;

            SettingsInd SIND = SettingsInd.Load();

            if (lIsLeft)
            {
                CMX_BLOCK(true, lc_ENUM);
                FormChartMixSet f = new FormChartMixSet();
                // Demo fixes both instrument codes and locks their boxes; on OK they are saved as
                // the slot's IDs.
                if (Demo)
                {
                    f.textBoxID.Enabled = false;
                    f.textBoxID2.Enabled = false;
                    f.ID = "GAZP";
                    f.ID2 = "GMKN";
                }
                else
                {
                    f.ID = SIND.FundsCMX[lc_ENUM].ID1;
                    f.ID2 = SIND.FundsCMX[lc_ENUM].ID2;
                }

                f.RefreshI = SIND.FundsCMX[lc_ENUM].CMXRefresh;
                // Multipliers are stored as double and shown as decimal, and each direction casts.
                f.Multy1 = (decimal)SIND.FundsCMX[lc_ENUM].CMXMulty1;
                f.Multy2 = (decimal)SIND.FundsCMX[lc_ENUM].CMXMulty2;
                f.NastOpacity = SIND.FundsCMX[lc_ENUM].CMXOpacity;
                f.NastTimeToScroll = SIND.FundsCMX[lc_ENUM].CMXTimeToScroll;
                //----
                f.PR_ID1_ASK = SIND.FundsCMX[lc_ENUM].PR_ID1_ASK;
                f.PR_ID1_BID = SIND.FundsCMX[lc_ENUM].PR_ID1_BID;
                f.PR_ID1_MID = SIND.FundsCMX[lc_ENUM].PR_ID1_MID;
                f.PR_ID2_ASK = SIND.FundsCMX[lc_ENUM].PR_ID2_ASK;
                f.PR_ID2_BID = SIND.FundsCMX[lc_ENUM].PR_ID2_BID;
                f.PR_ID2_MID = SIND.FundsCMX[lc_ENUM].PR_ID2_MID;
                //----
                f.SYS_FRM_TOPMOST = SIND.FundsCMX[lc_ENUM].SYS_FRM_TOPMOST;


                if (f.ShowDialog() == DialogResult.OK)
                {
                    SIND.FundsCMX[lc_ENUM].ID1 = f.ID;
                    SIND.FundsCMX[lc_ENUM].ID2 = f.ID2;

                    SIND.FundsCMX[lc_ENUM].CMXRefresh = f.RefreshI;
                    SIND.FundsCMX[lc_ENUM].CMXMulty1 = (double)f.Multy1;
                    SIND.FundsCMX[lc_ENUM].CMXMulty2 = (double)f.Multy2;
                    SIND.FundsCMX[lc_ENUM].CMXOpacity = f.NastOpacity;
                    SIND.FundsCMX[lc_ENUM].PR_ID1_ASK = f.PR_ID1_ASK;
                    SIND.FundsCMX[lc_ENUM].PR_ID1_BID = f.PR_ID1_BID;
                    SIND.FundsCMX[lc_ENUM].PR_ID1_MID = f.PR_ID1_MID;
                    SIND.FundsCMX[lc_ENUM].PR_ID2_ASK = f.PR_ID2_ASK;
                    SIND.FundsCMX[lc_ENUM].PR_ID2_BID = f.PR_ID2_BID;
                    SIND.FundsCMX[lc_ENUM].PR_ID2_MID = f.PR_ID2_MID;
                    SIND.FundsCMX[lc_ENUM].SYS_FRM_TOPMOST = f.SYS_FRM_TOPMOST;

                    // Scroll time is capped at 350: 500 is saved as 350, and 200 as 200.
                    if (f.NastTimeToScroll > 350) { SIND.FundsCMX[lc_ENUM].CMXTimeToScroll = 350; } else { SIND.FundsCMX[lc_ENUM].CMXTimeToScroll = f.NastTimeToScroll; }

                    SettingsInd.Save(SIND);

                    FormCMX m = OnLauncher(() => new FormCMX());
                    if (SIND.FundsCMX[lc_ENUM].CMXXpoint < 0 || SIND.FundsCMX[lc_ENUM].CMXYpoint < 0)
                    {
                        SIND.FundsCMX[lc_ENUM].CMXXpoint = 0;
                        SIND.FundsCMX[lc_ENUM].CMXYpoint = 0;
                    }

                    m.Location = new Point(SIND.FundsCMX[lc_ENUM].CMXXpoint, SIND.FundsCMX[lc_ENUM].CMXYpoint);
                    // Width comes from CMXYsize and height from CMXXsize.
                    m.Size = new Size(SIND.FundsCMX[lc_ENUM].CMXYsize, SIND.FundsCMX[lc_ENUM].CMXXsize);

                    m.Demo = Demo;
                    m.CMX_ENUM = lc_ENUM;
                    m.CMX = SIND.FundsCMX[lc_ENUM];

                    // Either close result re-enables the slot, unlike the V2 and level windows,
                    // which re-enable only on OK.
                    if (RunModule(m) == DialogResult.OK)
                    {
                        CMX_BLOCK(false, lc_ENUM);
                        return;
                    }
                    else
                    {
                        CMX_BLOCK(false, lc_ENUM);
                        return;
                    }

                }
                else
                {
                    CMX_BLOCK(false, lc_ENUM);
                    return;
                }
            }
            else
            {
                // Right-click path: the same window setup, without the dialog.
                CMX_BLOCK(true, lc_ENUM);
                //запуск
                FormCMX m = OnLauncher(() => new FormCMX());
                if (SIND.FundsCMX[lc_ENUM].CMXXpoint < 0 || SIND.FundsCMX[lc_ENUM].CMXYpoint < 0)
                {
                    SIND.FundsCMX[lc_ENUM].CMXXpoint = 0;
                    SIND.FundsCMX[lc_ENUM].CMXYpoint = 0;
                }

                m.Location = new Point(SIND.FundsCMX[lc_ENUM].CMXXpoint, SIND.FundsCMX[lc_ENUM].CMXYpoint);
                m.Size = new Size(SIND.FundsCMX[lc_ENUM].CMXYsize, SIND.FundsCMX[lc_ENUM].CMXXsize);

                m.Demo = Demo;
                m.CMX_ENUM = lc_ENUM;
                m.CMX = SIND.FundsCMX[lc_ENUM];

                if (RunModule(m) == DialogResult.OK)
                {
                    CMX_BLOCK(false, lc_ENUM);
                    return;
                }
                else
                {
                    CMX_BLOCK(false, lc_ENUM);
                }
            }
        }

        private void StartLVL()
        {
            int lc_ENUM;
            bool lIsLeft;
            // The slot is disabled before the branch, so both the dialog path and the direct path
            // start with it locked.
            lc_ENUM = LVL_ENUM;
            lIsLeft = LVL_IsLeft;
            LVL_BLOCK(true, lc_ENUM);
            FormLVL fl = new FormLVL();
            SettingsLVL Sets = SettingsLVL.Load();
            if (lIsLeft)
            {
                // The title shows the 1-based slot: index 0 gives Настройки 1.
                fl.Text = "Настройки " + Convert.ToString(lc_ENUM + 1);
                fl.Base_ID = Sets.Funds[lc_ENUM].Base_ID;

                fl.Base_FormOpacity = Sets.Funds[lc_ENUM].Base_FormOpacity;
                fl.Base_TimeRefresh = Sets.Funds[lc_ENUM].Base_TimeRefresh;

                fl.Pred_VolMax = Sets.Funds[lc_ENUM].Pred_VolMax;
                fl.Pred_VolMin = Sets.Funds[lc_ENUM].Pred_VolMin;

                fl.ORT_HZT = Sets.Funds[lc_ENUM].ORT_HZT;
                fl.ORT_VRT = Sets.Funds[lc_ENUM].ORT_VRT;
                fl.SRC_ALL = Sets.Funds[lc_ENUM].SRC_ALL;
                fl.SRC_SDE = Sets.Funds[lc_ENUM].SRC_SDE;
                fl.SRC_VOL = Sets.Funds[lc_ENUM].SRC_VOL;
                fl.VIS_BAR = Sets.Funds[lc_ENUM].VIS_BAR;
                fl.VIS_LIN = Sets.Funds[lc_ENUM].VIS_LIN;
                fl.SYS_MULTY = Sets.Funds[lc_ENUM].SYS_MULTY;
                fl.SYS_FRM_TOPMOST = Sets.Funds[lc_ENUM].SYS_FRM_TOPMOST;
                // Demo locks rounding at 100 in the dialog and again when saving.
                if (!Demo)
                {
                    fl.Pred_RoundPr = Sets.Funds[lc_ENUM].Pred_RoundPr;
                }
                else
                {
                    fl.Pred_RoundPr = 100;
                    fl.numericUpDownRound.Enabled = false;
                }
                if (fl.ShowDialog() == DialogResult.OK)
                {

                    Sets.Funds[lc_ENUM].Base_ID = fl.Base_ID;

                    Sets.Funds[lc_ENUM].Base_FormOpacity = fl.Base_FormOpacity;
                    Sets.Funds[lc_ENUM].Base_TimeRefresh = fl.Base_TimeRefresh;

                    Sets.Funds[lc_ENUM].Pred_RoundPr = fl.Pred_RoundPr;
                    Sets.Funds[lc_ENUM].Pred_VolMax = fl.Pred_VolMax;
                    Sets.Funds[lc_ENUM].Pred_VolMin = fl.Pred_VolMin;
                    Sets.Funds[lc_ENUM].ORT_HZT = fl.ORT_HZT;
                    Sets.Funds[lc_ENUM].ORT_VRT = fl.ORT_VRT;
                    Sets.Funds[lc_ENUM].SRC_ALL = fl.SRC_ALL;
                    Sets.Funds[lc_ENUM].SRC_SDE = fl.SRC_SDE;
                    Sets.Funds[lc_ENUM].SRC_VOL = fl.SRC_VOL;
                    Sets.Funds[lc_ENUM].VIS_BAR = fl.VIS_BAR;
                    Sets.Funds[lc_ENUM].VIS_LIN = fl.VIS_LIN;
                    Sets.Funds[lc_ENUM].SYS_MULTY = fl.SYS_MULTY;
                    Sets.Funds[lc_ENUM].SYS_FRM_TOPMOST = fl.SYS_FRM_TOPMOST;

                    if (Sets.Funds[lc_ENUM].VIS_LIN && Sets.Funds[lc_ENUM].Pred_RoundPr < 5) { Sets.Funds[lc_ENUM].Pred_RoundPr = 5; }
                    // The saved rounding is the dialog's value outside Demo and 100 in Demo.
                    if (!Demo)
                    {
                        Sets.Funds[lc_ENUM].Pred_RoundPr = fl.Pred_RoundPr;
                    }
                    else
                    {
                        Sets.Funds[lc_ENUM].Pred_RoundPr = 100;
                    }

                    SettingsLVL.Save(Sets);

                    // Made on the launcher's thread and given the slot index before TEST is asked
                    // about it.
                    FormLVLmain flm = OnLauncher(() => new FormLVLmain());
                    flm.LVL_ENUM = lc_ENUM;
                    // When TEST returns false for the slot, the window is never shown and the slot
                    // is re-enabled.
                    if (flm.TEST(lc_ENUM))
                    {
                        // The base ID is added to GD only on this dialog path; the right-click
                        // path skips it.
                        GD.ENID_ADD(fl.Base_ID);

                        // Start is called before the window is shown.
                        flm.Start();
                        // Only an OK close re-enables the slot.
                        if (RunModule(flm) == DialogResult.OK)
                        {
                            LVL_BLOCK(false, lc_ENUM);
                            return;
                        }
                    }
                    else
                    {
                        LVL_BLOCK(false, lc_ENUM);
                        return;
                    }

                }
                else
                {
                    LVL_BLOCK(false, lc_ENUM);
                    return;
                }
            }
            else
            {
                // Right-click path: the saved settings are used as they are, with no dialog.
                if (Demo) { Sets.Funds[lc_ENUM].Pred_RoundPr = 100; }
                //запуск
                FormLVLmain flm = OnLauncher(() => new FormLVLmain());
                flm.LVL_ENUM = lc_ENUM;
                if (flm.TEST(lc_ENUM))
                {
                    flm.Start();
                    if (RunModule(flm) == DialogResult.OK)
                    {
                        LVL_BLOCK(false, lc_ENUM);
                        return;
                    }
                }
                else
                {
                    LVL_BLOCK(false, lc_ENUM);
                }
            }

        }


        private void LVL_BLOCK(bool IsBlock, int lc_ENUM)
        {
            try
            {
                // Same role as V2_BLOCK, for the LVL menu items.
                if (IsBlock)
                {
                    if (lc_ENUM == 0) { slot1ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 1) { slot2ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 2) { slot3ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 3) { slot4ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 4) { slot5ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 5) { slot6ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 6) { slot7ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 7) { slot8ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 8) { slot9ToolStripMenuItem.Enabled = false; }
                    else if (lc_ENUM == 9) { slot10ToolStripMenuItem.Enabled = false; }
                }
                else
                {
                    if (lc_ENUM == 0) { slot1ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 1) { slot2ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 2) { slot3ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 3) { slot4ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 4) { slot5ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 5) { slot6ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 6) { slot7ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 7) { slot8ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 8) { slot9ToolStripMenuItem.Enabled = true; }
                    else if (lc_ENUM == 9) { slot10ToolStripMenuItem.Enabled = true; }
                }
            }
            catch
            {
            }
        }

        private void LVL_SLOT_LO(int lc_ENUM)
        {
            // Left click on a level slot: the dialog comes first.
            thread = new Thread(threadDelegateLVL);
            thread.IsBackground = true;
            LVL_IsLeft = true;
            LVL_ENUM = lc_ENUM;
            thread.Start();
        }

        private void slot1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(0);
        }
        private void slot2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(1);
        }
        private void slot3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(2);
        }
        private void slot4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(3);
        }
        private void slot5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(4);
        }
        private void slot6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(5);
        }
        private void slot7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(6);
        }
        private void slot8ToolStripMenuItem_Click(object sender, EventArgs e 
            )
        {
            LVL_SLOT_LO(7);
        }
        private void slot9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(8);
        }
        private void slot10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LVL_SLOT_LO(9);
        }

        //--
        private void LVL_SLOT_RO(int lc_ENUM)
        {
            // Right click: the window opens straight from saved settings; SPIU_Load opens level
            // slots this way.
            thread = new Thread(threadDelegateLVL);
            thread.IsBackground = true;
            LVL_IsLeft = false;
            LVL_ENUM = lc_ENUM;
            thread.Start();
        }
        private void slot1ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(0); }
        }
        private void slot2ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(1); }
        }
        private void slot3ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(2); }
        }
        private void slot4ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(3); }
        }
        private void slot5ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(4); }
        }
        private void slot6ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(5); }
        }
        private void slot7ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(6); }
        }
        private void slot8ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(7); }
        }
        private void slot9ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(8); }
        }
        private void slot10ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { LVL_SLOT_RO(9); }
        }
        //--
        private void button6_Click(object sender, EventArgs e)
        {
            // Opens Monolit 0 on a background thread; StartMNT disables the button itself.
            thread = new Thread(threadDelegateMNT);
            thread.IsBackground = true;
            thread.Start();
        }

        private void StartMNT()
        {
            // FN picks this window's entry in SettingsMNT and is echoed back in its lot events, so
            // EVENT_LOT_Mon can match the right sync flag.
            int FN = 0;

            try
            {
                // Set from this module thread; the try drops any exception doing so raises.
                this.button6.Enabled = false;
            }
            catch
            {
            }


            f_MON = OnLauncher(() => new FormMonolit());
            // Both events are attached before the window is shown, so no early lot or state change
            // is lost.
            f_MON.LotEvent.ChLtEvent += new EVENT_SYNC_Mon_SAW.ChangeLotEventHandler(EVENT_LOT_Mon);
            f_MON.MNT_IS_Event.ChLtEvent += new EVENT_MNT_IsActive.ChangeLotEventHandler(MNT_IS_Event_ChLtEvent);
             
            f_MON.AccountMMVB = AccountMMVB;
            f_MON.clientCodeMMVB = clientCodeMMVB;
            f_MON.AccountRTS = AccountRTS;
            f_MON.clientCodeRTS = clientCodeRTS;
            f_MON.AccountD1 = AccountD1;
            f_MON.clientCodeD1 = clientCodeD1;
            f_MON.AccountD2 = AccountD2;
            f_MON.clientCodeD2 = clientCodeD2;
            f_MON.FN = FN; // FN Index

            SettingsNE SESETTINGS = SettingsNE.Load();
            //
            SettingsMNT SMNT = SettingsMNT.Load();
            f_MON.ID = SMNT.Funds[FN].ID;
            f_MON.ForSale = ForSale;
            f_MON.Demo = Demo;
            // Word key, ID and edition flags are set before RunModule shows the window.
            f_MON.WordKey = SESETTINGS.Funds[0].WordKey;
            
            
            // Starting lots: with Прибор closed (its button enabled) they come from settings, or 1
            // in Demo. With Прибор open and sync 0 on, Monolit 0 takes Прибор's current lots, so
            // both start equal.
            if (buttonSaw.Enabled == true)
            {
                if (Demo) { f_MON.Lots = 1; }
                else { f_MON.Lots = SMNT.Funds[FN].Lots; }
            }
            else
            {
                if (SESETTINGS.SYNC_MONvsPRIB_Lots == false)
                {
                    if (Demo) { f_MON.Lots = 1; }
                    else { f_MON.Lots = SMNT.Funds[FN].Lots; }
                }
                else
                {
                    f_MON.Lots = f_PRB.Lots;
                }
            }

            f_MON.AU_Take_Slide = SMNT.Funds[FN].AU_Take_Slide;
            // F_IDVREG forces upper case in the ID box.
            if (SESETTINGS.F_IDVREG) { f_MON.textBoxID.CharacterCasing = CharacterCasing.Upper; }else{f_MON.textBoxID.CharacterCasing = CharacterCasing.Normal;}

            if(Demo)
            { 
                // Demo disables six of the Monolit's buttons.
                f_MON.buttonP1.Enabled = false;
                f_MON.buttonP2.Enabled = false;
                f_MON.buttonP3.Enabled = false;
                f_MON.buttonP4.Enabled = false;
                f_MON.buttonP5.Enabled = false;
                f_MON.buttonP6.Enabled = false;
            }
            
            // Only an OK close re-enables Monolit 0's button.
            if (RunModule(f_MON) == DialogResult.OK)
            {
                
                try
                {
                    this.button6.Enabled = true;
                }
                catch
                {
                }
            }
        }

        //--
        private void buttonM2_Click(object sender, EventArgs e)
        {
            thread = new Thread(threadDelegateMNT1);
            thread.IsBackground = true;
            thread.Start();
        }

        private void StartMNT1()
        {
            // Monolit 1: as StartMNT, with FN 1, a title suffix and sync flag Lots1. It sets no
            // Demo button limits; in Demo its launcher button is disabled from start.
            int FN = 1;

            try
            {
                this.buttonM2.Enabled = false;
            }
            catch
            {
            }

            f_MON1 = OnLauncher(() => new FormMonolit());
            f_MON1.LotEvent.ChLtEvent += new EVENT_SYNC_Mon_SAW.ChangeLotEventHandler(EVENT_LOT_Mon);
            f_MON1.MNT_IS_Event.ChLtEvent += new EVENT_MNT_IsActive.ChangeLotEventHandler(MNT_IS_Event_ChLtEvent);
            f_MON1.Text = f_MON1.Text + " 1";
            f_MON1.AccountMMVB = AccountMMVB;
            f_MON1.clientCodeMMVB = clientCodeMMVB;
            f_MON1.AccountRTS = AccountRTS;
            f_MON1.clientCodeRTS = clientCodeRTS;
            f_MON1.AccountD1 = AccountD1;
            f_MON1.clientCodeD1 = clientCodeD1;
            f_MON1.AccountD2 = AccountD2;
            f_MON1.clientCodeD2 = clientCodeD2;
            f_MON1.FN = FN; // FN Index

            SettingsNE SESETTINGS = SettingsNE.Load();
            //
            SettingsMNT SMNT = SettingsMNT.Load();
            f_MON1.ID = SMNT.Funds[FN].ID;
            f_MON1.ForSale = ForSale;
            f_MON1.Demo = Demo;
            f_MON1.WordKey = SESETTINGS.Funds[0].WordKey;

            if (buttonSaw.Enabled == true)
            {
                if (Demo) { f_MON1.Lots = 1; }
                else { f_MON1.Lots = SMNT.Funds[FN].Lots; }
            }
            else
            {
                if (SESETTINGS.SYNC_MONvsPRIB_Lots1 == false)
                {
                    if (Demo) { f_MON1.Lots = 1; }
                    else { f_MON1.Lots = SMNT.Funds[FN].Lots; }
                }
                else
                {
                    f_MON1.Lots = f_PRB.Lots;
                }
            }
            
            f_MON1.AU_Take_Slide = SMNT.Funds[FN].AU_Take_Slide;
            
            if (SESETTINGS.F_IDVREG) { f_MON1.textBoxID.CharacterCasing = CharacterCasing.Upper; }else{f_MON1.textBoxID.CharacterCasing = CharacterCasing.Normal;}


            if (RunModule(f_MON1) == DialogResult.OK)
            {
                
                try
                {
                    this.buttonM2.Enabled = true;
                }
                catch
                {
                }
            }
        }
        //--

        private void buttonM3_Click(object sender, EventArgs e)
        {
            thread = new Thread(threadDelegateMNT2);
            thread.IsBackground = true;
            thread.Start();
        }

        private void StartMNT2()
        {
            // Monolit 2: as StartMNT, with FN 2 and sync flag Lots2.
            int FN = 2;

            try
            {
                this.buttonM3.Enabled = false;
            }
            catch
            {
            }

            f_MON2 = OnLauncher(() => new FormMonolit());
            f_MON2.LotEvent.ChLtEvent += new EVENT_SYNC_Mon_SAW.ChangeLotEventHandler(EVENT_LOT_Mon);
            f_MON2.MNT_IS_Event.ChLtEvent += new EVENT_MNT_IsActive.ChangeLotEventHandler(MNT_IS_Event_ChLtEvent);
            f_MON2.Text = f_MON2.Text + " 2";
            f_MON2.AccountMMVB = AccountMMVB;
            f_MON2.clientCodeMMVB = clientCodeMMVB;
            f_MON2.AccountRTS = AccountRTS;
            f_MON2.clientCodeRTS = clientCodeRTS;
            f_MON2.AccountD1 = AccountD1;
            f_MON2.clientCodeD1 = clientCodeD1;
            f_MON2.AccountD2 = AccountD2;
            f_MON2.clientCodeD2 = clientCodeD2;
            f_MON2.FN = FN; // FN Index

            SettingsNE SESETTINGS = SettingsNE.Load();
            //
            SettingsMNT SMNT = SettingsMNT.Load();
            f_MON2.ID = SMNT.Funds[FN].ID;
            f_MON2.ForSale = ForSale;
            f_MON2.Demo = Demo;
            f_MON2.WordKey = SESETTINGS.Funds[0].WordKey;

            if (buttonSaw.Enabled == true)
            {
                if (Demo) { f_MON2.Lots = 1; }
                else { f_MON2.Lots = SMNT.Funds[FN].Lots; }
            }
            else
            {
                if (SESETTINGS.SYNC_MONvsPRIB_Lots2 == false)
                {
                    if (Demo) { f_MON2.Lots = 1; }
                    else { f_MON2.Lots = SMNT.Funds[FN].Lots; }
                }
                else
                {
                    f_MON2.Lots = f_PRB.Lots;
                }
            }

            f_MON2.AU_Take_Slide = SMNT.Funds[FN].AU_Take_Slide;
            
            if (SESETTINGS.F_IDVREG) { f_MON2.textBoxID.CharacterCasing = CharacterCasing.Upper; }else{f_MON2.textBoxID.CharacterCasing = CharacterCasing.Normal;}

            if (RunModule(f_MON2) == DialogResult.OK)
            {
                
                try
                {
                    this.buttonM3.Enabled = true;
                }
                catch
                {
                }
            }
        }

        private void buttonBlitz_Click(object sender, EventArgs e)
        {
            thread = new Thread(threadDelegateBLZ);
            thread.IsBackground = true;
            thread.Start();
        }

        private void BLZ_START()
        {
            
            // BLITZ: no settings of its own are read here; the window gets the edition, the
            // accounts and the ID casing.
            try
            {
                this.buttonBlitz.Enabled = false;
            }
            catch
            {
            }

            FormBlitz f_SHL = OnLauncher(() => new FormBlitz());
            f_SHL.Demo = Demo;

            SettingsNE SESETTINGS = SettingsNE.Load();
            // Two particular stored word keys reveal the window's multiply menu item.
            if (SESETTINGS.Funds[0].WordKey == "WORDKEY_PLACEHOLDER_C" || SESETTINGS.Funds[0].WordKey == "WORDKEY_PLACEHOLDER_D") { f_SHL.multiplyToolStripMenuItem.Visible = true; }

            
            
            f_SHL.AccountMMVB = AccountMMVB;
            f_SHL.clientCodeMMVB = clientCodeMMVB;
            f_SHL.AccountRTS = AccountRTS;
            f_SHL.clientCodeRTS = clientCodeRTS;
            f_SHL.AccountD1 = AccountD1;
            f_SHL.clientCodeD1 = clientCodeD1;
            f_SHL.AccountD2 = AccountD2;
            f_SHL.clientCodeD2 = clientCodeD2;


            if (SESETTINGS.F_IDVREG) { f_SHL.textBoxID.CharacterCasing = CharacterCasing.Upper; }else{f_SHL.textBoxID.CharacterCasing = CharacterCasing.Normal;}


            // Only an OK close re-enables the BLITZ button.
            if (RunModule(f_SHL) == DialogResult.OK)
            {
                
                try
                {
                    this.buttonBlitz.Enabled = true;
                }
                catch
                {
                }
            }
        }

        private void buttonSaw_Click(object sender, EventArgs e)
        {
            // Прибор and Klassik exclude each other: each starts only while the other's button is
            // enabled, that is, while the other is closed.
            if (button1.Enabled)
            {
                thread = new Thread(threadDelegateSAW);
                thread.IsBackground = true;
                thread.Start();
            }
            else
            {
                MessageBox.Show("Для запуска необходимо закрыть Klassik.");
            }
        }


        private void SAW_START()
        {
            // Window position comes from the Прибор settings; a negative coordinate resets both to
            // 0.
            SettingsSAW MSAW = SettingsSAW.Load();
            
            try
            {
                this.buttonSaw.Enabled = false;
            }
            catch
            {
            }

            f_PRB = OnLauncher(() => new FormSAWmain());
            // Lot changes in Прибор go to EVENT_LOT_Saw, which passes them to the synced Monolits.
            f_PRB.LotEvent.ChLtEvent += new AllForEvents.ChangeLotEventHandler(EVENT_LOT_Saw);


            f_PRB.AccountMMVB = AccountMMVB;
            f_PRB.clientCodeMMVB = clientCodeMMVB;
            f_PRB.AccountRTS = AccountRTS;
            f_PRB.clientCodeRTS = clientCodeRTS;
            f_PRB.AccountD1 = AccountD1;
            f_PRB.clientCodeD1 = clientCodeD1;
            f_PRB.AccountD2 = AccountD2;
            f_PRB.clientCodeD2 = clientCodeD2;


            if (MSAW.Locat_X < 0 || MSAW.Locat_Y < 0)
            {
                MSAW.Locat_X = 0;
                MSAW.Locat_Y = 0;
            }


            // Manual start position, so the Location set next is used.
            f_PRB.StartPosition = FormStartPosition.Manual;
            f_PRB.Location = new Point(MSAW.Locat_X, MSAW.Locat_Y);

            f_PRB.TopMost = MSAW.Funds[0].O_TopMost;
            f_PRB.Demo = Demo;
            SettingsNE SESETTINGS = SettingsNE.Load();
            f_PRB.WordKey = SESETTINGS.Funds[0].WordKey;

            if (!Demo)
            {
                try
                {
                    // Starting lots follow the first open Monolit whose sync flag is on, tested in
                    // order 0, 1, 2; if none matches, Прибор keeps its own value. A null Monolit
                    // reference throws into the empty catch.
                    if (SESETTINGS.SYNC_MONvsPRIB_Lots && !button6.Enabled)
                    {
                        f_PRB.Lots = f_MON.Lots;
                    }
                    else
                        if (SESETTINGS.SYNC_MONvsPRIB_Lots1 && !buttonM2.Enabled)
                    {
                        f_PRB.Lots = f_MON1.Lots;
                    }
                    else
                        if (SESETTINGS.SYNC_MONvsPRIB_Lots2 && !buttonM3.Enabled)
                    {
                        f_PRB.Lots = f_MON2.Lots;
                    }
                }
                catch
                {
                }
            }


            if (SESETTINGS.F_IDVREG) { f_PRB.textBoxID.CharacterCasing = CharacterCasing.Upper; }else{f_PRB.textBoxID.CharacterCasing = CharacterCasing.Normal;}


            // Only an OK close re-enables the Прибор button, which also lets Klassik start again.
            if (RunModule(f_PRB) == DialogResult.OK)
            {
                
                try
                {
                    this.buttonSaw.Enabled = true;
                }
                catch
                {
                }
            }
        }

        private void buttonNuke_Click(object sender, EventArgs e)
        {
            thread = new Thread(threadDelegateNUK);
            thread.IsBackground = true;
            thread.Start();
        }

        private void NUKE_START()
        {
            
            // KugelBlitz: edition, word key and accounts are passed in, and the button stays
            // disabled while the window is open.
            try
            {
                this.buttonNuke.Enabled = false;
            }
            catch
            {
            }

            f_NUK = OnLauncher(() => new FormNUK());
            f_NUK.Demo = Demo;
            SettingsNE SESETTINGS = SettingsNE.Load();
            f_NUK.WordKey = SESETTINGS.Funds[0].WordKey;

            f_NUK.AccountMMVB = AccountMMVB;
            f_NUK.clientCodeMMVB = clientCodeMMVB;
            f_NUK.AccountRTS = AccountRTS;
            f_NUK.clientCodeRTS = clientCodeRTS;
            f_NUK.AccountD1 = AccountD1;
            f_NUK.clientCodeD1 = clientCodeD1;
            f_NUK.AccountD2 = AccountD2;
            f_NUK.clientCodeD2 = clientCodeD2;


            if (RunModule(f_NUK) == DialogResult.OK)
            {
                
                try
                {
                    this.buttonNuke.Enabled = true;
                }
                catch
                {
                }
            }
        }

        private void scanerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            thread = new Thread(threadDelegateORD);
            thread.IsBackground = true;
            thread.Start();
        }

        private void ORD_START()
        {
            // Scanner: the menu item, not a button, is disabled while the window is open, and it
            // is what SPIU save records.
            try
            {
                this.scanerToolStripMenuItem.Enabled = false;
            }
            catch
            {
            }

            f_ORD = OnLauncher(() => new FormORD());

            f_ORD.Demo = Demo;
            f_ORD.AccountMMVB = AccountMMVB;
            f_ORD.clientCodeMMVB = clientCodeMMVB;
            f_ORD.AccountRTS = AccountRTS;
            f_ORD.clientCodeRTS = clientCodeRTS;
            f_ORD.AccountD1 = AccountD1;
            f_ORD.clientCodeD1 = clientCodeD1;
            f_ORD.AccountD2 = AccountD2;
            f_ORD.clientCodeD2 = clientCodeD2;

            if (RunModule(f_ORD) == DialogResult.OK)
            {
                
                try
                {
                    this.scanerToolStripMenuItem.Enabled = true;
                }
                catch
                {
                }
            }
        }

        private void ubotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // U-bot wraps a new delegate each time instead of a stored one.
            thread = new Thread(new ThreadStart(UBT_START));
            thread.IsBackground = true;
            thread.Start();
        }

        private void UBT_START()
        {
            try
            {
                this.ubotToolStripMenuItem.Enabled = false;
            }
            catch
            {
            }

            // Nothing is passed into the U-bot window before it is shown.
            FormUBTmain f_UBT = OnLauncher(() => new FormUBTmain());

            if (RunModule(f_UBT) == DialogResult.OK)
            {
                try
                {
                    this.ubotToolStripMenuItem.Enabled = true;
                }
                catch
                {
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Klassik starts only while Прибор is closed.
            if (buttonSaw.Enabled)
            {
                thread = new Thread(threadDelegateKLS);
                thread.IsBackground = true;
                thread.Start();
            }
            else
            {
                MessageBox.Show("Для запуска необходимо закрыть Прибор.");
            }
        }

        private void START_KLS()
        {
            
            // Klassik gets the edition, the accounts, the multiply item for the same two word keys
            // as BLITZ, and the ID casing.
            try
            {
                this.button1.Enabled = false;
            }
            catch
            {
            }

            f_MAN = OnLauncher(() => new FormMain());
            f_MAN.Demo = Demo;

            f_MAN.AccountMMVB = AccountMMVB;
            f_MAN.clientCodeMMVB = clientCodeMMVB;
            f_MAN.AccountRTS = AccountRTS;
            f_MAN.clientCodeRTS = clientCodeRTS;
            f_MAN.AccountD1 = AccountD1;
            f_MAN.clientCodeD1 = clientCodeD1;
            f_MAN.AccountD2 = AccountD2;
            f_MAN.clientCodeD2 = clientCodeD2;

            SettingsNE SESETTINGS = SettingsNE.Load();
            if (SESETTINGS.Funds[0].WordKey == "WORDKEY_PLACEHOLDER_C" || SESETTINGS.Funds[0].WordKey == "WORDKEY_PLACEHOLDER_D") { f_MAN.multiplyToolStripMenuItem.Visible = true; }

            if (SESETTINGS.F_IDVREG) { f_MAN.textBoxID.CharacterCasing = CharacterCasing.Upper; }else{f_MAN.textBoxID.CharacterCasing = CharacterCasing.Normal;}

            if (RunModule(f_MAN) == DialogResult.OK)
            {
                try
                {
                    this.button1.Enabled = true;
                }
                catch
                {
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Toggles the alarm. The field is set after StartAlarma and before StopAlarma, and the
            // button's text and colour show the state.
            if (!AlarmaEnabled)
            {
                clAlam.StartAlarma();
                AlarmaEnabled = true;
                button4.Text = "Alarm ON";
                button4.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                AlarmaEnabled = false;
                clAlam.StopAlarma();
                button4.Text = "Alarm OFF";
                button4.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// The alarm stopped itself (its instruments could not be read): it is left as Alarm OFF
        /// leaves it, so the next Alarm ON starts it again, and the button shows it off. It is raised
        /// on the alarm's thread; the button is set on the launcher's.
        /// </summary>
        private void AlarmaStop(object sender, bool stopAlarma)
        {
            try
            {
                // The field is reset here on the alarm's thread, before the button changes.
                clAlam.StopAlarma();
                AlarmaEnabled = false;
                // BeginInvoke queues the button update on the launcher's thread and returns at
                // once, so the alarm's thread is not held up.
                BeginInvoke(new MethodInvoker(delegate
                {
                    button4.Text = "Alarm OFF";
                    button4.ForeColor = System.Drawing.Color.Black;
                }));
            }
            catch
            {
            }
        }

        private void buttonClearFiles_Click(object sender, EventArgs e)
        {
            // Empties the two input files, then the two output files; each pair has its own try,
            // so a failure in one does not stop the other.
            ClearTransacTRI();
            ClearTransacTRO();
        }

        private void SPIUsaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Records which modules are open: each control's Enabled is negated into its flag, so
            // disabled means open. Slot 10 of each menu is stored under the name ending in 0. A
            // control disabled for Demo is recorded as open too.
            SettingsNE SESETTINGS = SettingsNE.Load();

            #region on/off
            if (button6.Enabled)
            {
                SESETTINGS.SPUI_MNT0 = false;
            }
            else
            {
                SESETTINGS.SPUI_MNT0 = true;
            }
            if (buttonM2.Enabled)
            {
                SESETTINGS.SPUI_MNT1 = false;
            }
            else
            {
                SESETTINGS.SPUI_MNT1 = true;
            }
            if (buttonM3.Enabled)
            {
                SESETTINGS.SPUI_MNT2 = false;
            }
            else
            {
                SESETTINGS.SPUI_MNT2 = true;
            }

            if (buttonSaw.Enabled)
            {
                SESETTINGS.SPUI_SAW = false;
            }
            else
            {
                SESETTINGS.SPUI_SAW = true;
            }

            if (button1.Enabled)
            {
                SESETTINGS.SPUI_KLS = false;
            }
            else
            {
                SESETTINGS.SPUI_KLS = true;
            }

            if (buttonBlitz.Enabled)
            {
                SESETTINGS.SPUI_BLZ = false;
            }
            else
            {
                SESETTINGS.SPUI_BLZ = true;
            }

            if (buttonNuke.Enabled)
            {
                SESETTINGS.SPUI_KBL = false;
            }
            else
            {
                SESETTINGS.SPUI_KBL = true;
            }

            // Level slots 1 to 10, read from the LVL menu items.
            if (slot1ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL1 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL1 = true;
            }

            if (slot2ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL2 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL2 = true;
            }

            if (slot3ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL3 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL3 = true;
            }

            if (slot4ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL4 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL4 = true;
            }

            if (slot5ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL5 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL5 = true;
            }

            if (slot6ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL6 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL6 = true;
            }

            if (slot7ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL7 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL7 = true;
            }

            if (slot8ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL8 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL8 = true;
            }

            if (slot9ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL9 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL9 = true;
            }

            if (slot10ToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_LVL0 = false;
            }
            else
            {
                SESETTINGS.SPUI_LVL0 = true;
            }

            // V2 slots, read from the second slot menu.
            if (slot1ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X1 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X1 = true;
            }

            if (slot2ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X2 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X2 = true;
            }

            if (slot3ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X3 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X3 = true;
            }

            if (slot4ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X4 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X4 = true;
            }

            if (slot5ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X5 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X5 = true;
            }

            if (slot6ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X6 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X6 = true;
            }

            if (slot7ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X7 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X7 = true;
            }

            if (slot8ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X8 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X8 = true;
            }

            if (slot9ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X9 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X9 = true;
            }

            if (slot10ToolStripMenuItem1.Enabled)
            {
                SESETTINGS.SPUI_V2X0 = false;
            }
            else
            {
                SESETTINGS.SPUI_V2X0 = true;
            }

            // Chart Mix slots, read from the third slot menu.
            if (slot1ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX1 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX1 = true;
            }

            if (slot2ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX2 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX2 = true;
            }

            if (slot3ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX3 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX3 = true;
            }

            if (slot4ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX4 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX4 = true;
            }

            if (slot5ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX5 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX5 = true;
            }

            if (slot6ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX6 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX6 = true;
            }

            if (slot7ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX7 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX7 = true;
            }

            if (slot8ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX8 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX8 = true;
            }

            if (slot9ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX9 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX9 = true;
            }

            if (slot10ToolStripMenuItem2.Enabled)
            {
                SESETTINGS.SPUI_CMX0 = false;
            }
            else
            {
                SESETTINGS.SPUI_CMX0 = true;
            }

            // The scanner is recorded from its menu item.
            if (scanerToolStripMenuItem.Enabled)
            {
                SESETTINGS.SPUI_UT_SC = false;
            }
            else
            {
                SESETTINGS.SPUI_UT_SC = true;
            }
            #endregion on/off
            //
            SettingsNE.Save(SESETTINGS);

        }

        private void SPIUloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SPIU_Load();
        }

        private void SPIU_Load()
        {
            // Reopens each recorded module whose control is still enabled, in a fixed order:
            // Monolits, Прибор, Klassik, BLITZ, KugelBlitz, level slots, V2 slots, Chart Mix
            // slots, then the scanner. It runs on the launcher's thread, called from Load or from
            // the menu.
            SettingsNE SESETTINGS = SettingsNE.Load();

            #region LOAD
            if (SESETTINGS.SPUI_MNT0)
            {
                if (button6.Enabled)
                {
                    // Monolit 0 is started directly; 1 and 2 go through PerformClick, which runs
                    // their Click handlers synchronously.
                    thread = new Thread(threadDelegateMNT);
                    thread.IsBackground = true;
                    thread.Start();
                    Thread.Sleep(1);

                    // Waits until the module thread has disabled the button, so the Monolits open
                    // one at a time.
                    while (button6.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }
            if (SESETTINGS.SPUI_MNT1)
            {
                if (buttonM2.Enabled)
                {
                    buttonM2.PerformClick();
                    Thread.Sleep(1);

                    while (buttonM2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }
            if (SESETTINGS.SPUI_MNT2)
            {
                if (buttonM3.Enabled)
                {
                    buttonM3.PerformClick();
                    Thread.Sleep(1);

                    while (buttonM3.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_SAW)
            {
                if (buttonSaw.Enabled)
                {
                    // Прибор, Klassik, BLITZ and KugelBlitz are started without waiting for their
                    // buttons to change.
                    buttonSaw.PerformClick();
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_KLS)
            {
                if (button1.Enabled)
                {
                    button1.PerformClick();
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_BLZ)
            {
                if (buttonBlitz.Enabled)
                {
                    buttonBlitz.PerformClick();
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_KBL)
            {
                if (buttonNuke.Enabled)
                {
                    buttonNuke.PerformClick();
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_LVL1)
            {
                if (slot1ToolStripMenuItem.Enabled)
                {
                    // Level slots open through the right-click path, without dialogs. Once
                    // StartLVL has disabled the item it has also read LVL_ENUM, so waiting for
                    // that means the next call cannot overwrite the index before it is used.
                    LVL_SLOT_RO(0);
                    Thread.Sleep(1);

                    while (slot1ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL2)
            {
                if (slot2ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(1);
                    Thread.Sleep(1);

                    while (slot2ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL3)
            {
                if (slot3ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(2);
                    Thread.Sleep(1);

                    while (slot3ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL4)
            {
                if (slot4ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(3);
                    Thread.Sleep(1);

                    while (slot4ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL5)
            {
                if (slot5ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(4);
                    Thread.Sleep(1);

                    while (slot5ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL6)
            {
                if (slot6ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(5);
                    Thread.Sleep(1);

                    while (slot6ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL7)
            {
                if (slot7ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(6);
                    Thread.Sleep(1);

                    while (slot7ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL8)
            {
                if (slot8ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(7);
                    Thread.Sleep(1);

                    while (slot8ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL9)
            {
                if (slot9ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(8);
                    Thread.Sleep(1);

                    while (slot9ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_LVL0)
            {
                if (slot10ToolStripMenuItem.Enabled)
                {
                    LVL_SLOT_RO(9);
                    Thread.Sleep(1);

                    while (slot10ToolStripMenuItem.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_V2X1)
            {
                if (slot1ToolStripMenuItem1.Enabled)
                {
                    // V2 slots open through the right-click path, with a 1 ms pause each and no
                    // wait on the menu item.
                    V2_SLOT_RO(0);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X2)
            {
                if (slot2ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(1);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X3)
            {
                if (slot3ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(2);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X4)
            {
                if (slot4ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(3);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X5)
            {
                if (slot5ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(4);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X6)
            {
                if (slot6ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(5);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X7)
            {
                if (slot7ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(6);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X8)
            {
                if (slot8ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(7);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X9)
            {
                if (slot9ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(8);
                    Thread.Sleep(1);
                }
            }

            if (SESETTINGS.SPUI_V2X0)
            {
                if (slot10ToolStripMenuItem1.Enabled)
                {
                    V2_SLOT_RO(9);
                    Thread.Sleep(1);
                }
            }


            if (SESETTINGS.SPUI_CMX1)
            {
                if (slot1ToolStripMenuItem2.Enabled)
                {
                    // Chart Mix waits as the level slots do; StartCMX disables the item only after
                    // it has copied CMX_ENUM.
                    CMX_SLOT_RO(0);
                    Thread.Sleep(1);

                    while (slot1ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX2)
            {
                if (slot2ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(1);
                    Thread.Sleep(1);
                    
                    while (slot2ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX3)
            {
                if (slot3ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(2);
                    Thread.Sleep(1);

                    while (slot3ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX4)
            {
                if (slot4ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(3);
                    Thread.Sleep(1);

                    while (slot4ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX5)
            {
                if (slot5ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(4);
                    Thread.Sleep(1);

                    while (slot5ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX6)
            {
                if (slot6ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(5);
                    Thread.Sleep(1);

                    while (slot6ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX7)
            {
                if (slot7ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(6);
                    Thread.Sleep(1);

                    while (slot7ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX8)
            {
                if (slot8ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(7);
                    Thread.Sleep(1);

                    while (slot8ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX9)
            {
                if (slot9ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(8);
                    Thread.Sleep(1);

                    while (slot9ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_CMX0)
            {
                if (slot10ToolStripMenuItem2.Enabled)
                {
                    CMX_SLOT_RO(9);
                    Thread.Sleep(1);

                    while (slot10ToolStripMenuItem2.Enabled)
                    {
                        Thread.Sleep(1);
                    }
                }
            }

            if (SESETTINGS.SPUI_UT_SC)
            {
                if (scanerToolStripMenuItem.Enabled)
                {
                    // The scanner opens last, through its Click handler.
                    scanerToolStripMenuItem.PerformClick();
                }
            }



            #endregion LOAD
        }

        private void transToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Points the launcher at a terminal folder and configures that terminal's INFO.INI for
            // file-based transactions.
            FormNEsIMP f = new FormNEsIMP();
            SettingsNE SESETTINGS = SettingsNE.Load();
            f.Qpath = SESETTINGS.Qpath;
            //--
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Any exception while checking or writing shows a retry message; saves already
                // made inside the try are not undone.
                try
                {
                    // Folder and file name are joined as text, so Qpath must end with a backslash
                    // to name the file inside the folder; without it the folder name runs straight
                    // into INFO.INI.
                    FileInfo infoQpath = new FileInfo(f.Qpath + "INFO.INI");

                    if (infoQpath.Exists)
                    {
                        // The folder is saved only after INFO.INI is found there.
                        SESETTINGS.Qpath = f.Qpath;
                        SettingsNE.Save(SESETTINGS);
                        //
                        IniFile configini = new IniFile(SESETTINGS.Qpath + "INFO.INI");
                        // Writes the transactions section: automatic start of external processing
                        // and of file loading, no beep, a read timeout of 100, an error-response
                        // file, and the launcher's Q1 output and input files.
                        configini.IniWriteValue("transactions", "start-external-transactions-processing-automatically", "1");
                        configini.IniWriteValue("transactions", "start-loading-transactions-from-file-automatically", "1");
                        configini.IniWriteValue("transactions", "transactions_use_beep", "0");
                        configini.IniWriteValue("transactions", "transactions_file_reading_timeout", "100");
                        configini.IniWriteValue("transactions", "write_error_transactions_file", "1");
                        configini.IniWriteValue("transactions", "error_transactions_file", "C:\\PrivodZaldato\\transactions\\trresponce.trr");
                        configini.IniWriteValue("transactions", "output_transactions_file", SESETTINGS.TROFileNameQ1);
                        configini.IniWriteValue("transactions", "input_transactions_file", SESETTINGS.TRIFileNameQ1);
                        
                        // Mode dialog with API preselected; its choice is saved only on OK.
                        FormNEsIMPch fch = new FormNEsIMPch();
                        fch.STr_API = true;
                        fch.STr_File = false;
                        if (fch.ShowDialog() == DialogResult.OK)
                        {
                            SESETTINGS.STr_API = fch.STr_API;
                            SESETTINGS.STr_File = fch.STr_File;
                            SettingsNE.Save(SESETTINGS);
                        }
                        // The shared config is updated whether or not the mode dialog was
                        // confirmed.
                        SetsToConfig(SESETTINGS);
                        
                        MessageBox.Show("Настройка выполнена успешно.", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    }
                    else
                    {
                        MessageBox.Show("Не верно указан путь!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    }
                }
                catch
                {
                    MessageBox.Show("Повторите настройку.", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Handler of a button the designer hides. It opens an ODBC connection through the
            // first DSN and reads the order with id 8 from the orders table into a GDFU_TABORDERS
            // passed by ref.
            IDbConnection tradeButtonConn = new OdbcConnection("Dsn=privodkurz");
            tradeButtonConn.Open();

            GETDATA g = new GETDATA();
            string tradeButtonSQL = "select * from заявки where id = 8";
            GDFU_TABORDERS order = new GDFU_TABORDERS();
            g.TABORD_GET_ALL(tradeButtonConn, tradeButtonSQL, ref order);
        }
    }
}
