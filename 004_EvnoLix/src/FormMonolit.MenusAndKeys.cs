/*
 * Event handlers and helpers for FormMonolit's context menus, keyboard and price grid. Menu items
 * open modal settings dialogs filled from fields of Msets. On OK they copy the edited values back
 * and call SaveContent, and some handlers also call refresh helpers such as SCA_OTS, PRICE_VIS or
 * Uhu_Ch. KeyDown raises shared flags (Flag_WESPE*, KM_Otstup*, FLG_FRZ) that stay set while keys
 * are held, and KeyUp and Deactivate clear them. A right click in the Place_PRIC column of
 * dataGridViewMon then either records an AXE price or, in MODE_SCA, writes an offset price into
 * uPrice and starts a buy or sell worker thread. Because uPrice and thread are fields, each such
 * click overwrites the values left by the previous one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuikModule.Transactions;

namespace EvnoLix
{
    public partial class FormMonolit : Form
    {
        /// <summary>
        /// CONTROL PANEL MENU CLICK
        /// </summary>
        private void cCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The values go into the dialog before ShowDialog and come back only on OK, so Cancel
            // or closing the dialog leaves every Msets field here unchanged.
            var o = new FormMNTsControl();
            o.Ctrl_ActivePrice = Msets.Ctrl_ActivePrice;
            o.Ctrl_AP_ADD = Msets.Ctrl_AP_ADD;
            o.Ctrl_AP_CLOSE = Msets.Ctrl_AP_CLOSE;
            o.Ctrl_CancelBeforeCloseAll = Msets.Ctrl_CancelBeforeCloseAll;
            o.Ctrl_CancelOrderVol = Msets.Ctrl_CancelOrderVol;
            o.Ctrl_CC_Enabled = Msets.Ctrl_CC_Enabled;
            o.Ctrl_CanAllGVoL = Msets.Ctrl_CanAllGVoL;
            o.Ctrl_CC_PART_Enabled = Msets.Ctrl_CC_PART_Enabled;
            o.Ctrl_CC_REVERSE_Enabled = Msets.Ctrl_CC_REVERSE_Enabled;
            o.Ctrl_CC_PART_VALUE = Msets.Ctrl_CC_PART_VALUE;
            o.M_X1_BUY = Msets.M_X1_BUY;
            o.M_X1_NONE = Msets.M_X1_NONE;
            o.M_X1_SELL = Msets.M_X1_SELL;
            o.M_X2_BUY = Msets.M_X2_BUY;
            o.M_X2_NONE = Msets.M_X2_NONE;
            o.M_X2_SELL = Msets.M_X2_SELL;
            // The three combo boxes are preselected from the stored Keys values. On OK the values
            // are read back through o.K_PR_BUY, o.K_PR_SEL and o.K_FRZ rather than from the combo
            // boxes, so the mapping between them is up to FormMNTsControl.
            o.comboBoxO1.SelectedItem = Msets.K_PR_BUY;
            o.comboBoxO2.SelectedItem = Msets.K_PR_SEL;
            o.comboBox1.SelectedItem = Msets.K_FRZ;
            o.PRICE_IsPrice = Msets.PRICE_IsPrice;
            o.Ctrl_FRZ = Msets.Ctrl_FRZ;
            // Every field copied in above is written back below in the same set, so adding a
            // setting means adding it in both places.
            if (o.ShowDialog() == DialogResult.OK)
            {
                Msets.Ctrl_ActivePrice = o.Ctrl_ActivePrice;
                Msets.Ctrl_AP_ADD = o.Ctrl_AP_ADD;
                Msets.Ctrl_AP_CLOSE = o.Ctrl_AP_CLOSE;
                Msets.Ctrl_CancelBeforeCloseAll = o.Ctrl_CancelBeforeCloseAll;
                Msets.Ctrl_CancelOrderVol = o.Ctrl_CancelOrderVol;
                Msets.Ctrl_CC_Enabled = o.Ctrl_CC_Enabled;
                Msets.Ctrl_CanAllGVoL = o.Ctrl_CanAllGVoL;
                Msets.Ctrl_CC_PART_Enabled = o.Ctrl_CC_PART_Enabled;
                Msets.Ctrl_CC_REVERSE_Enabled = o.Ctrl_CC_REVERSE_Enabled;
                Msets.Ctrl_CC_PART_VALUE = o.Ctrl_CC_PART_VALUE;
                Msets.M_X1_BUY = o.M_X1_BUY;
                Msets.M_X1_NONE = o.M_X1_NONE;
                Msets.M_X1_SELL = o.M_X1_SELL;
                Msets.M_X2_BUY = o.M_X2_BUY;
                Msets.M_X2_NONE = o.M_X2_NONE;
                Msets.M_X2_SELL = o.M_X2_SELL;
                // These keys are compared with e.KeyCode in FormMonolit_KeyDown, so new values
                // take effect on the next key press.
                Msets.K_PR_BUY = o.K_PR_BUY;
                Msets.K_PR_SEL = o.K_PR_SEL;
                Msets.K_FRZ = o.K_FRZ;
                Msets.PRICE_IsPrice = o.PRICE_IsPrice;
                Msets.Ctrl_FRZ = o.Ctrl_FRZ;
                // SaveContent runs only after Msets has taken all the dialog values, and only on
                // OK.
                this.SaveContent();
            }
            // These two run after OK and after Cancel alike. SCA_OTS recomputes the SCA_Otstup
            // fields and the scalper labels, and PRICE_VIS shows or hides numericUpDownPRICE from
            // PRICE_IsPrice.
            SCA_OTS();
            PRICE_VIS();
        }

        /// <summary>
        /// TRAZOR MENU CLICK
        /// </summary>
        private void rZRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same round trip as the control panel dialog: modifier flags and RZR values go
            // into FormMNTrazor and come back only on OK.
            var o = new FormMNTrazor();
            o.RZK_wespe_Alt = Msets.RZK_wespe_Alt;
            o.RZK_wespe_Ctrl = Msets.RZK_wespe_Ctrl;
            o.RZK_wespe_Shift = Msets.RZK_wespe_Shift;
            o.RZK_wespe_Dis = Msets.RZK_wespe_Dis;
            o.RZK_m2_Alt = Msets.RZK_m2_Alt;
            o.RZK_m2_Ctrl = Msets.RZK_m2_Ctrl;
            o.RZK_m2_Dis = Msets.RZK_m2_Dis;
            o.RZK_m2_Shift = Msets.RZK_m2_Shift;
            o.RZK_m3_Alt = Msets.RZK_m3_Alt;
            o.RZK_m3_Ctrl = Msets.RZK_m3_Ctrl;
            o.RZK_m3_Dis = Msets.RZK_m3_Dis;
            o.RZK_m3_Shift = Msets.RZK_m3_Shift;
            // Any exception while loading the RZR values is swallowed, and the assignments after
            // the failing one are skipped. The dialog then opens with its own values for those
            // fields, and on OK they overwrite Msets, because the write-back below copies all of
            // them without a guard.
            try
            {
                o.RZR_M2_mass1 = Msets.RZR_M2_mass1;
                o.RZR_M2_mass2 = Msets.RZR_M2_mass2;
                o.RZR_M2_mass3 = Msets.RZR_M2_mass3;
                o.RZR_M3_mass1 = Msets.RZR_M3_mass1;
                o.RZR_M3_mass2 = Msets.RZR_M3_mass2;
                o.RZR_M3_mass3 = Msets.RZR_M3_mass3;
                o.RZR_M3_ots2 = Msets.RZR_M3_ots2;
                o.RZR_M3_ots3 = Msets.RZR_M3_ots3;
            }
            catch { }
            // The modifier flags written back here are the ones FormMonolit_KeyDown checks to
            // choose between the WESPE, m2 and m3 modes.
            if (o.ShowDialog() == DialogResult.OK)
            {
                Msets.RZK_wespe_Alt = o.RZK_wespe_Alt;
                Msets.RZK_wespe_Ctrl = o.RZK_wespe_Ctrl;
                Msets.RZK_wespe_Shift = o.RZK_wespe_Shift;
                Msets.RZK_wespe_Dis = o.RZK_wespe_Dis;
                Msets.RZK_m2_Alt = o.RZK_m2_Alt;
                Msets.RZK_m2_Ctrl = o.RZK_m2_Ctrl;
                Msets.RZK_m2_Dis = o.RZK_m2_Dis;
                Msets.RZK_m2_Shift = o.RZK_m2_Shift;
                Msets.RZK_m3_Alt = o.RZK_m3_Alt;
                Msets.RZK_m3_Ctrl = o.RZK_m3_Ctrl;
                Msets.RZK_m3_Dis = o.RZK_m3_Dis;
                Msets.RZK_m3_Shift = o.RZK_m3_Shift;
                Msets.RZR_M2_mass1 = o.RZR_M2_mass1;
                Msets.RZR_M2_mass2 = o.RZR_M2_mass2;
                Msets.RZR_M2_mass3 = o.RZR_M2_mass3;
                Msets.RZR_M3_mass1 = o.RZR_M3_mass1;
                Msets.RZR_M3_mass2 = o.RZR_M3_mass2;
                Msets.RZR_M3_mass3 = o.RZR_M3_mass3;
                Msets.RZR_M3_ots2 = o.RZR_M3_ots2;
                Msets.RZR_M3_ots3 = o.RZR_M3_ots3;
                // WESPE_M23_VESan runs after Msets holds the new values and before SaveContent.
                this.WESPE_M23_VESan();
                this.SaveContent();
            }
        }

        /// <summary>
        /// UHU MENU CLICK
        /// </summary>
        private void uhuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This entry point hides checkBoxUhuForDop before the dialog is shown. UHU_Dop is
            // still copied in and out.
            FormUHU o = new FormUHU();
            o.checkBoxUhuForDop.Visible = false;
            o.UHU_null = Msets.UHU_null;
            o.UHU_Active = Msets.UHU_Active;
            o.UHU_Dop = Msets.UHU_Dop;
            if (o.ShowDialog() == DialogResult.OK)
            {
                Msets.UHU_null = o.UHU_null;
                Msets.UHU_Active = o.UHU_Active;
                Msets.UHU_Dop = o.UHU_Dop;
                // Uhu_Ch runs only on OK, after the three UHU values are stored.
                Uhu_Ch();
                this.SaveContent();
            }
        }

        /// <summary>
        /// SOUND MENU CLICK
        /// </summary>
        private void soundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three ENABLED flags and the three sound values go in and come back on OK.
            // SND_ORDERS with SND_OR_ENABLED is later passed to snd.WAV by the grid right-click
            // handler.
            var o = new FormMNTsSND();
            o.SND_CN_ENABLED = Msets.SND_CN_ENABLED;
            o.SND_OR_ENABLED = Msets.SND_OR_ENABLED;
            o.SND_OT_ENABLED = Msets.SND_OT_ENABLED;
            o.SND_CANCEL = Msets.SND_CANCEL;
            o.SND_ORDERS = Msets.SND_ORDERS;
            o.SND_OTHERS = Msets.SND_OTHERS;
            // A fixed TYPE of 2 is passed to the dialog and not read back.
            o.TYPE = 2;
            if (o.ShowDialog() == DialogResult.OK)
            {
                Msets.SND_CN_ENABLED = o.SND_CN_ENABLED;
                Msets.SND_OR_ENABLED = o.SND_OR_ENABLED;
                Msets.SND_OT_ENABLED = o.SND_OT_ENABLED;
                Msets.SND_CANCEL = o.SND_CANCEL;
                Msets.SND_ORDERS = o.SND_ORDERS;
                Msets.SND_OTHERS = o.SND_OTHERS;
                this.SaveContent();
            }
        }

        /// <summary>
        /// AXE MENU CLICK
        /// </summary>
        private void axeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The AX_* options round-trip through the dialog, and groupBoxAxe is re-synced
            // afterwards.
            var o = new FormMNTsAXE();
            o.AX_Enabled = Msets.AX_Enabled;
            o.AX_Slide = Msets.AX_Slide;
            o.AX_VAR_Limit = Msets.AX_VAR_Limit;
            o.AX_VAR_Market = Msets.AX_VAR_Market;
            o.AX_CAN_Another = Msets.AX_CAN_Another;
            // Only the stored AX_VAR_Market value decides whether numericUpDownM2Mass1 starts
            // disabled. Anything that changes inside the dialog is handled there.
            if (Msets.AX_VAR_Market) o.numericUpDownM2Mass1.Enabled = false;
            if (o.ShowDialog() == DialogResult.OK)
            {
                Msets.AX_Enabled = o.AX_Enabled;
                Msets.AX_Slide = o.AX_Slide;
                Msets.AX_VAR_Limit = o.AX_VAR_Limit;
                Msets.AX_VAR_Market = o.AX_VAR_Market;
                Msets.AX_CAN_Another = o.AX_CAN_Another;
                this.SaveContent();
            }
            // This runs whether or not OK was pressed, so the AXE group box always matches the
            // current AX_Enabled.
            if (Msets.AX_Enabled) groupBoxAxe.Visible = true;
            else groupBoxAxe.Visible = false;
        }

        /// <summary>
        /// SCALPER MENU CLICK
        /// </summary>
        private void scaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The scalper keys go into the three combo boxes. On OK they are read back through the
            // SCA_KEY1..3 properties together with the offsets and the two unit flags.
            var o = new FormMNTsSCA();
            o.comboBoxO1.SelectedItem = Msets.SCA_KEY1;
            o.comboBoxO2.SelectedItem = Msets.SCA_KEY2;
            o.comboBoxO3.SelectedItem = Msets.SCA_KEY3;
            o.OtstupDef = Msets.OtstupDef;
            o.Otstup1 = Msets.Otstup1;
            o.Otstup2 = Msets.Otstup2;
            o.Otstup3 = Msets.Otstup3;
            o.SCA_VALUE_ED = Msets.SCA_VALUE_ED;
            o.SCA_VALUE_PUNKT = Msets.SCA_VALUE_PUNKT;
            if (o.ShowDialog() == DialogResult.OK)
            {
                Msets.SCA_KEY1 = o.SCA_KEY1;
                Msets.SCA_KEY2 = o.SCA_KEY2;
                Msets.SCA_KEY3 = o.SCA_KEY3;
                Msets.OtstupDef = o.OtstupDef;
                Msets.Otstup1 = o.Otstup1;
                Msets.Otstup2 = o.Otstup2;
                Msets.Otstup3 = o.Otstup3;
                Msets.SCA_VALUE_ED = o.SCA_VALUE_ED;
                Msets.SCA_VALUE_PUNKT = o.SCA_VALUE_PUNKT;
                this.SaveContent();
            }
            // SCA_OTS must run after the dialog because the right-click handler uses the derived
            // SCA_Otstup* fields, not Msets.Otstup* directly. Without this call, new offsets would
            // not apply until SCA_OTS ran elsewhere.
            SCA_OTS();
        }

        /// <summary>
        /// BaseContextMenu открытие
        /// </summary>
        private void BasecontextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // This is evaluated every time the context menu opens, so the account and place items
            // are enabled only while StartStatus is true.
            if (!StartStatus)
            {
                accountToolStripMenuItem.Enabled = false;
                placeToolStripMenuItem.Enabled = false;
            }
            else
            {
                accountToolStripMenuItem.Enabled = true;
                placeToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// PANEL CONTROL
        /// </summary>
        private void controlPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The toggle is keyed on the exact width. At GlobFormW the form shrinks by 137 pixels
            // and the panel is hidden; at any other width the form is reset to GlobFormW and the
            // panel is shown. For example, if the user has resized the window, the first click
            // shows the panel rather than hiding it.
            if (this.Width == GlobFormW)
            {
				//Скрыть Панель
                this.Width = GlobFormW - 137;
                // All panel controls, including the optional AUTO, LastKick and AXE group boxes,
                // are hidden unconditionally.
                groupBox1.Visible = false;
                button1.Visible = false;
                buttonBuy.Visible = false;
                buttonCanAll.Visible = false;
                buttonCLS.Visible = false;
                buttonP1.Visible = false;
                buttonP2.Visible = false;
                buttonP3.Visible = false;
                buttonP4.Visible = false;
                buttonP5.Visible = false;
                buttonP6.Visible = false;
                buttonSell.Visible = false;
                buttonStart.Visible = false;
                groupBoxLastKick.Visible = false;
                groupBoxAuto.Visible = false;
                panelDown.Visible = false;
                panelPlateD.Visible = false;
                panelPlateU.Visible = false;
                panelUP.Visible = false;
                labelExec.Visible = false;
                // PanelOn records the toggle state together with the visibility changes.
                PanelOn = false;
                buttonIlots.Visible = false;
                buttoniLotsDobir.Visible = false;
                buttonUhu.Visible = false;
                labelSPRD.Visible = false;
                groupBoxAxe.Visible = false;
            }
            else
            {
				//Показать Панель
                this.Width = GlobFormW;
                groupBox1.Visible = true;
                button1.Visible = true;
                buttonBuy.Visible = true;
                buttonCanAll.Visible = true;
                buttonCLS.Visible = true;
                buttonP1.Visible = true;
                buttonP2.Visible = true;
                buttonP3.Visible = true;
                buttonP4.Visible = true;
                buttonP5.Visible = true;
                buttonP6.Visible = true;
                buttonSell.Visible = true;
                buttonStart.Visible = true;
                panelDown.Visible = true;
                panelPlateD.Visible = true;
                panelPlateU.Visible = true;
                panelUP.Visible = true;
                labelExec.Visible = true;
                PanelOn = true;
                buttonIlots.Visible = true;
                buttoniLotsDobir.Visible = true;
                buttonUhu.Visible = true;
                labelSPRD.Visible = true;
                // On the show path, the optional group boxes come back only if their Msets flag
                // allows it. If reading the flag throws, the box keeps the hidden state set by the
                // hide path.
                try
                {
                    if (Msets.En_AUTO)
                        groupBoxAuto.Visible = true;
                    else
                        groupBoxAuto.Visible = false;
                }
                catch
                {

                }
                // Same pattern as the AUTO box, driven by LastOrderKick.
                try
                {
                    if (Msets.LastOrderKick)
                        groupBoxLastKick.Visible = true;
                    else
                        groupBoxLastKick.Visible = false;
                }
                catch
                {

                }
                // The AXE box reappears only when AX_Enabled is set, which SCA_OTS forces off in
                // scalper mode.
                if (Msets.AX_Enabled)
                    groupBoxAxe.Visible = true;
                else
                    groupBoxAxe.Visible = false;
            }
        }

        /// <summary>
        /// Торги MMVB
        /// </summary>
        private void mMVBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the four market items sets exactly one of InfMMVB, InfRTS, InfD1 and InfD2
            // and clears the other three.
            Msets.InfMMVB = true;
            Msets.InfRTS = false;
            Msets.InfD1 = false;
            Msets.InfD2 = false;
            Set_ConAC();
            // Account and client code are copied to trMng after Set_ConAC has run, so trMng
            // receives whatever values Msets holds at that point.
            trMng.account = Msets.Account;
            trMng.clientCode = Msets.ClientCode;
        }

        /// <summary>
        /// Торги RTS
        /// </summary>
        private void rTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence as the MMVB item, with InfRTS as the only flag set.
            Msets.InfMMVB = false;
            Msets.InfRTS = true;
            Msets.InfD1 = false;
            Msets.InfD2 = false;
            Set_ConAC();
            trMng.account = Msets.Account;
            trMng.clientCode = Msets.ClientCode;
        }

        /// <summary>
        /// Торги D1
        /// </summary>
        private void d1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence, with InfD1 as the only flag set.
            Msets.InfMMVB = false;
            Msets.InfRTS = false;
            Msets.InfD1 = true;
            Msets.InfD2 = false;
            Set_ConAC();
            trMng.account = Msets.Account;
            trMng.clientCode = Msets.ClientCode;
        }

        /// <summary>
        /// Торги D2
        /// </summary>
        private void d2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence, with InfD2 as the only flag set.
            Msets.InfMMVB = false;
            Msets.InfRTS = false;
            Msets.InfD1 = false;
            Msets.InfD2 = true;
            Set_ConAC();
            trMng.account = Msets.Account;
            trMng.clientCode = Msets.ClientCode;
        }

        /// <summary>
        /// Превью MMVB
        /// </summary>
        private void mMVBToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the label is refreshed from ACP_MARK. No Inf flag changes, and a failure
                // leaves the old text in place.
                labelAC.Text = ACP_MARK();
            }
            catch { }
        }

        /// <summary>
        /// Превью RTS
        /// </summary>
        private void rTSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Does exactly the same as the MMVB preview item.
                labelAC.Text = ACP_MARK();
            }
            catch { }
        }

        /// <summary>
        /// Axe menu - cancel 1
        /// </summary>
        private void покупкаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the stored AXE_SELL price and its label.
            AXE_CANCELsell();
        }

        /// <summary>
        /// Axe menu - cancel 2
        /// </summary>
        private void продажаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the stored AXE_BUY price and its label.
            AXE_CANCELbuy();
        }

        /// <summary>
        /// Axe menu - cancel 3
        /// </summary>
        private void отменитьВсеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears both stored AXE prices.
            AXE_CANCELfull();
        }

        /// <summary>
        /// Привязка горячих клавиш
        /// </summary>
        private void FormMonolit_KeyDown(object sender, KeyEventArgs e)
        {
            //Отключение Пробела
            if (e.KeyData == Keys.Space)
            {
                // Setting SuppressKeyPress stops the Space keystroke from being passed on to the
                // focused control.
                e.SuppressKeyPress = true;
            }

            //WESPE , Проверка на режим полета
            if (!Demo && StartStatus)
            {
                // The three modes are checked in a fixed order, and only the first match is set.
                // For example, if RZK_wespe_Ctrl and RZK_m2_Shift are both on and Ctrl+Shift is
                // held, only Flag_WESPE is raised. The back color shows the user which mode is
                // armed, and KeyUp acts on it.
                if ((e.Control && Msets.RZK_wespe_Ctrl) || (e.Shift && Msets.RZK_wespe_Shift) ||
                    (e.Alt && Msets.RZK_wespe_Alt))
                {
                    e.SuppressKeyPress = true;
                    this.BackColor = System.Drawing.Color.Gray;
                    Flag_WESPE = true;
                }
                else if ((e.Control && Msets.RZK_m2_Ctrl) || (e.Shift && Msets.RZK_m2_Shift) ||
                    (e.Alt && Msets.RZK_m2_Alt))
                {
                    // This is reached only if no WESPE modifier matched.
                    e.SuppressKeyPress = true;
                    this.BackColor = System.Drawing.Color.LightGreen;
                    Flag_WESPEM2 = true;
                }
                else if ((e.Control && Msets.RZK_m3_Ctrl) || (e.Shift && Msets.RZK_m3_Shift) ||
                    (e.Alt && Msets.RZK_m3_Alt))
                {
                    e.SuppressKeyPress = true;
                    this.BackColor = System.Drawing.Color.Yellow;
                    Flag_WESPEM3 = true;
                }
            }

            //SCALPER OTSTUP
            if (Msets.MODE_SCA)
            {
                // While a scalper key is held, its KM_Otstup flag selects that offset for the next
                // right click on the price column. If two keys are configured the same, the first
                // in this order wins.
                if (e.KeyCode == Msets.SCA_KEY1)
                {
                    KM_Otstup1 = true;
                }
                else if (e.KeyCode == Msets.SCA_KEY2)
                {
                    KM_Otstup2 = true;
                }
                else if (e.KeyCode == Msets.SCA_KEY3)
                {
                    KM_Otstup3 = true;
                }
            }

            //PRICE IS CLICK
            if (Msets.PRICE_IsPrice) {
                // When PRICE_IsPrice is on, the configured keys call LIM_BUY or LIM_SELL directly
                // from KeyDown.
                if (e.KeyCode == Msets.K_PR_BUY) {
                    LIM_BUY();
                } else if (e.KeyCode == Msets.K_PR_SEL) {
                    LIM_SELL();
                }
            }

            //CONTROL PANEL CLICK
            if (e.KeyCode == Msets.K_FRZ)
            {
                // FLG_FRZ is set whenever K_FRZ goes down, whatever the mode. KeyUp clears it only
                // when Ctrl_FRZ is true; otherwise it stays set until the form is deactivated.
                FLG_FRZ = true;
            }
        }

        /// <summary>
        /// Отлов горячих клавиш
        /// </summary>
        private void FormMonolit_KeyUp(object sender, KeyEventArgs e)
        {
            //WESPE , Проверка на режим полета
            if (!Demo)
            {
                // Releasing any key while one of the three WESPE flags is set restores the normal
                // color and starts a worker on threadDelegateWSP. The flags can only have been
                // raised while StartStatus was true, so StartStatus is not checked again here.
                if (Flag_WESPE || Flag_WESPEM2 || Flag_WESPEM3)
                {
                    this.BackColor = System.Drawing.SystemColors.Control;
                    // The thread field is overwritten on each start and the earlier thread is not
                    // awaited. IsBackground lets the application exit while the thread is still
                    // running.
                    thread = new System.Threading.Thread(threadDelegateWSP);
                    thread.IsBackground = true;
                    thread.Start();
                }
            }

            // The WESPE flags are cleared on every key release, whether or not a thread was
            // started.
            Flag_WESPE = false;
            Flag_WESPEM2 = false;
            Flag_WESPEM3 = false;

            //SCALPER OTSTUP
            KM_Otstup1 = false;
            // Any key release clears all offset flags, so an offset applies only while its key is
            // still held at the moment of the right click.
            KM_Otstup2 = false;
            KM_Otstup3 = false;

            //CONTROL PANEL CLICK
            if (e.KeyCode == Msets.K_FRZ && Msets.Ctrl_FRZ)
            {
                // If Ctrl_FRZ is false, FLG_FRZ is not cleared here.
                FLG_FRZ = false;
            }
        }

        /// <summary>
        /// Деактиваия формы
        /// </summary>
        private void FormMonolit_Deactivate(object sender, EventArgs e)
        {
            // When the form loses focus, KeyUp may never arrive for held keys. This resets the
            // color and every held-key flag so none stays armed, and no WESPE thread is started.
            this.BackColor = System.Drawing.SystemColors.Control;
            Flag_WESPE = false;
            Flag_WESPEM2 = false;
            Flag_WESPEM3 = false;
            FLG_FRZ = false;
            KM_Otstup1 = false;
            KM_Otstup2 = false;
            KM_Otstup3 = false;
        }

        //AXE FUNCTION - Cancel
        private void AXE_CANCELsell()
        {
            // A value of 0 means no AXE sell price is recorded. The field is reset first, so a
            // failing label update cannot leave the old price active.
            AXE_SELL = 0;
            try
            {
                labelAXE_SELL.Text = "0";
            }
            catch { }
        }
        /// <summary>
        /// Same as AXE_CANCELsell, for the buy side.
        /// </summary>
        private void AXE_CANCELbuy()
        {
            AXE_BUY = 0;
            try
            {
                labelAXE_BUY.Text = "0";
            }
            catch { }
        }
        /// <summary>
        /// Clears both sides and both labels.
        /// </summary>
        private void AXE_CANCELfull()
        {
            AXE_BUY = 0;
            AXE_SELL = 0;
            try
            {
                labelAXE_SELL.Text = "0";
                labelAXE_BUY.Text = "0";
            }
            catch { }

        }

        //GLOBAL_DATA_X3_MOUSE
        private void dataGridViewMon_MouseDown(object sender, MouseEventArgs e)
        {
            //RIGHT BTN DOWN
            if (e.Button == MouseButtons.Right)
            {
                // In Demo mode, every right click forces Lots to 1 before any branch runs.
                if (Demo) Msets.Lots = 1;
                // sender is cast, so the handler assumes it is attached to a DataGridView.
                DataGridView dtgrid = sender as DataGridView;
                // HitTest turns the click position into a hit type and a row and column index.
                DataGridView.HitTestInfo hit = dtgrid.HitTest(e.X, e.Y);

                // Only clicks on a cell of the Place_PRIC column act. Clicks on headers, empty
                // space or other columns do nothing here.
                if (hit.Type == DataGridViewHitTestType.Cell && Msets.Place_PRIC == hit.ColumnIndex)
                {
                    DataGridViewCell cell = dtgrid[hit.ColumnIndex, hit.RowIndex];

                    //ZR AXE
                    if (Msets.AX_Enabled && !Msets.MODE_SCA && cell.Value != null)
                    {
                        if (Msets.B_A)
                        {
                            if (hit.RowIndex < Msets.PosAsk)
                            {
                                // AXE_BUY is stored before the label is updated, so a label
                                // failure still keeps the price.
                                AXE_BUY = Convert.ToDouble(cell.Tag);
                                try
                                {
                                    labelAXE_BUY.Text = cell.Value.ToString();
                                }
                                catch { }
                            }
                            else
                            {
                                AXE_SELL = Convert.ToDouble(cell.Tag);
                                try
                                {
                                    labelAXE_SELL.Text = cell.Value.ToString();
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            if (hit.RowIndex < Msets.PosAsk)
                            {
                                AXE_SELL = Convert.ToDouble(cell.Tag);
                                try
                                {
                                    labelAXE_SELL.Text = cell.Value.ToString();
                                }
                                catch { }
                            }
                            else
                            {
                                AXE_BUY = Convert.ToDouble(cell.Tag);
                                try
                                {
                                    labelAXE_BUY.Text = cell.Value.ToString();
                                }
                                catch { }
                            }
                        }
                        // The order sound plays after either side is recorded, with SND_ORDERS
                        // gated by SND_OR_ENABLED. Sound errors are ignored.
                        try
                        {
                            snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
                        }
                        catch { }
                    } //ZR AXE END

                    //SCALPER
                    if (Msets.MODE_SCA)
                    {
                        // The scalper branch runs even when AX_Enabled is set, because SCA_OTS
                        // clears AX_Enabled whenever MODE_SCA is on.
                        if (Demo) Msets.Lots = 1;
                        // With B_A, a row above PosAsk buys with the price raised by the offset,
                        // and any other row sells with it lowered. Without B_A, this is mirrored.
                        // The offset priority is KM_Otstup1, then 2, then 3, then SCA_OtstupDef if
                        // it is nonzero. For example, Tag 100.5, SCA_Otstup1 0.25 and stepPoint 2
                        // give a buy at Math.Round(100.75, 2) = 100.75.
                        if (Msets.B_A)
                        {
                            if (hit.RowIndex < Msets.PosAsk)
                            {
                                // The price is read again from dataGridViewMon at the clicked row
                                // and the Place_PRIC column.
                                cell = dataGridViewMon.Rows[hit.RowIndex].Cells[Msets.Place_PRIC];
                                uPrice = Convert.ToDouble(cell.Tag);

                                // Math.Round rounds to stepPoint decimal digits with
                                // round-half-to-even by default. A stepPoint outside 0..15 throws.
                                if (KM_Otstup1)
                                {
                                    uPrice = Math.Round(uPrice + SCA_Otstup1, stepPoint);
                                }
                                else if (KM_Otstup2)
                                {
                                    uPrice = Math.Round(uPrice + SCA_Otstup2, stepPoint);
                                }
                                else if (KM_Otstup3)
                                {
                                    uPrice = Math.Round(uPrice + SCA_Otstup3, stepPoint);
                                }
                                else if (SCA_OtstupDef != 0)
                                {
                                    uPrice = Math.Round(uPrice + SCA_OtstupDef, stepPoint);
                                }

                                // uPrice is assigned before Start. Both uPrice and thread are
                                // shared fields, so the next click overwrites them.
                                thread = new System.Threading.Thread(threadDelegateBUY);
                                thread.IsBackground = true;
                                thread.Start();
                            }
                            else
                            {
                                // Sell side with B_A: the offset is subtracted. For example, 100.5
                                // with SCA_Otstup2 0.25 gives 100.25.
                                cell = dataGridViewMon.Rows[hit.RowIndex].Cells[Msets.Place_PRIC];
                                uPrice = Convert.ToDouble(cell.Tag);

                                // Same priority order as the buy side; when no key is held and
                                // SCA_OtstupDef is 0, the raw Tag price is used.
                                if (KM_Otstup1)
                                {
                                    uPrice = Math.Round(uPrice - SCA_Otstup1, stepPoint);
                                }
                                else if (KM_Otstup2)
                                {
                                    uPrice = Math.Round(uPrice - SCA_Otstup2, stepPoint);
                                }
                                else if (KM_Otstup3)
                                {
                                    uPrice = Math.Round(uPrice - SCA_Otstup3, stepPoint);
                                }
                                else if (SCA_OtstupDef != 0)
                                {
                                    uPrice = Math.Round(uPrice - SCA_OtstupDef, stepPoint);
                                }

                                thread = new System.Threading.Thread(threadDelegateSEL);
                                thread.IsBackground = true;
                                thread.Start();
                            }
                        }
                        else
                        {
                            // Without B_A, rows above PosAsk sell with the offset subtracted.
                            if (hit.RowIndex < Msets.PosAsk)
                            {
                                cell = dataGridViewMon.Rows[hit.RowIndex].Cells[Msets.Place_PRIC];
                                uPrice = Convert.ToDouble(cell.Tag);

                                if (KM_Otstup1)
                                {
                                    uPrice = Math.Round(uPrice - SCA_Otstup1, stepPoint);
                                }
                                else if (KM_Otstup2)
                                {
                                    uPrice = Math.Round(uPrice - SCA_Otstup2, stepPoint);
                                }
                                else if (KM_Otstup3)
                                {
                                    uPrice = Math.Round(uPrice - SCA_Otstup3, stepPoint);
                                }
                                else if (SCA_OtstupDef != 0)
                                {
                                    uPrice = Math.Round(uPrice - SCA_OtstupDef, stepPoint);
                                }

                                // The sell worker is started with the uPrice computed just above.
                                thread = new System.Threading.Thread(threadDelegateSEL);
                                thread.IsBackground = true;
                                thread.Start();
                            }
                            else
                            {
                                cell = dataGridViewMon.Rows[hit.RowIndex].Cells[Msets.Place_PRIC];
                                uPrice = Convert.ToDouble(cell.Tag);

                                if (KM_Otstup1)
                                {
                                    uPrice = Math.Round(uPrice + SCA_Otstup1, stepPoint);
                                }
                                else if (KM_Otstup2)
                                {
                                    uPrice = Math.Round(uPrice + SCA_Otstup2, stepPoint);
                                }
                                else if (KM_Otstup3)
                                {
                                    uPrice = Math.Round(uPrice + SCA_Otstup3, stepPoint);
                                }
                                else if (SCA_OtstupDef != 0)
                                {
                                    uPrice = Math.Round(uPrice + SCA_OtstupDef, stepPoint);
                                }

                                thread = new System.Threading.Thread(threadDelegateBUY);
                                thread.IsBackground = true;
                                thread.Start();
                            }
                        }
                        //Стирание WSP
                        Flag_WespeLast = false;
                        // After any scalper order starts, Flag_WespeLast is cleared and
                        // WESPE_LastOrders is emptied.
                        WESPE_LastOrders.Clear();
                    }
                }
            }
            else if (e.Button == MouseButtons.Middle)
            {
                // A middle click on a price cell copies that cell's Tag into numericUpDownPRICE
                // and focuses it for editing.
                System.Windows.Forms.DataGridView dtgrid = sender as System.Windows.Forms.DataGridView;
                System.Windows.Forms.DataGridView.HitTestInfo hit = dtgrid.HitTest(e.X, e.Y);

                if (hit.Type == System.Windows.Forms.DataGridViewHitTestType.Cell && Msets.Place_PRIC == hit.ColumnIndex)
                {
                    System.Windows.Forms.DataGridViewCell cell = dtgrid[hit.ColumnIndex, hit.RowIndex];
                    // Convert.ToDecimal gives 0 for a null Tag. NumericUpDown.Value throws if the
                    // value is outside the control's Minimum..Maximum.
                    numericUpDownPRICE.Value = Convert.ToDecimal(cell.Tag);
                    numericUpDownPRICE.Select();
                }
            }

            //X1/X2 Mouse btn Down
            if (e.Button == MouseButtons.XButton1 || e.Button == MouseButtons.XButton2)
            {
                // The X buttons skip both branches above and are handed to SYS_MOUSE_X wherever
                // the click lands.
                SYS_MOUSE_X(e);
            }
        }

        //SCALPER
        private void SCA_OTS()
        {
            // Scalper mode and AXE mode exclude each other: entering scalper mode turns off
            // AX_Enabled in Msets and hides the AXE box. This method does not call SaveContent.
            if (Msets.MODE_SCA)
            {
                // This is where MODE_SCA turns AX_Enabled off.
                Msets.AX_Enabled = false;
                try
                {
                    groupBoxAxe.Visible = false;
                    // In scalper mode, labelProfit is shown only outside Demo and ForSale. Outside
                    // scalper mode it is always hidden.
                    if (Demo || ForSale)
                    {
                        labelProfit.Visible = false;
                    }
                    else
                    {
                        labelProfit.Visible = true;
                    }
                }
                catch
                { }
            }
            else
            {
                try
                {
                    labelProfit.Visible = false;
                }
                catch
                { }
            }
            // With SCA_VALUE_ED, offsets are used as stored. Otherwise they are scaled by Punkt;
            // for example, Otstup1 = 3 and Punkt = 0.01 give SCA_Otstup1 0.03. The right-click
            // handler then rounds with Math.Round to stepPoint digits.
            if (Msets.SCA_VALUE_ED)
            {
                SCA_OtstupDef = Msets.OtstupDef;
                SCA_Otstup1 = Msets.Otstup1;
                SCA_Otstup2 = Msets.Otstup2;
                SCA_Otstup3 = Msets.Otstup3;
            }
            else
            {
                // The result is a floating-point product, so values such as 3 * 0.01 may be
                // inexact until they are rounded in the right-click handler.
                SCA_Otstup1 = Msets.Otstup1 * Msets.Punkt;
                SCA_Otstup2 = Msets.Otstup2 * Msets.Punkt;
                SCA_Otstup3 = Msets.Otstup3 * Msets.Punkt;
                SCA_OtstupDef = Msets.OtstupDef * Msets.Punkt;
            }
        }

        /// <summary>
        /// numericUpDownPRICE is visible exactly when PRICE_IsPrice is set.
        /// </summary>
        private void PRICE_VIS()
        {
            if (Msets.PRICE_IsPrice)
            {
                numericUpDownPRICE.Visible = true;
            }
            else
            {
                numericUpDownPRICE.Visible = false;
            }
        }

        /// <summary>
        /// BAR PRICE Перетаскивание
        /// </summary>
        private void numericUpDownPRICE_MouseDown(object sender, MouseEventArgs e)
        {
            // Middle-button drag, first step: the press point is stored in the control's own
            // client coordinates.
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                oldX = e.X;
                oldY = e.Y;
            }
        }

        /// <summary>
        /// On middle-button release, the control is moved by the drag distance. It does not move
        /// during the drag, so both points share the same origin.
        /// </summary>
        private void numericUpDownPRICE_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                // For example, a press at (10, 5) and a release at (40, -15) move the control 30
                // pixels right and 20 pixels up. If no middle press was recorded first, the values
                // left in oldX and oldY are used.
                this.numericUpDownPRICE.Top = this.numericUpDownPRICE.Top + (e.Y - oldY);
                this.numericUpDownPRICE.Left = this.numericUpDownPRICE.Left + (e.X - oldX);
            }
        }
    }
}
