/*
 * Loads this fund's settings into Msets when the form opens and keeps them in sync with the
 * controls and the settings dialogs. Load fills Msets, rebuilds its colors, works out the ask and
 * bid rows, and then runs the setup chain that ends in Gstyle, CreateTable and PRICE_VIS. Each
 * menu handler copies a group of Msets fields into a modal dialog. On OK it copies them back,
 * reapplies what they affect and calls SaveContent. Most handlers read Msets and index grid
 * columns through the Place_* values, so Load must run before them. Mouse side buttons and the UHU
 * call change trading state or the lot count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Api;
using Microsoft.Win32;

namespace EvnoLix
{
    public partial class FormMonolit : Form
    {
        #region EVENTS  MON

        /// <summary>
        /// Built when the form is constructed, so other code can subscribe to it before Load runs.
        /// </summary>
        public EVENT_MNT_IsActive MNT_IS_Event = new EVENT_MNT_IsActive();                                // СОБЫТИЕ АКТИВНОСТИ МОНОЛИТА

        #endregion

        /// <summary>
        /// Each side button checks its BUY flag first. If both the BUY and SELL flags are set, only
        /// LIM_BUY fires. If neither is set, the press does nothing. Any other mouse button is
        /// ignored.
        /// </summary>
        private void SYS_MOUSE_X(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.XButton1)
            {
                if (Msets.M_X1_BUY) // ПРЯМОЙ ЛИМИТ ПО РЫНКУ НА ПОКУПКУ
                {
                    LIM_BUY();
                }
                else if (Msets.M_X1_SELL) // ПРЯМОЙ ЛИМИТ ПО РЫНКУ НА ПРОДАЖУ
                {
                    LIM_SELL();
                }
            }
            // This is a separate if rather than an else. e.Button carries one button here, so at
            // most one of the two blocks runs.
            if (e.Button == MouseButtons.XButton2)
            {
                if (Msets.M_X2_BUY) // ПРЯМОЙ ЛИМИТ ПО РЫНКУ НА ПОКУПКУ
                {
                    LIM_BUY();
                }
                else if (Msets.M_X2_SELL) // ПРЯМОЙ ЛИМИТ ПО РЫНКУ НА ПРОДАЖУ
                {
                    LIM_SELL();
                }
            }
        }

        /// <summary>
        /// Runs only when StartStatus is set, Demo is off and UHU_Active is on. Otherwise the call
        /// does nothing and Lots is left as it is.
        /// </summary>
        private void SYS_UHU(int mode) // GLOBAL TO VALUE UHU 
        {
            if ((StartStatus) && (Demo == false) && Msets.UHU_Active)
            {
                int result = GD.SYS_UHU_GLOBAL(mode, Msets.UHU_null, connection, Msets.TableLimit, Msets.TableLimitF, Msets.ID);
                // Only a positive result is taken as the new lot count, and only then is a sound
                // played. Zero or a negative result leaves Lots and Msets.Lots unchanged.
                if (result > 0)
                {
                    // The count is written to both Lots and Msets.Lots, so the next SaveContent
                    // saves it.
                    Lots = result;
                    Msets.Lots = Lots;
                    snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
                }           
            }   
        }

        private void numericUpDownLotCountF1_ValueChanged(object sender, EventArgs e)
        {
            // Copies Lots into the settings and then announces it through LotEvent, with this
            // form, the count and FN as the arguments.
            Msets.Lots = Lots;
            LotEvent.OnLot(this, Msets.Lots, null, FN);
        }

        private void FormMonolit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // StartStatus is cleared before Unload. Code that checks it, such as SYS_UHU, then
            // stops acting while the form is torn down. SaveContent runs last, so it saves the
            // final Msets.
            this.DialogResult = DialogResult.OK;
            StartStatus = false;
            Unload();
            SaveContent();
        }

        private void numericUpDownAUTOtakeSlide_ValueChanged(object sender, EventArgs e)
        {
            // Keeps Msets.AU_Take_Slide in step with every change to the slide control.
            Msets.AU_Take_Slide = AU_Take_Slide;
        }

        /// <summary>
        /// Resetting the width after every resize leaves only the height under the user's control.
        /// GlobFormW is the width last worked out by dataGridViewMon_ColumnWidthChanged.
        /// </summary>
        private void FormMonolit_ResizeEnd(object sender, EventArgs e)
        {
            if (PanelOn == true)
            {
                this.Width = GlobFormW;
            }
            else
            {
                // Without the panel, the form is 131 narrower. That is the designer's client width
                // of 471 minus 340, the left edge of the control strip.
                this.Width = GlobFormW - 131;
            }
        }

        private void dataGridViewMon_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallows every key in the grid, so typing cannot change the ladder. KeyPreview is
            // set on the form, so FormMonolit_KeyDown still receives the keys first.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Fires on every column width change, including changes made by code such as Gstyle. The
        /// grid and the form are resized to fit only the enabled columns.
        /// </summary>
        private void dataGridViewMon_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            int GLOBAL = 145;
            // The sum starts at 20, and Price is always counted. Example: if only Price is enabled
            // at 70 px, summ is 90, the grid is 90 wide and the form is 145 + 90 = 235.
            int summ = 20;

            if (Msets.En_AUTO == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_AUTO].Width; }
            if (Msets.En_OpSC == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_OpSC].Width; }
            summ = summ + dataGridViewMon.Columns[Msets.Place_PRIC].Width;
            if (Msets.En_OpFS == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_OpFS].Width; }
            if (Msets.En_VOLM == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_VOLM].Width; }
            if (Msets.En_CANCL == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_CANCL].Width; }
            if (Msets.En_GVOL == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_GVOL].Width; }
            if (Msets.En_BS == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_BS].Width; }
            if (Msets.En_GVOL_BUY == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_GVOL_BUY].Width; }
            if (Msets.En_GVOL_SEL == true) { summ = summ + dataGridViewMon.Columns[Msets.Place_GVOL_SEL].Width; }

            dataGridViewMon.Width = summ;
            GLOBAL = GLOBAL + summ;
            this.Width = GLOBAL;
            // Stored so that FormMonolit_ResizeEnd can restore this width.
            GlobFormW = GLOBAL;
        }

        private void FormMonolit_Load(object sender, EventArgs e)
        {
            // Hides the profit label in demo and for-sale builds.
            if ((Demo == true) || (ForSale == true))
            {
                this.labelProfit.Visible = false;
            }

            SettingsMNT Msettings = SettingsMNT.Load();
            // Msets is the Funds entry selected by FN. Every later handler reads and writes it.
            Msets = Msettings.Funds[FN];

            // Demo forces one lot and a glass size of 20, and locks the lot control, whatever was
            // saved.
            if (Demo == true)
            {
                Lots = 1;
                Msets.Lots = 1;
                Msets.GlassSize = 20;
                this.numericUpDownLotCountF1.Enabled = false;
            }

            this.Height = Msets.MainY;

            // If either saved coordinate is negative, both are reset, which puts the form at the
            // screen origin.
            if (Msets.ScPL_X < 0 || Msets.ScPL_Y < 0)
            {
                Msets.ScPL_X = 0;
                Msets.ScPL_Y = 0;
            }

            this.Location = new Point(Msets.ScPL_X, Msets.ScPL_Y);


            

            // Applies the saved always-on-top choice before the form is shown.
            this.TopMost = Msets.F_TopMost;

            // The AUTO group is shown only when the AUTO column is enabled.
            if (Msets.En_AUTO == true) { this.groupBoxAuto.Visible = true; }
            else { this.groupBoxAuto.Visible = false; }

            // These four trading buttons start disabled on every load.
            buttonBuy.Enabled = false;
            buttonSell.Enabled = false;
            buttonCanAll.Enabled = false;
            buttonCLS.Enabled = false;

            // The preset buttons show the six saved preset values as their text.
            buttonP1.Text = Msets.PRE1.ToString();
            buttonP2.Text = Msets.PRE2.ToString();
            buttonP3.Text = Msets.PRE3.ToString();
            buttonP4.Text = Msets.PRE4.ToString();
            buttonP5.Text = Msets.PRE5.ToString();
            buttonP6.Text = Msets.PRE6.ToString();

            // With REGUP_ID set, the ID box turns whatever is typed into upper case.
            if (Msets.REGUP_ID == true)
            {
                textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }
            else { textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal; }

            // A virtual glass turns off the GVOL and BS columns before the table is built.
            if (Msets.DM_Virtual == true)                                       // флаг виртуального стакана то отключаем некоторые колонки
            {
                Msets.En_GVOL = false;
                Msets.En_BS = false;
            }

            // Each color is rebuilt from its four saved channels. Color.FromArgb throws
            // ArgumentException if any channel is outside 0–255.
            Msets.CLR_DGV = Color.FromArgb((Int32)Msets.CLRDGV_A, (Int32)Msets.CLRDGV_R, (Int32)Msets.CLRDGV_G, (Int32)Msets.CLRDGV_B);
            Msets.CLR_ASK = Color.FromArgb((Int32)Msets.CLRASK_A, (Int32)Msets.CLRASK_R, (Int32)Msets.CLRASK_G, (Int32)Msets.CLRASK_B);
            Msets.CLR_BID = Color.FromArgb((Int32)Msets.CLRBID_A, (Int32)Msets.CLRBID_R, (Int32)Msets.CLRBID_G, (Int32)Msets.CLRBID_B);
            Msets.CLR_SPD = Color.FromArgb((Int32)Msets.CLRSPD_A, (Int32)Msets.CLRSPD_R, (Int32)Msets.CLRSPD_G, (Int32)Msets.CLRSPD_B);
            Msets.CLR_EXT = Color.FromArgb((Int32)Msets.CLREXT_A, (Int32)Msets.CLREXT_R, (Int32)Msets.CLREXT_G, (Int32)Msets.CLREXT_B);
            Msets.CLR_EXA = Color.FromArgb((Int32)Msets.CLREXA_A, (Int32)Msets.CLREXA_R, (Int32)Msets.CLREXA_G, (Int32)Msets.CLREXA_B);
            Msets.CLR_TXT = Color.FromArgb((Int32)Msets.CLRTXT_A, (Int32)Msets.CLRTXT_R, (Int32)Msets.CLRTXT_G, (Int32)Msets.CLRTXT_B);
            Msets.CLR_TXA = Color.FromArgb((Int32)Msets.CLRTXA_A, (Int32)Msets.CLRTXA_R, (Int32)Msets.CLRTXA_G, (Int32)Msets.CLRTXA_B);
            Msets.CLR_SPT = Color.FromArgb((Int32)Msets.CLRSPT_A, (Int32)Msets.CLRSPT_R, (Int32)Msets.CLRSPT_G, (Int32)Msets.CLRSPT_B);
            Msets.CLR_BCA = Color.FromArgb((Int32)Msets.CLRBCA_A, (Int32)Msets.CLRBCA_R, (Int32)Msets.CLRBCA_G, (Int32)Msets.CLRBCA_B);
            Msets.CLR_BBY = Color.FromArgb((Int32)Msets.CLRBBY_A, (Int32)Msets.CLRBBY_R, (Int32)Msets.CLRBBY_G, (Int32)Msets.CLRBBY_B);
            Msets.CLR_BSL = Color.FromArgb((Int32)Msets.CLRBSL_A, (Int32)Msets.CLRBSL_R, (Int32)Msets.CLRBSL_G, (Int32)Msets.CLRBSL_B);
            Msets.CLR_TCA = Color.FromArgb((Int32)Msets.CLRTCA_A, (Int32)Msets.CLRTCA_R, (Int32)Msets.CLRTCA_G, (Int32)Msets.CLRTCA_B);
            Msets.CLR_TBY = Color.FromArgb((Int32)Msets.CLRTBY_A, (Int32)Msets.CLRTBY_R, (Int32)Msets.CLRTBY_G, (Int32)Msets.CLRTBY_B);
            Msets.CLR_TSL = Color.FromArgb((Int32)Msets.CLRTSL_A, (Int32)Msets.CLRTSL_R, (Int32)Msets.CLRTSL_G, (Int32)Msets.CLRTSL_B);
            Msets.CLR_STO = Color.FromArgb((Int32)Msets.CLRSTO_A, (Int32)Msets.CLRSTO_R, (Int32)Msets.CLRSTO_G, (Int32)Msets.CLRSTO_B);
            Msets.CLR_STT = Color.FromArgb((Int32)Msets.CLRSTT_A, (Int32)Msets.CLRSTT_R, (Int32)Msets.CLRSTT_G, (Int32)Msets.CLRSTT_B);
            Msets.CLR_TAK = Color.FromArgb((Int32)Msets.CLRTAK_A, (Int32)Msets.CLRTAK_R, (Int32)Msets.CLRTAK_G, (Int32)Msets.CLRTAK_B);
            Msets.CLR_TAT = Color.FromArgb((Int32)Msets.CLRTAT_A, (Int32)Msets.CLRTAT_R, (Int32)Msets.CLRTAT_G, (Int32)Msets.CLRTAT_B);
            Msets.CLR_LKB = Color.FromArgb((Int32)Msets.CLRLKB_A, (Int32)Msets.CLRLKB_R, (Int32)Msets.CLRLKB_G, (Int32)Msets.CLRLKB_B);
            Msets.CLR_LKA = Color.FromArgb((Int32)Msets.CLRLKA_A, (Int32)Msets.CLRLKA_R, (Int32)Msets.CLRLKA_G, (Int32)Msets.CLRLKA_B);
            Msets.CLR_GVL = Color.FromArgb((Int32)Msets.CLR_GVL_A, (Int32)Msets.CLR_GVL_R, (Int32)Msets.CLR_GVL_G, (Int32)Msets.CLR_GVL_B);
            
            // The ask and bid rows are the two middle rows, next to each other. For example, a
            // GlassSize of 20 gives PosAsk 10 and PosBid 9.
            Msets.PosAsk = Convert.ToInt32(Msets.GlassSize / 2);
            Msets.PosBid = Convert.ToInt32(Msets.GlassSize / 2) - 1;

            // Set_ConAC runs first, so the connection strings and account fields are filled before
            // the rest of the setup. Gstyle and CreateTable run after the colors and row positions
            // above are set.
            Set_ConAC(); 
            SCA_OTS();     
            Uhu_Ch();       
            WESPE_M23_VESan();
            Gstyle();
            CreateTable();

            PRICE_VIS();
        }

        private void baseToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The exchange, terminal and account flags go to the dialog. Cancel leaves Msets
            // untouched and saves nothing.
            FormMNTsBase FB = new FormMNTsBase();
            FB.Q1 = Msets.Q1;
            FB.Q2 = Msets.Q2;
            FB.InfMMVB = Msets.InfMMVB;
            FB.InfRTS = Msets.InfRTS;
            FB.InfD1 = Msets.InfD1;
            FB.InfD2 = Msets.InfD2;
            if (FB.ShowDialog() == DialogResult.OK)
            {
                Msets.Q1 = FB.Q1;
                Msets.Q2 = FB.Q2;
                Msets.InfMMVB = FB.InfMMVB;
                Msets.InfRTS = FB.InfRTS;
                Msets.InfD1 = FB.InfD1;
                Msets.InfD2 = FB.InfD2;
                // Set_ConAC is run again so the new choices take effect at once, and then they are
                // saved.
                Set_ConAC();
                SaveContent();
            }
        }

        private void Set_ConAC()
        {
            // Reads the global Settings afresh on each call, so changes made there are picked up.
            Settings Set1 = Settings.Load();

            Msets.Qpath = Set1.Qpath;
            Msets.STr_API = Set1.STr_API;
            Msets.STr_File = Set1.STr_File;

            // Q1 is checked before Q2. If neither is set, the connection strings and file names
            // keep their earlier values.
            if (Msets.Q1 == true)
            {
                Msets.ConnectionString = Set1.ConnectionStringQ1;
                Msets.connectionStringGlass = Set1.ConnectionStringGlassQ1;

                Msets.TRIFileName = Set1.TRIFileNameQ1;
                Msets.TROFileName = Set1.TROFileNameQ1;
            }
            else if (Msets.Q2 == true)
            {
                Msets.ConnectionString = Set1.ConnectionStringQ2;
                Msets.connectionStringGlass = Set1.ConnectionStringGlassQ2;

                Msets.TRIFileName = Set1.TRIFileNameQ2;
                Msets.TROFileName = Set1.TROFileNameQ2;
            }
    
            

            // The account flags are checked in order: MMVB, RTS, D1, D2. The first set flag picks
            // the account and client code. If none is set, both keep their earlier values.
            if (Msets.InfMMVB == true)
            {
                Msets.Account = AccountMMVB; 
                Msets.ClientCode = clientCodeMMVB;
            }
            else if (Msets.InfRTS == true)
            {
                Msets.Account = AccountRTS; 
                Msets.ClientCode = clientCodeRTS;
            }
            else if (Msets.InfD1 == true)
            {
                Msets.Account = AccountD1; 
                Msets.ClientCode = clientCodeD1;
            }
            else if (Msets.InfD2 == true)
            {
                Msets.Account = AccountD2; 
                Msets.ClientCode = clientCodeD2;
            }

            // Any exception while setting the label is swallowed, and the account values above are
            // already set.
            try { this.labelAC.Text = ACP_MARK(); }
            catch { }
        }

        /// <summary>
        /// Returns "1" to "4" for MMVB, RTS, D1 and D2, using the same order as Set_ConAC. Returns
        /// an empty string if no account flag is set.
        /// </summary>
        private string ACP_MARK() // ИНФОРМАЦИЯ И МАРКЕР О ТОРГОВОМ СЧЕТЕ
        {
            string st = "";

            try
            {
                if (Msets.InfMMVB == true) { st = "1"; }
                else if (Msets.InfRTS == true) { st = "2"; }
                else if (Msets.InfD1 == true) { st = "3"; }
                else if (Msets.InfD2 == true) { st = "4"; }
            }
            catch { }

            return st;
        }

        private void VisualtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMNTsVisual FV = new FormMNTsVisual();
            // In demo mode, the dialog's glass size is fixed at 20 and its control is locked.
            if (Demo == true)
            {
                FV.GlassSize = 20;
                FV.numericUpDownGlassSize.ReadOnly = true;
                FV.numericUpDownGlassSize.Enabled = false;
            }
            else { FV.GlassSize = Msets.GlassSize; }
            FV.GlassDivider = Msets.GlassDivider;
            FV.GlassDivBest = Msets.GlassDivBest;

            // A TimeREF below 3 is shown to the dialog as 3. If the user clicks OK, that value is
            // written back.
            if (Msets.TimeREF >= 3) { FV.TimeREF = Msets.TimeREF; }
            else { FV.TimeREF = 3; }

            FV.TimeSIG = Msets.TimeSIG;
            FV.B_A = Msets.B_A;
            FV.A_B = Msets.A_B;
            FV.Triads = Msets.Triads;
            FV.LastOrderKick = Msets.LastOrderKick;
            FV.CLR_GVL_EN = Msets.CLR_GVL_EN;

            FV.INDSPRD_value = Msets.INDSPRD_value;
            FV.F_TopMost = Msets.F_TopMost;
            FV.COL_IsSizeble = Msets.COL_IsSizeble;
            FV.TickSize = Msets.TickSize;
            FV.TickSpred = Msets.TickSpred;
            FV.TickMoveEnabled = Msets.TickMoveEnabled;
            FV.TickMovePos = Msets.TickMovePos;
            FV.TickMoveSize = Msets.TickMoveSize;

            FV.GL_SP = Msets.GL_SP;

            FV.AU_Vis_Lots = Msets.AU_Vis_Lots;
            FV.AU_Vis_Prices = Msets.AU_Vis_Prices;
            FV.Percent1 = Msets.Place_AUTOx;
            FV.Percent2 = Msets.Place_OpSCx;
            FV.Percent3 = Msets.Place_PRICx;
            FV.Percent4 = Msets.Place_OpFSx;
            FV.Percent5 = Msets.Place_VOLMx;
            FV.Percent6 = Msets.Place_CANCLx;
            FV.Percent7 = Msets.Place_GVOLx;
            FV.Percent8 = Msets.Place_BSx;
            FV.Percent9 = Msets.Place_GVOL_BUYx;
            FV.Percent10 = Msets.Place_GVOL_SELx;
            FV.IdEnab1 = Msets.En_AUTO;
            FV.IdEnab2 = Msets.En_OpSC;
            FV.IdEnab4 = Msets.En_OpFS;
            FV.IdEnab5 = Msets.En_VOLM;
            FV.IdEnab6 = Msets.En_CANCL;
            FV.IdEnab7 = Msets.En_GVOL;
            FV.IdEnab8 = Msets.En_BS;
            FV.IdEnab9 = Msets.En_GVOL_BUY;
            FV.IdEnab10 = Msets.En_GVOL_SEL;
            // The widths are read from the live grid through the Place_* indexes. Each index must
            // be a valid column, 0 to 9 with this grid, or the indexer throws.
            FV.COL_WIDE_BS = dataGridViewMon.Columns[Msets.Place_BS].Width;
            FV.COL_WIDE_GVOL = dataGridViewMon.Columns[Msets.Place_GVOL].Width;
            FV.COL_WIDE_PRIC = dataGridViewMon.Columns[Msets.Place_PRIC].Width;
            FV.COL_WIDE_VOLM = dataGridViewMon.Columns[Msets.Place_VOLM].Width;
            FV.COL_WIDE_AUTO = dataGridViewMon.Columns[Msets.Place_AUTO].Width;
            FV.COL_WIDE_CANCL = dataGridViewMon.Columns[Msets.Place_CANCL].Width;
            FV.COL_WIDE_OpFS = dataGridViewMon.Columns[Msets.Place_OpFS].Width;
            FV.COL_WIDE_OpSC = dataGridViewMon.Columns[Msets.Place_OpSC].Width;
            FV.COL_WIDEGVOL_BUY = dataGridViewMon.Columns[Msets.Place_GVOL_BUY].Width;
            FV.COL_WIDEGVOL_SEL = dataGridViewMon.Columns[Msets.Place_GVOL_SEL].Width;


            // Each color is set both on the dialog's preview panel and on its color property.
            FV.panelDGV.BackColor = Msets.CLR_DGV;
            FV.CLR_DGV = Msets.CLR_DGV;

            FV.panelASK.BackColor = Msets.CLR_ASK;
            FV.CLR_ASK = Msets.CLR_ASK;

            FV.panelBID.BackColor = Msets.CLR_BID;
            FV.CLR_BID = Msets.CLR_BID;

            FV.panelSPD.BackColor = Msets.CLR_SPD;
            FV.CLR_SPD = Msets.CLR_SPD;

            FV.panelEXT.BackColor = Msets.CLR_EXT;
            FV.CLR_EXT = Msets.CLR_EXT;

            FV.panelEXA.BackColor = Msets.CLR_EXA;
            FV.CLR_EXA = Msets.CLR_EXA;

            FV.panelTXT.BackColor = Msets.CLR_TXT;
            FV.CLR_TXT = Msets.CLR_TXT;

            FV.panelTXA.BackColor = Msets.CLR_TXA;
            FV.CLR_TXA = Msets.CLR_TXA;

            FV.panelSPT.BackColor = Msets.CLR_SPT;
            FV.CLR_SPT = Msets.CLR_SPT;

            FV.panelBCA.BackColor = Msets.CLR_BCA;
            FV.CLR_BCA = Msets.CLR_BCA;

            FV.panelBBY.BackColor = Msets.CLR_BBY;
            FV.CLR_BBY = Msets.CLR_BBY;

            FV.panelBSL.BackColor = Msets.CLR_BSL;
            FV.CLR_BSL = Msets.CLR_BSL;

            FV.panelTCA.BackColor = Msets.CLR_TCA;
            FV.CLR_TCA = Msets.CLR_TCA;

            FV.panelTBY.BackColor = Msets.CLR_TBY;
            FV.CLR_TBY = Msets.CLR_TBY;

            FV.panelTSL.BackColor = Msets.CLR_TSL;
            FV.CLR_TSL = Msets.CLR_TSL;

            FV.panelSTO.BackColor = Msets.CLR_STO;
            FV.CLR_STO = Msets.CLR_STO;

            FV.panelSTT.BackColor = Msets.CLR_STT;
            FV.CLR_STT = Msets.CLR_STT;

            FV.panelTAK.BackColor = Msets.CLR_TAK;
            FV.CLR_TAK = Msets.CLR_TAK;

            FV.panelTAT.BackColor = Msets.CLR_TAT;
            FV.CLR_TAT = Msets.CLR_TAT;

            FV.panelLKB.BackColor = Msets.CLR_LKB;
            FV.CLR_LKB = Msets.CLR_LKB;

            FV.panelLKA.BackColor = Msets.CLR_LKA;
            FV.CLR_LKA = Msets.CLR_LKA;

            FV.panelCLR_GVL.BackColor = Msets.CLR_GVL;
            FV.CLR_GVL = Msets.CLR_GVL;


            FV.Fonts_Big = Msets.Fonts_Big;
            FV.Fonts_Mid = Msets.Fonts_Mid;
            FV.Fonts_Sml = Msets.Fonts_Sml;
            FV.Fonts_Vsm = Msets.Fonts_Vsm;
            FV.Fonts_Smt = Msets.Fonts_Smt;
            FV.Fonts_SM14 = Msets.Fonts_SM14;

            FV.DM_Real = Msets.DM_Real;
            FV.DM_Virtual = Msets.DM_Virtual;

            FV.MODE_SCA = Msets.MODE_SCA;

            // From here on, the dialog's values replace the settings only on OK. Cancel leaves
            // Msets and the grid as they were.
            if (FV.ShowDialog() == DialogResult.OK)
            {
                Msets.GlassSize = FV.GlassSize;
                if (Demo == true)
                {
                    Msets.GlassSize = 20;
                }
                else
                {
                    decimal res = (decimal)Msets.GlassSize / 2;
                    decimal RRR = res - Math.Round(res, 0);
                    if (RRR > 0) { Msets.GlassSize = Msets.GlassSize + 1; }
                }

                // The ask and bid rows are worked out again from the new glass size, in the same
                // way as in Load.
                Msets.PosAsk = Convert.ToInt32(Msets.GlassSize / 2);
                Msets.PosBid = Convert.ToInt32(Msets.GlassSize / 2) - 1;
                Msets.B_A = FV.B_A;
                Msets.A_B = FV.A_B;
                Msets.GlassDivider = FV.GlassDivider;
                Msets.GlassDivBest = FV.GlassDivBest;
                Msets.TimeREF = FV.TimeREF;
                Msets.TimeSIG = FV.TimeSIG;
                Msets.Triads = FV.Triads;
                Msets.LastOrderKick = FV.LastOrderKick;
                Msets.CLR_GVL_EN = FV.CLR_GVL_EN;
                Msets.INDSPRD_value = FV.INDSPRD_value;
                Msets.F_TopMost = FV.F_TopMost;
                Msets.COL_IsSizeble = FV.COL_IsSizeble;
                Msets.TickSize = FV.TickSize;
                Msets.TickSpred = FV.TickSpred;
                Msets.TickMoveEnabled = FV.TickMoveEnabled;
                Msets.TickMovePos = FV.TickMovePos;
                Msets.TickMoveSize = FV.TickMoveSize;

                Msets.GL_SP = FV.GL_SP;

                Msets.AU_Vis_Lots = FV.AU_Vis_Lots;
                Msets.AU_Vis_Prices = FV.AU_Vis_Prices;

                // The Place_* indexes are reset to the grid's fixed column order, Sell1 to
                // GVOLsel. The dialog's Percent values go into the *x fields.
                Msets.Place_AUTO = 0;
                Msets.Place_OpSC = 1;
                Msets.Place_PRIC = 2;
                Msets.Place_OpFS = 3;
                Msets.Place_VOLM = 4;
                Msets.Place_CANCL = 5;
                Msets.Place_GVOL = 6;
                Msets.Place_BS = 7;
                Msets.Place_GVOL_BUY = 8;
                Msets.Place_GVOL_SEL = 9;

                Msets.Place_AUTOx = FV.Percent1;
                Msets.Place_OpSCx = FV.Percent2;
                Msets.Place_PRICx = FV.Percent3;
                Msets.Place_OpFSx = FV.Percent4;
                Msets.Place_VOLMx = FV.Percent5;
                Msets.Place_CANCLx = FV.Percent6;
                Msets.Place_GVOLx = FV.Percent7;
                Msets.Place_BSx = FV.Percent8;
                Msets.Place_GVOL_BUYx = FV.Percent9;
                Msets.Place_GVOL_SELx = FV.Percent10;

                Msets.En_AUTO = FV.IdEnab1;
                Msets.En_OpSC = FV.IdEnab2;
                // The Price column is always on, whatever the dialog returned.
                Msets.En_PRIC = true;
                Msets.En_OpFS = FV.IdEnab4;
                Msets.En_VOLM = FV.IdEnab5;
                Msets.En_CANCL = FV.IdEnab6;
                Msets.En_GVOL = FV.IdEnab7;
                Msets.En_BS = FV.IdEnab8;
                Msets.En_GVOL_BUY = FV.IdEnab9;
                Msets.En_GVOL_SEL = FV.IdEnab10;
                Msets.COL_WIDE_BS = FV.COL_WIDE_BS;
                Msets.COL_WIDE_GVOL = FV.COL_WIDE_GVOL;
                Msets.COL_WIDE_PRIC = FV.COL_WIDE_PRIC;
                Msets.COL_WIDE_VOLM = FV.COL_WIDE_VOLM;
                Msets.COL_WIDE_AUTO = FV.COL_WIDE_AUTO;
                Msets.COL_WIDE_CANCL = FV.COL_WIDE_CANCL;
                Msets.COL_WIDE_OpFS = FV.COL_WIDE_OpFS;
                Msets.COL_WIDE_OpSC = FV.COL_WIDE_OpSC;
                Msets.COL_WIDEGVOL_BUY = FV.COL_WIDEGVOL_BUY;
                Msets.COL_WIDEGVOL_SEL = FV.COL_WIDEGVOL_SEL;

                Msets.CLR_DGV = FV.CLR_DGV;
                Msets.CLR_ASK = FV.CLR_ASK;
                Msets.CLR_BID = FV.CLR_BID;
                Msets.CLR_SPD = FV.CLR_SPD;
                Msets.CLR_EXT = FV.CLR_EXT;
                Msets.CLR_EXA = FV.CLR_EXA;
                Msets.CLR_TXT = FV.CLR_TXT;
                Msets.CLR_TXA = FV.CLR_TXA;
                Msets.CLR_SPT = FV.CLR_SPT;
                Msets.CLR_BCA = FV.CLR_BCA;
                Msets.CLR_BBY = FV.CLR_BBY;
                Msets.CLR_BSL = FV.CLR_BSL;
                Msets.CLR_TCA = FV.CLR_TCA;
                Msets.CLR_TBY = FV.CLR_TBY;
                Msets.CLR_TSL = FV.CLR_TSL;
                Msets.CLR_STO = FV.CLR_STO;
                Msets.CLR_STT = FV.CLR_STT;
                Msets.CLR_TAK = FV.CLR_TAK;
                Msets.CLR_TAT = FV.CLR_TAT;
                Msets.CLR_LKB = FV.CLR_LKB;
                Msets.CLR_LKA = FV.CLR_LKA;
                Msets.CLR_GVL = FV.CLR_GVL;

                Msets.Fonts_Big = FV.Fonts_Big;
                Msets.Fonts_Mid = FV.Fonts_Mid;
                Msets.Fonts_Sml = FV.Fonts_Sml;
                Msets.Fonts_Vsm = FV.Fonts_Vsm;
                Msets.Fonts_Smt = FV.Fonts_Smt;
                Msets.Fonts_SM14 = FV.Fonts_SM14;

                Msets.DM_Real = FV.DM_Real;
                Msets.DM_Virtual = FV.DM_Virtual;

                Msets.MODE_SCA = FV.MODE_SCA;

                this.TopMost = FV.F_TopMost;

                // A virtual glass turns off all four volume columns after the dialog's choices are
                // applied, so it overrides what the user picked.
                if (Msets.DM_Virtual == true)                       // флаг виртуального стакана то отключаем некоторые колонки
                {
                    Msets.En_GVOL = false;
                    Msets.En_BS = false;
                    Msets.En_GVOL_BUY = false;
                    Msets.En_GVOL_SEL = false;
                }

                // Styles and rebuilds the grid from the new settings, then saves. Set_ConAC is not
                // run again here.
                SCA_OTS();
                Gstyle();
                CreateTable();

                SaveContent();
            }
        }

        private void PresetstoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The six preset values make the round trip through the dialog.
            FormMNTsPres FP = new FormMNTsPres();
            FP.Pres1 = Msets.PRE1;
            FP.Pres2 = Msets.PRE2;
            FP.Pres3 = Msets.PRE3;
            FP.Pres4 = Msets.PRE4;
            FP.Pres5 = Msets.PRE5;
            FP.Pres6 = Msets.PRE6; 
            if (FP.ShowDialog() == DialogResult.OK)
            {
                Msets.PRE1 = FP.Pres1;
                Msets.PRE2 = FP.Pres2;
                Msets.PRE3 = FP.Pres3;
                Msets.PRE4 = FP.Pres4;
                Msets.PRE5 = FP.Pres5;
                Msets.PRE6 = FP.Pres6;

                // On OK, the preset buttons are relabeled at once so they match the saved values.
                buttonP1.Text = Msets.PRE1.ToString();
                buttonP2.Text = Msets.PRE2.ToString();
                buttonP3.Text = Msets.PRE3.ToString();
                buttonP4.Text = Msets.PRE4.ToString();
                buttonP5.Text = Msets.PRE5.ToString();
                buttonP6.Text = Msets.PRE6.ToString();

                SaveContent();
            }
        }

        private void autoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The seven AUTO stop, format and take settings make the round trip through the
            // dialog. They are saved only on OK.
            FormMNTauto FA = new FormMNTauto();

            FA.AU_Stop_StartSmesh = Msets.AU_Stop_StartSmesh;
            FA.AU_Stop_TrailStat = Msets.AU_Stop_TrailStat;
            FA.AU_Stop_TrailStep = Msets.AU_Stop_TrailStep;

            FA.AU_FMT_ALL = Msets.AU_FMT_ALL;
            FA.AU_FMT_ORDER = Msets.AU_FMT_ORDER;

            FA.AU_TAKE_LVL = Msets.AU_TAKE_LVL;
            FA.AU_TAKE_STD = Msets.AU_TAKE_STD;

            if (FA.ShowDialog() == DialogResult.OK)
            {
                Msets.AU_Stop_StartSmesh = FA.AU_Stop_StartSmesh;
                Msets.AU_Stop_TrailStat = FA.AU_Stop_TrailStat;
                Msets.AU_Stop_TrailStep = FA.AU_Stop_TrailStep;

                Msets.AU_FMT_ALL = FA.AU_FMT_ALL;
                Msets.AU_FMT_ORDER = FA.AU_FMT_ORDER;

                Msets.AU_TAKE_LVL = FA.AU_TAKE_LVL;
                Msets.AU_TAKE_STD = FA.AU_TAKE_STD;

                SaveContent();
            }
        }


    }
}
