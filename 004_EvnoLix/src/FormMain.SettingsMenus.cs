/*
 * Each settings menu item opens its dialog, fills it from KLS (the first CompanyData) and, for
 * some window options, from sets (Settings), then shows it modally. Only when the dialog returns
 * OK are the values copied back and SaveContent called. SaveContent runs SaveControls, which
 * rebuilds the shared WinSet through SET_WS, and then writes Settings to disk. Cancelling any
 * dialog leaves KLS, sets and the file as they were. The connection dialog also runs QUIK_CHOICE
 * before saving, so the chosen connection and account reach the WinSet.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormMain
    {
        /// <summary>
        /// Hot keys: each combo is set to the index of the stored key in ConKeys (Keys.None is the
        /// last slot). The keys are saved and handed to the engine only on OK.
        /// </summary>
        private void controlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var o = new FormControl();
            // Array.IndexOf returns -1 for a key that is not in ConKeys, and that index leaves the
            // combo with nothing selected. So a stored key the dialog does not offer shows as
            // blank instead of throwing.
            o.comboBoxSell.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KSell);
            o.comboBoxSellDob.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KSellDob);
            o.comboBoxBuy.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KBuy);
            o.comboBoxBuyDob.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KBuyDob);
            o.comboBoxCancel.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KCancel);
            o.comboBoxCanAll.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KCanAll);
            o.comboBoxStop.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KStop);
            o.comboBoxPre1.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres1);
            o.comboBoxPre2.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres2);
            o.comboBoxPre3.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres3);
            o.comboBoxPre4.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres4);
            o.comboBoxPre5.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres5);
            o.comboBoxPre6.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres6);
            o.comboBoxPre7.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres7);
            o.comboBoxPre8.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres8);
            o.comboBoxPre9.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres9);
            o.comboBoxPre10.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KPres10);
            o.comboBoxTakePlus.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KTplus);
            o.comboBoxTakeCancel.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KTcan);
            o.comboBoxTakePlusA1.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KTplusA1);
            o.comboBoxTakePlusA2.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KTplusA2);
            o.comboBoxUhu.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KUhu);
            o.comboBoxRZR_Buy.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KRZR_Buy);
            o.comboBoxRZR_Sel.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KRZR_Sel);
            o.comboBoxSNE_M1.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KSNE_M1);
            o.comboBoxSNE_M2.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KSNE_M2);
            o.comboBoxSNE_M3.SelectedIndex = Array.IndexOf(o.ConKeys, KLS.KSNE_M3);
            // KEYS_TST is only handed in here. This handler never copies it back; the Функции
            // dialog is the one that stores it.
            o.KEYS_TST = KLS.KEYS_TST;
            if (o.ShowDialog() == DialogResult.OK)
            {
                // Several dialog properties drop the K prefix (Pres1, Tplus, Uhu), so each
                // assignment pairs names by meaning, not by spelling. Keep each pair aligned when
                // adding a key.
                KLS.KSell = o.KSell;
                KLS.KSellDob = o.KSellDob;
                KLS.KBuy = o.KBuy;
                KLS.KBuyDob = o.KBuyDob;
                KLS.KCancel = o.KCancel;
                KLS.KCanAll = o.KCanAll;
                KLS.KStop = o.KStop;
                KLS.KPres1 = o.Pres1;
                KLS.KPres2 = o.Pres2;
                KLS.KPres3 = o.Pres3;
                KLS.KPres4 = o.Pres4;
                KLS.KPres5 = o.Pres5;
                KLS.KPres6 = o.Pres6;
                KLS.KPres7 = o.Pres7;
                KLS.KPres8 = o.Pres8;
                KLS.KPres9 = o.Pres9;
                KLS.KPres10 = o.Pres10;
                KLS.KTplus = o.Tplus;
                KLS.KTcan = o.Tcan;
                KLS.KTplusA1 = o.TplusA1;
                KLS.KTplusA2 = o.TplusA2;
                KLS.KUhu = o.Uhu;
                KLS.KRZR_Buy = o.RZR_Buy;
                KLS.KRZR_Sel = o.RZR_Sel;
                KLS.KSNE_M1 = o.KSNE_M1;
                KLS.KSNE_M2 = o.KSNE_M2;
                KLS.KSNE_M3 = o.KSNE_M3;
                // SaveContent comes after every copy, so the file and the WinSet get the new keys
                // together. SET_WS copies KSell through KPres10 into ws, which FormMain_KeyDown
                // reads, so those take effect at once even while started.
                SaveContent();
            }
        }

        /// <summary>
        /// Semi-auto settings (SM*). A stored value outside a field's range throws in its setter.
        /// </summary>
        private void smsetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every SM value is pushed into the dialog before ShowDialog. An out-of-range stored
            // value therefore fails here, before the window appears.
            var o = new FormSMSET();
            o.TTLOrderEnter = KLS.SMTTLOrderEnter;
            o.EnterOrderTTL = KLS.SMEnterOrderTTL;
            o.EnterOrderPrStep = KLS.SMEnterOrderPrStep;
            o.StartTake = KLS.SMTakeStart;
            o.StopOrder = KLS.SMStopOrder;
            o.StopCurPr = KLS.SMStopCurPr;
            o.StopMove = KLS.SMStopPerenos;
            o.StopMoveValue = KLS.SMStopPerenosValue;
            o.StopMoveVisible = KLS.SMStopMoveVisible;
            o.StopIgnorEnabled = KLS.SMStopIgnorEnabled;
            o.TakeIgnorEnabled = KLS.SMTakeIgnorEnabled;
            o.StopSpredValue = KLS.SMStopIgnorSpred;
            o.TakeSpredValue = KLS.SMTakeIgnorSpred;
            o.TotalStop = KLS.SMStopToTotalMove;
            o.TotalStopValue = KLS.SMStopToTotalMoveValue;
            o.TotalTake = KLS.SMTakeToTotalMove;
            o.TotalTakeValue = KLS.SMTakeToTotalMoveValue;
            o.ChangeTake = KLS.SMChangeTake;
            o.ChangeTakeValue = KLS.SMChangeTakeStartValue;
            o.ChangeTakeNewTake = KLS.SMChangeTakeNewValue;
            o.ChangeTakeMax = KLS.SMChangeTakeMaxValue;
            o.ChangeStop = KLS.SMChangeStop;
            o.ChangeStopValue = KLS.SMChangeStopValue;
            o.ChangeStopMinus = KLS.SMChangeStopMinus;
            o.ChangeStopMinusValue = KLS.SMChangeStopMinusValue;
            o.ChangeStopMinusMin = KLS.SMChangeStopMinusMin;
            o.ChangeStopMinusValueToDec = KLS.SMChangeStopMinusValueToDec;
            // On OK all the SM fields come back together. The engine-facing copies in ws are
            // refreshed by SaveContent through SET_WS.
            if (o.ShowDialog() == DialogResult.OK)
            {
                KLS.SMTTLOrderEnter = o.TTLOrderEnter;
                KLS.SMEnterOrderTTL = o.EnterOrderTTL;
                KLS.SMEnterOrderPrStep = o.EnterOrderPrStep;
                KLS.SMTakeStart = o.StartTake;
                KLS.SMStopOrder = o.StopOrder;
                KLS.SMStopCurPr = o.StopCurPr;
                KLS.SMStopPerenos = o.StopMove;
                KLS.SMStopPerenosValue = o.StopMoveValue;
                KLS.SMStopMoveVisible = o.StopMoveVisible;
                KLS.SMStopIgnorEnabled = o.StopIgnorEnabled;
                KLS.SMTakeIgnorEnabled = o.TakeIgnorEnabled;
                KLS.SMStopIgnorSpred = o.StopSpredValue;
                KLS.SMTakeIgnorSpred = o.TakeSpredValue;
                KLS.SMStopToTotalMove = o.TotalStop;
                KLS.SMStopToTotalMoveValue = o.TotalStopValue;
                KLS.SMTakeToTotalMove = o.TotalTake;
                KLS.SMTakeToTotalMoveValue = o.TotalTakeValue;
                KLS.SMChangeTake = o.ChangeTake;
                KLS.SMChangeTakeStartValue = o.ChangeTakeValue;
                KLS.SMChangeTakeNewValue = o.ChangeTakeNewTake;
                KLS.SMChangeTakeMaxValue = o.ChangeTakeMax;
                KLS.SMChangeStop = o.ChangeStop;
                KLS.SMChangeStopValue = o.ChangeStopValue;
                KLS.SMChangeStopMinus = o.ChangeStopMinus;
                KLS.SMChangeStopMinusValue = o.ChangeStopMinusValue;
                KLS.SMChangeStopMinusMin = o.ChangeStopMinusMin;
                KLS.SMChangeStopMinusValueToDec = o.ChangeStopMinusValueToDec;
                // Saving also re-reads the main window's inputs through SaveControls. Any edit
                // typed into the main form before opening the dialog is stored in the same write.
                SaveContent();
            }
        }

        /// <summary>
        /// Функции: CompanyData options and the window options of Settings (MainSL, FMtop, CR_*).
        /// </summary>
        private void optToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This dialog mixes two stores: most options live on KLS, while MainSL, FMtop and
            // CR_Mark, CR_Lim and CR_Ots live on sets. Each must be written back to the same
            // object it was read from.
            var o = new FormOptTrade();
            o.clrtri = KLS.clrfileTri;
            o.clrtro = KLS.clrfileTro;
            o.escPosl = KLS.escPosl;
            o.escAll = KLS.escAll;
            o.PresEnable = KLS.PresEnable;
            o.SMPresEnable = KLS.SMPresEnable;
            o.PresGlobal = KLS.PresGlob;
            o.ilots = KLS.iLots;
            o.ilotsdop = KLS.iLotsDop;
            o.IDVREG = KLS.IDVREG;
            o.PoseSave = KLS.PosMemory;
            o.MainLoc = KLS.PosMain;
            o.perex = KLS.perex;
            o.SyncOp = KLS.SyncOp;
            o.OtsPercent = KLS.OtsPercent;
            o.OtsPunkt = KLS.OtsPunkt;
            o.iLotsClose = KLS.iLotsClose;
            o.iLotsAdd = KLS.iLotsAdd;
            // MainSL decides whether FormMain_Load places the window at the saved MainX/MainY on
            // the next start.
            o.MainSL = sets.MainSL;
            o.KEYS_TST = KLS.KEYS_TST;
            o.FMtop = sets.FMtop;
            o.PRMW_Glass = KLS.PRMW_Glass;
            o.PRMW_Table = KLS.PRMW_Table;
            o.CR_Mark = sets.CR_Mark;
            o.CR_Lim = sets.CR_Lim;
            o.CR_Ots = sets.CR_Ots;
            o.SPRD_status = KLS.SPRD_status;
            o.SPRD_value = KLS.SPRD_value;
            if (o.ShowDialog() == DialogResult.OK)
            {
                KLS.clrfileTri = o.clrtri;
                KLS.clrfileTro = o.clrtro;
                KLS.escPosl = o.escPosl;
                KLS.escAll = o.escAll;
                KLS.PresEnable = o.PresEnable;
                KLS.SMPresEnable = o.SMPresEnable;
                KLS.PresGlob = o.PresGlobal;
                KLS.iLots = o.ilots;
                KLS.iLotsDop = o.ilotsdop;
                KLS.IDVREG = o.IDVREG;
                KLS.PosMemory = o.PoseSave;
                KLS.PosMain = o.MainLoc;
                KLS.perex = o.perex;
                KLS.SyncOp = o.SyncOp;
                KLS.OtsPercent = o.OtsPercent;
                KLS.OtsPunkt = o.OtsPunkt;
                KLS.iLotsClose = o.iLotsClose;
                KLS.iLotsAdd = o.iLotsAdd;
                sets.MainSL = o.MainSL;
                // KEYS_TST is copied back only from this dialog, so the Клавиши dialog sees the
                // value set here.
                KLS.KEYS_TST = o.KEYS_TST;
                sets.FMtop = o.FMtop;
                KLS.PRMW_Glass = o.PRMW_Glass;
                KLS.PRMW_Table = o.PRMW_Table;
                sets.CR_Mark = o.CR_Mark;
                sets.CR_Lim = o.CR_Lim;
                sets.CR_Ots = o.CR_Ots;
                KLS.SPRD_status = o.SPRD_status;
                KLS.SPRD_value = o.SPRD_value;
                // FMtop is otherwise read only in FormMain_Load. Applying TopMost here makes the
                // change visible without restarting.
                this.TopMost = sets.FMtop;
                // SaveContent stores the current window location in MainX/MainY along with the
                // options, so turning MainSL on keeps the window where it is now.
                SaveContent();
            }
        }

        /// <summary>
        /// TAKE+ settings.
        /// </summary>
        private void takepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The TAKE+ and RZR_M3 values are copied straight between KLS and the dialog with no
            // conversion. The dialog's own properties decide what values are accepted.
            var o = new FormTAKEP();
            o.TPLsm = KLS.TPLsm;
            o.TPLli = KLS.TPLli;
            o.TPLguard = KLS.TPLguard;
            o.TAKE_Plus_ED = KLS.TAKE_Plus_ED;
            o.TAKE_Plus_PUNKT = KLS.TAKE_Plus_PUNKT;
            o.TPLlim = KLS.TPLlim;
            o.TPLlimA1 = KLS.TPLlimA1;
            o.TPLlimA2 = KLS.TPLlimA2;
            o.ADVMODE_BASE = KLS.ADVMODE_BASE;
            o.ADVMODE_EXT = KLS.ADVMODE_EXT;
            o.RZR_M3_mass1 = KLS.RZR_M3_mass1;
            o.RZR_M3_mass2 = KLS.RZR_M3_mass2;
            o.RZR_M3_mass3 = KLS.RZR_M3_mass3;
            o.RZR_M3_ots1 = KLS.RZR_M3_ots1;
            o.RZR_M3_ots2 = KLS.RZR_M3_ots2;
            o.RZR_M3_ots3 = KLS.RZR_M3_ots3;
            // On OK the TAKE+ values are stored in KLS and written to disk by SaveContent.
            if (o.ShowDialog() == DialogResult.OK)
            {
                KLS.TPLsm = o.TPLsm;
                KLS.TPLli = o.TPLli;
                KLS.TPLguard = o.TPLguard;
                KLS.TAKE_Plus_ED = o.TAKE_Plus_ED;
                KLS.TAKE_Plus_PUNKT = o.TAKE_Plus_PUNKT;
                KLS.TPLlim = o.TPLlim;
                KLS.TPLlimA1 = o.TPLlimA1;
                KLS.TPLlimA2 = o.TPLlimA2;
                KLS.ADVMODE_BASE = o.ADVMODE_BASE;
                KLS.ADVMODE_EXT = o.ADVMODE_EXT;
                KLS.RZR_M3_mass1 = o.RZR_M3_mass1;
                KLS.RZR_M3_mass2 = o.RZR_M3_mass2;
                KLS.RZR_M3_mass3 = o.RZR_M3_mass3;
                KLS.RZR_M3_ots1 = o.RZR_M3_ots1;
                KLS.RZR_M3_ots2 = o.RZR_M3_ots2;
                KLS.RZR_M3_ots3 = o.RZR_M3_ots3;
                SaveContent();
            }
        }

        /// <summary>
        /// MRZR settings.
        /// </summary>
        private void mrzrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MRZR_Status and the three mass and offset pairs follow the same fill, show,
            // copy-on-OK and save pattern.
            var o = new FormMRZR();
            o.MRZR_Status = KLS.MRZR_Status;
            o.MRZR_M3_mass1 = KLS.MRZR_M3_mass1;
            o.MRZR_M3_mass2 = KLS.MRZR_M3_mass2;
            o.MRZR_M3_mass3 = KLS.MRZR_M3_mass3;
            o.MRZR_M3_ots1 = KLS.MRZR_M3_ots1;
            o.MRZR_M3_ots2 = KLS.MRZR_M3_ots2;
            o.MRZR_M3_ots3 = KLS.MRZR_M3_ots3;
            if (o.ShowDialog() == DialogResult.OK)
            {
                KLS.MRZR_Status = o.MRZR_Status;
                KLS.MRZR_M3_mass1 = o.MRZR_M3_mass1;
                KLS.MRZR_M3_mass2 = o.MRZR_M3_mass2;
                KLS.MRZR_M3_mass3 = o.MRZR_M3_mass3;
                KLS.MRZR_M3_ots1 = o.MRZR_M3_ots1;
                KLS.MRZR_M3_ots2 = o.MRZR_M3_ots2;
                KLS.MRZR_M3_ots3 = o.MRZR_M3_ots3;
                SaveContent();
            }
        }

        /// <summary>
        /// Connection (Q1/Q2) and account (MMVB, RTS, D1, D2); applied through QUIK_CHOICE and saved.
        /// </summary>
        private void baseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Q1/Q2 choose the connection and the Inf* flags choose which account and client-code
            // pair is used. QUIK_CHOICE gives Q1 and InfMMVB precedence if more than one flag is
            // set.
            var o = new FormMNTsBase();
            o.Q1 = KLS.Q1;
            o.Q2 = KLS.Q2;
            o.InfMMVB = KLS.InfMMVB;
            o.InfRTS = KLS.InfRTS;
            o.InfD1 = KLS.InfD1;
            o.InfD2 = KLS.InfD2;
            if (o.ShowDialog() == DialogResult.OK)
            {
                KLS.Q1 = o.Q1;
                KLS.Q2 = o.Q2;
                KLS.InfMMVB = o.InfMMVB;
                KLS.InfRTS = o.InfRTS;
                KLS.InfD1 = o.InfD1;
                KLS.InfD2 = o.InfD2;
                // QUIK_CHOICE must run before SaveContent. It reloads sets from disk, puts KLS
                // back as the first fund, and sets ws.ConnectionString, the TRI/TRO file names,
                // Account and ClientCode from the new flags. SaveContent then writes that reloaded
                // Settings back.
                QUIK_CHOICE();
                SaveContent();
            }
        }
    }
}
