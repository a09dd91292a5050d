/*
 * A modal settings dialog for a quote-table display: its colours, column layout, tick and spread
 * options, timing periods, row height and data mode. Each property reads or writes its control
 * directly and keeps no copy, so a caller can load values before showing the form and read them
 * back after ShowDialog returns, as long as the form is not yet disposed. The colour buttons open
 * one shared ColorDialog, store the pick in a public CLR_ field and paint the matching swatch
 * panel. The three data-mode radio buttons enable or disable the tick groups and the last four
 * column check boxes. OK closes the dialog only when the first eight column indices are all
 * different.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace EvnoLix
{
    /// <summary>
    /// Форма настроек и вида
    /// </summary>
    public class FormMNTsVisual : System.Windows.Forms.Form
    {
        #region Переменные

        // Цвето схемы
        public Color CLR_DGV;
        /// <summary>
        /// Every CLR_ field starts as Color.Empty and changes inside the form only when the user
        /// confirms a pick with its button; assigning a field from outside does not repaint its
        /// swatch panel, so a caller that loads colours has to set the public panel BackColor as
        /// well.
        /// </summary>
        public Color CLR_ASK;
        public Color CLR_BID;
        public Color CLR_SPD;
        public Color CLR_EXT;
        public Color CLR_EXA;
        public Color CLR_TXT;
        public Color CLR_TXA;
        public Color CLR_SPT;

        /// <summary>
        /// Background colours for the CANCEL, BUY and SELL buttons, chosen in the group titled as
        /// button colours; STO, with text STOP, sits in the same group.
        /// </summary>
        public Color CLR_BCA;
        public Color CLR_BBY;
        public Color CLR_BSL;

        /// <summary>
        /// Text colours for the CANCEL, BUY, SELL and STOP buttons, chosen in the group titled as
        /// button text colours; STT is the STOP entry.
        /// </summary>
        public Color CLR_TCA;
        public Color CLR_TBY;
        public Color CLR_TSL;
        public Color CLR_STO;
        public Color CLR_STT;

        /// <summary>
        /// TAK is the TAKE button background, in the button colour group, and TAT is its text
        /// colour, in the text colour group.
        /// </summary>
        public Color CLR_TAK;
        public Color CLR_TAT;

        /// <summary>
        /// Last-price colours: LKB is picked by the BID button and LKA by the ASK button in the
        /// last-prices group.
        /// </summary>
        public Color CLR_LKB;
        public Color CLR_LKA;

        /// <summary>
        /// Colour for the user's own orders; the CLR_GVL_EN check box in the same group decides
        /// whether it is applied.
        /// </summary>
        public Color CLR_GVL;

        #endregion
		#region Конструктор

        /// <summary>
        /// InitializeComponent creates every control the properties below use, so no property may
        /// be read or written before it has run; it also sets ClientSize to 754 by 372 itself.
        /// </summary>
        public FormMNTsVisual()
		{
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            InitializeComponent();
		}

        #endregion
        #region Функции доступа

        /// <summary>
        /// Range 18 to 200 in steps of 2, starting at 18; like every NumericUpDown setter here,
        /// assigning a value outside Minimum..Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        public int GlassSize
        {
            get { return (int)numericUpDownGlassSize.Value; }
            set { numericUpDownGlassSize.Value = value; }
        }
        /// <summary>
        /// B_A and A_B are the two radio buttons of the orientation group, so setting one true
        /// clears the other; neither is checked at start, and setting the checked one false leaves
        /// both false.
        /// </summary>
        public bool B_A
        {
            get { return this.radioButtonB_A.Checked; }
            set { this.radioButtonB_A.Checked = value; }
        }
        public bool A_B
        {
            get { return this.radioButtonA_B.Checked; }
            set { this.radioButtonA_B.Checked = value; }
        }
        public bool LastOrderKick
        {
            get { return this.checkBoxLastKick.Checked; }
            set { this.checkBoxLastKick.Checked = value; }
        }
        /// <summary>
        /// The spin box keeps the NumericUpDown default range of 0 to 100 and steps by 2, so the up
        /// and down arrows keep an even start value even.
        /// </summary>
        public int TickSpred
        {
            get { return (int)numericUpDownTickSpred.Value; }
            set { numericUpDownTickSpred.Value = value; }
        }
        /// <summary>
        /// Range 1 to 10000000, starting at 1; the value is an integer because the control has no
        /// decimal places, so the int cast drops nothing.
        /// </summary>
        public int TickSize
        {
            get { return (int)numericUpDownTickSize.Value; }
            set { numericUpDownTickSize.Value = value; }
        }
        /// <summary>
        /// This and the two properties below live in groupBox2, which SCA mode disables; the values
        /// stay readable while it is disabled.
        /// </summary>
        public bool TickMoveEnabled
        {
            get { return this.checkBoxTickMoveEnabled.Checked; }
            set { this.checkBoxTickMoveEnabled.Checked = value; }
        }
        /// <summary>
        /// Range 1 to 1000, starting at 2; the label beside it reads as the row after which ticks
        /// change, and TickMoveSize below ranges 1 to 1000 starting at 1.
        /// </summary>
        public int TickMovePos
        {
            get { return (int)numericUpDownTickMovePos.Value; }
            set { numericUpDownTickMovePos.Value = value; }
        }
        public int TickMoveSize
        {
            get { return (int)numericUpDownTickMoveSize.Value; }
            set { numericUpDownTickMoveSize.Value = value; }
        }
        /// <summary>
        /// Lives in groupBox15, the single-spread group, which SCA mode disables.
        /// </summary>
        public bool GL_SP
        {
            get { return this.checkBoxGL_SP.Checked; }
            set { this.checkBoxGL_SP.Checked = value; }
        }

        /// <summary>
        /// GlassDivider and GlassDivBest are independent check boxes in the divider group; both may
        /// be on at once.
        /// </summary>
        public bool GlassDivider
        {
            get { return this.checkBoxDivider.Checked; }
            set { this.checkBoxDivider.Checked = value; }
        }
        public bool GlassDivBest
        {
            get { return this.checkBoxDivBest.Checked; }
            set { this.checkBoxDivBest.Checked = value; }
        }
        public bool Triads
        {
            get { return this.checkBoxTriads.Checked; }
            set { this.checkBoxTriads.Checked = value; }
        }
        /// <summary>
        /// Refresh period from the field labelled in milliseconds; range 3 to 100000, starting at
        /// 40.
        /// </summary>
        public int TimeREF
        {
            get { return (int)numericUpDownREFR.Value; }
            set { numericUpDownREFR.Value = value; }
        }
        /// <summary>
        /// Signal period, also labelled in milliseconds; range 0 to 100000 with 0 as the start
        /// value.
        /// </summary>
        public int TimeSIG
        {
            get { return (int)numericUpDownSIG.Value; }
            set { numericUpDownSIG.Value = value; }
        }

        /// <summary>
        /// AU_Vis_Prices and AU_Vis_Lots are the two radio buttons of the AUTO visual group, so at
        /// most one is true.
        /// </summary>
        public bool AU_Vis_Prices
        {
            get { return this.radioButtonAUprices.Checked; }
            set { this.radioButtonAUprices.Checked = value; }
        }
        public bool AU_Vis_Lots
        {
            get { return this.radioButtonAUlots.Checked; }
            set { this.radioButtonAUlots.Checked = value; }
        }

        /// <summary>
        /// The six Fonts_ properties are one radio group titled as row height; the trailing numbers
        /// match the captions, from 24 pixels for Fonts_Big down to 14 for Fonts_SM14.
        /// </summary>
        public bool Fonts_Big
        {
            get { return this.radioButtonFb.Checked; }//24
            set { this.radioButtonFb.Checked = value; }
        }
        public bool Fonts_Mid
        {
            get { return this.radioButtonFm.Checked; }//22
            set { this.radioButtonFm.Checked = value; }
        }
        public bool Fonts_Sml
        {
            get { return this.radioButtonFs.Checked; }//20
            set { this.radioButtonFs.Checked = value; }
        }
        public bool Fonts_Vsm
        {
            get { return this.radioButtonFv.Checked; }//18
            set { this.radioButtonFv.Checked = value; }
        }
        public bool Fonts_Smt
        {
            get { return this.radioButtonFt.Checked; }//16
            set { this.radioButtonFt.Checked = value; }
        }
        public bool Fonts_SM14//14
        {
            get { return this.radioButtonFonts_SM14.Checked; }
            set { this.radioButtonFonts_SM14.Checked = value; }
        }
        /// <summary>
        /// Only the check box state; the dialog itself is always TopMost, set in
        /// InitializeComponent.
        /// </summary>
        public bool F_TopMost
        {
            get { return this.checkBoxF_TorMost.Checked; }
            set { this.checkBoxF_TorMost.Checked = value; }
        }

        /// <summary>
        /// Setting Checked from code raises CheckedChanged when the value actually changes, so
        /// assigning DM_Real, DM_Virtual or MODE_SCA runs the matching handler and changes which
        /// groups and column check boxes are enabled.
        /// </summary>
        public bool DM_Real
        {
            get { return this.radioButtonDM_Real.Checked; }
            set { this.radioButtonDM_Real.Checked = value; }
        }
        public bool DM_Virtual
        {
            get { return this.radioButtonDM_Virtual.Checked; }
            set { this.radioButtonDM_Virtual.Checked = value; }
        }
        public bool MODE_SCA
        {
            get { return this.radioButtonMODE_SCA.Checked; }
            set { this.radioButtonMODE_SCA.Checked = value; }
        }

        /// <summary>
        /// Check box captioned as resizable width, under the column grid.
        /// </summary>
        public bool COL_IsSizeble
        {
            get { return checkBox3.Checked; }
            set { checkBox3.Checked = value; }
        }
        /// <summary>
        /// Column index for the first row of the column grid; Percent1 to Percent8 all range 0 to 9
        /// and start at 0, so at least seven of them must be moved before OK accepts them.
        /// </summary>
        public int Percent1
        {
            get { return (int)numericUpDownPer1.Value; }
            set { numericUpDownPer1.Value = value; }
        }
        public int Percent2
        {
            get { return (int)numericUpDownPer2.Value; }
            set { numericUpDownPer2.Value = value; }
        }
        public int Percent3
        {
            get { return (int)numericUpDownPer3.Value; }
            set { numericUpDownPer3.Value = value; }
        }
        public int Percent4
        {
            get { return (int)numericUpDownPer4.Value; }
            set { numericUpDownPer4.Value = value; }
        }
        public int Percent5
        {
            get { return (int)numericUpDownPer5.Value; }
            set { numericUpDownPer5.Value = value; }
        }
        public int Percent6
        {
            get { return (int)numericUpDownPer6.Value; }
            set { numericUpDownPer6.Value = value; }
        }
        public int Percent7
        {
            get { return (int)numericUpDownPer7.Value; }
            set { numericUpDownPer7.Value = value; }
        }
        public int Percent8
        {
            get { return (int)numericUpDownPer8.Value; }
            set { numericUpDownPer8.Value = value; }
        }
        /// <summary>
        /// Percent9 and Percent10 come from the rows captioned purchase and sale (numericUpDown2
        /// and numericUpDown4), range 0 to 9, and are not part of the duplicate check in
        /// buttonOk_Click.
        /// </summary>
        public int Percent9
        {
            get { return (int)numericUpDown2.Value; }
            set { numericUpDown2.Value = value; }
        }
        public int Percent10
        {
            get { return (int)numericUpDown4.Value; }
            set { numericUpDown4.Value = value; }
        }
        /// <summary>
        /// Each IdEnab property is the ON check box on the same grid row as the Percent of the same
        /// number; there is no IdEnab3, as the prices row has no ON box.
        /// </summary>
        public bool IdEnab1
        {
            get { return checkBoxEn1.Checked; }
            set { checkBoxEn1.Checked = value; }
        }
        public bool IdEnab2
        {
            get { return checkBoxEn2.Checked; }
            set { checkBoxEn2.Checked = value; }
        }
        /// <summary>
        /// IdEnab4 belongs to the fourth row, whose ON box sits beside the main column index.
        /// </summary>
        public bool IdEnab4
        {
            get { return checkBoxEn4.Checked; }
            set { checkBoxEn4.Checked = value; }
        }
        public bool IdEnab5
        {
            get { return checkBoxEn5.Checked; }
            set { checkBoxEn5.Checked = value; }
        }
        public bool IdEnab6
        {
            get { return checkBoxEn6.Checked; }
            set { checkBoxEn6.Checked = value; }
        }
        /// <summary>
        /// IdEnab7 to IdEnab10 are the boxes the Virtual mode handler disables and clears, and the
        /// Real and SCA handlers enable again.
        /// </summary>
        public bool IdEnab7
        {
            get { return checkBoxEn7.Checked; }
            set { checkBoxEn7.Checked = value; }
        }
        public bool IdEnab8
        {
            get { return checkBoxEn8.Checked; }
            set { checkBoxEn8.Checked = value; }
        }
        /// <summary>
        /// checkBox1 is the ON box of the purchase row and checkBox2, behind IdEnab10, of the sale
        /// row.
        /// </summary>
        public bool IdEnab9
        {
            get { return checkBox1.Checked; }
            set { checkBox1.Checked = value; }
        }
        public bool IdEnab10
        {
            get { return checkBox2.Checked; }
            set { checkBox2.Checked = value; }
        }
        /// <summary>
        /// The width spin boxes sit on the grid rows: AUTO row 1, OpSC row 2, PRIC row 3, OpFS row
        /// 4, VOLM row 5, CANCL row 6, GVOL row 7, BS row 8; all go up to 100000.
        /// </summary>
        public int COL_WIDE_PRIC
        {
            get { return (int)numericUpDownCOL_WIDE_PRIC.Value; }
            set { numericUpDownCOL_WIDE_PRIC.Value = value; }
        }
        public int COL_WIDE_VOLM
        {
            get { return (int)numericUpDownCOL_WIDE_VOLM.Value; }
            set { numericUpDownCOL_WIDE_VOLM.Value = value; }
        }
        public int COL_WIDE_GVOL
        {
            get { return (int)numericUpDownCOL_WIDE_GVOL.Value; }
            set { numericUpDownCOL_WIDE_GVOL.Value = value; }
        }
        public int COL_WIDE_BS
        {
            get { return (int)numericUpDownCOL_WIDE_BS.Value; }
            set { numericUpDownCOL_WIDE_BS.Value = value; }
        }
        /// <summary>
        /// Minimum and start value 28; OpSC and OpFS have 24, CANCL has minimum 40 and starts at
        /// 43, the rest minimum 10.
        /// </summary>
        public int COL_WIDE_AUTO
        {
            get { return (int)numericUpDownCOL_WIDE_AUTO.Value; }
            set { numericUpDownCOL_WIDE_AUTO.Value = value; }
        }
        public int COL_WIDE_OpSC
        {
            get { return (int)numericUpDownCOL_WIDE_OpSC.Value; }
            set { numericUpDownCOL_WIDE_OpSC.Value = value; }
        }
        public int COL_WIDE_OpFS
        {
            get { return (int)numericUpDownCOL_WIDE_OpFS.Value; }
            set { numericUpDownCOL_WIDE_OpFS.Value = value; }
        }
        public int COL_WIDE_CANCL
        {
            get { return (int)numericUpDownCOL_WIDE_CANCL.Value; }
            set { numericUpDownCOL_WIDE_CANCL.Value = value; }
        }
        /// <summary>
        /// Widths for the purchase and sale rows, numericUpDown1 and numericUpDown3, each 10 to
        /// 100000 starting at 10.
        /// </summary>
        public int COL_WIDEGVOL_BUY
        {
            get { return (int)numericUpDown1.Value; }
            set { numericUpDown1.Value = value; }
        }
        public int COL_WIDEGVOL_SEL
        {
            get { return (int)numericUpDown3.Value; }
            set { numericUpDown3.Value = value; }
        }
        
        /// <summary>
        /// Threshold from the group titled as individual spread, captioned as highlight if greater;
        /// range 1 to 1000 in steps of 2, starting at 18.
        /// </summary>
        public int INDSPRD_value
        {
            get { return (int)numericUpDownINDSPRD_value.Value; }
            set { numericUpDownINDSPRD_value.Value = value; }
        }
        /// <summary>
        /// Enables highlighting with CLR_GVL; the colour can be picked whether or not this is
        /// checked.
        /// </summary>
        public bool CLR_GVL_EN
        {
            get { return this.checkBoxCLR_GVL_EN.Checked; }
            set { this.checkBoxCLR_GVL_EN.Checked = value; }
        }
        #endregion

        #region Функции обработчиков

        /// <summary>
        /// Each colour handler follows the same pattern: on OK the picked colour goes into its CLR_
        /// field and onto its swatch panel, and on Cancel both keep their previous value; this one
        /// is the BACK button.
        /// </summary>
        private void buttonCLR_DGV_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_DGV = colorDialogChoseColor.Color;
                panelDGV.BackColor = CLR_DGV;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// ASK button of the main colours group.
        /// </summary>
        private void buttonCLR_ASK_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_ASK = colorDialogChoseColor.Color;
                panelASK.BackColor = CLR_ASK;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// BID button of the main colours group.
        /// </summary>
        private void buttonCLR_BID_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_BID = colorDialogChoseColor.Color;
                panelBID.BackColor = CLR_BID;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// SPRED button of the main colours group.
        /// </summary>
        private void buttonCLR_SPD_Click(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_SPD = colorDialogChoseColor.Color;
                panelSPD.BackColor = CLR_SPD;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// Captioned BEST BID in the main colours group.
        /// </summary>
        private void buttonCLR_EXT_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_EXT = colorDialogChoseColor.Color;
                panelEXT.BackColor = CLR_EXT;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// Captioned BEST ASK in the main colours group.
        /// </summary>
        private void buttonCLR_EXA_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_EXA = colorDialogChoseColor.Color;
                panelEXA.BackColor = CLR_EXA;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// Captioned TXT BID, the bid text colour.
        /// </summary>
        private void buttonCLR_TXT_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_TXT = colorDialogChoseColor.Color;
                panelTXT.BackColor = CLR_TXT;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// Captioned TXT ASK, the ask text colour.
        /// </summary>
        private void buttonCLR_TXA_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_TXA = colorDialogChoseColor.Color;
                panelTXA.BackColor = CLR_TXA;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// Captioned TXT SPRD, the spread text colour.
        /// </summary>
        private void buttonCLR_SPT_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_SPT = colorDialogChoseColor.Color;
                panelSPT.BackColor = CLR_SPT;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// CANCEL in the button colour group; the four handlers after it serve BUY, SELL, STOP and
        /// TCA, the first entry of the text colour group.
        /// </summary>
        private void buttonCLR_BCA_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_BCA = colorDialogChoseColor.Color;
                panelBCA.BackColor = CLR_BCA;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_BBY_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_BBY = colorDialogChoseColor.Color;
                panelBBY.BackColor = CLR_BBY;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_BSL_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_BSL = colorDialogChoseColor.Color;
                panelBSL.BackColor = CLR_BSL;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_TCA_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_TCA = colorDialogChoseColor.Color;
                panelTCA.BackColor = CLR_TCA;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_TBY_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_TBY = colorDialogChoseColor.Color;
                panelTBY.BackColor = CLR_TBY;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_TSL_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_TSL = colorDialogChoseColor.Color;
                panelTSL.BackColor = CLR_TSL;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_STO_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_STO = colorDialogChoseColor.Color;
                panelSTO.BackColor = CLR_STO;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_STT_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_STT = colorDialogChoseColor.Color;
                panelSTT.BackColor = CLR_STT;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// TAKE in the button colour group; the next handler is TAKE in the text colour group.
        /// </summary>
        private void buttonCLR_TAK_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_TAK = colorDialogChoseColor.Color;
                panelTAK.BackColor = CLR_TAK;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_TAT_Click_1(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_TAT = colorDialogChoseColor.Color;
                panelTAT.BackColor = CLR_TAT;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// BID and ASK of the last-prices group follow.
        /// </summary>
        private void buttonCLR_LKB_Click(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_LKB = colorDialogChoseColor.Color;
                panelLKB.BackColor = CLR_LKB;
            }
            colorDialogChoseColor.Dispose();
        }

        private void buttonCLR_LKA_Click(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_LKA = colorDialogChoseColor.Color;
                panelLKA.BackColor = CLR_LKA;
            }
            colorDialogChoseColor.Dispose();
        }

        /// <summary>
        /// MY ORDER button in the own-orders group.
        /// </summary>
        private void buttonCLR_GVL_Click(object sender, System.EventArgs e)
        {
            if (colorDialogChoseColor.ShowDialog() == DialogResult.OK)
            {
                CLR_GVL = colorDialogChoseColor.Color;
                panelCLR_GVL.BackColor = CLR_GVL;
            }
            colorDialogChoseColor.Dispose();
        }


        /// <summary>
        /// buttonOk has no DialogResult of its own, so this handler decides whether the modal form
        /// closes: OK closes it and None keeps it open.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            int height = 8;
            int[] values;

            // Set first as the default outcome; the scan below can only lower it to None.
            this.DialogResult = DialogResult.OK;

            values = new int[height];

            values[0] = this.Percent1;
            values[1] = this.Percent2;
            values[2] = this.Percent3;
            values[3] = this.Percent4;
            values[4] = this.Percent5;
            values[5] = this.Percent6;
            values[6] = this.Percent7;
            values[7] = this.Percent8;

            // Compares every ordered pair of the first eight column indices; for example, values
            // 0,1,2,3,4,5,6,6 match at i 6 and j 7, so the result becomes None and the form stays
            // open.
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    // Disabled or unchecked columns still take part, so every one of the eight
                    // rows needs its own index.
                    if (i != j && values[i] == values[j])
                    {
                       this.DialogResult = DialogResult.None;
                    }
                }
            }

            // After the scan, None can only mean a duplicate was found, so the message is shown
            // once however many pairs matched.
            if (this.DialogResult == DialogResult.None)
            {
                MessageBox.Show("Индексы колонок повторяются!");
            }

        }

        /// <summary>
        /// Opens manual.chm at topic id 3090; the path has no folder, so it depends on where the
        /// help file is resolved from.
        /// </summary>
        private void buttonHLP_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, "manual.chm",HelpNavigator.TopicId,"3090");
        }

        /// <summary>
        /// CheckedChanged fires both for the button that gains the check and the one that loses it,
        /// so the test keeps only the newly selected mode acting; Real enables all three tick
        /// groups and the four last column boxes.
        /// </summary>
        private void radioButtonDM_Real_CheckedChanged(object sender, System.EventArgs e)
        {
            if (DM_Real)
            {
                groupBox2.Enabled = true;
                groupBox5.Enabled = true;
                groupBox15.Enabled = true;
                checkBoxEn7.Enabled = true;
                checkBoxEn8.Enabled = true;
                checkBox1.Enabled = true;
                checkBox2.Enabled = true;
            }            
        }

        /// <summary>
        /// Virtual keeps the tick groups enabled but switches off the last four columns.
        /// </summary>
        private void radioButtonDM_Virtual_CheckedChanged(object sender, System.EventArgs e)
        {
            if (DM_Virtual)
            {
                groupBox2.Enabled = true;
                groupBox5.Enabled = true;
                groupBox15.Enabled = true;

                // Disabling alone would leave a checked box that the user cannot clear, so they
                // are also unchecked below.
                checkBoxEn7.Enabled = false;
                checkBoxEn8.Enabled = false;
                checkBox1.Enabled = false;
                checkBox2.Enabled = false;

                // These boxes are not re-checked when switching back to Real or SCA; a caller that
                // sets DM_Virtual after IdEnab7 to IdEnab10 loses those values, while setting them
                // afterwards leaves checked but disabled boxes.
                checkBoxEn7.Checked = false;
                checkBoxEn8.Checked = false;
                checkBox1.Checked = false;
                checkBox2.Checked = false;
            }            
        }

        /// <summary>
        /// SCA disables the tick-size, tick-movement and single-spread groups and enables the four
        /// last column boxes again, without changing their checked state.
        /// </summary>
        private void radioButtonMODE_SCA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (MODE_SCA)
            {
                groupBox2.Enabled = false;
                groupBox5.Enabled = false;
                groupBox15.Enabled = false;
                checkBoxEn7.Enabled = true;
                checkBoxEn8.Enabled = true;
                checkBox1.Enabled = true;
                checkBox2.Enabled = true;
            }
        }

        #endregion
		
        #region Конец формы
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components is only disposed when it exists; child controls are released by
			// base.Dispose through the form's control collection.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Container for non-control components; the ColorDialog is created without it, so Dispose
		/// does not reach that dialog through this field.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private Button buttonCancel;
        private Button buttonOk;
        private NumericUpDown numericUpDownTickMovePos;
        private Label label4;
        private Label label3;
        private NumericUpDown numericUpDownTickMoveSize;
        private Label label2;
        private NumericUpDown numericUpDownTickSize;
        private Label label1;
        private NumericUpDown numericUpDownTickSpred;
        private CheckBox checkBoxTickMoveEnabled;
        private ColorDialog colorDialogChoseColor;
        private Button buttonCLR_ASK;
        private Button buttonCLR_BID;
        /// <summary>
        /// The swatch panels are public, so code outside the form can show colours it loads into
        /// the CLR_ fields, which the handlers only do after a pick.
        /// </summary>
        public Panel panelASK;
        public Panel panelBID;
        private CheckBox checkBoxDivider;
        public Panel panelEXT;
        private Button buttonCLR_EXT;
        public Panel panelTXT;
        private Button buttonCLR_TXT;
        private GroupBox groupBox8;
        private RadioButton radioButtonB_A;
        private RadioButton radioButtonA_B;
        public Panel panelTXA;
        private Button buttonCLR_TXA;
        public Panel panelBCA;
        private Button buttonCLR_BCA;
        private GroupBox groupBox1;
        private Button buttonCLR_BSL;
        public Panel panelBSL;
        private Button buttonCLR_BBY;
        public Panel panelBBY;
        private GroupBox groupBox3;
        private Button buttonCLR_TSL;
        public Panel panelTSL;
        private Button buttonCLR_TBY;
        public Panel panelTBY;
        private Button buttonCLR_TCA;
        public Panel panelTCA;
        public Panel panelEXA;
        private Button buttonCLR_EXA;
        public Panel panelDGV;
        private Button buttonCLR_DGV;
        private CheckBox checkBoxDivBest;
        private Label label5;
        private Label label6;
        private NumericUpDown numericUpDownSIG;
        private GroupBox groupBox4;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private Button buttonCLR_SPD;
        public Panel panelSPD;
        private Button buttonCLR_SPT;
        public Panel panelSPT;
        private Button buttonCLR_TAT;
        public Panel panelTAT;
        private Button buttonCLR_STT;
        public Panel panelSTT;
        private Button buttonCLR_TAK;
        public Panel panelTAK;
        private Button buttonCLR_STO;
        public Panel panelSTO;
        private CheckBox checkBoxTriads;
        private GroupBox groupBox9;
        private RadioButton radioButtonAUprices;
        private RadioButton radioButtonAUlots;
        private Label label7;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        /// <summary>
        /// The index spin boxes are public, so outside code can also reach them without the Percent
        /// properties and their int casts.
        /// </summary>
        public NumericUpDown numericUpDownPer6;
        public NumericUpDown numericUpDownPer5;
        public NumericUpDown numericUpDownPer4;
        public NumericUpDown numericUpDownPer3;
        public NumericUpDown numericUpDownPer2;
        public NumericUpDown numericUpDownPer1;
        private CheckBox checkBoxEn1;
        private CheckBox checkBoxEn2;
        private CheckBox checkBoxEn5;
        private CheckBox checkBoxEn6;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private CheckBox checkBoxLastKick;
        private GroupBox groupBox10;
        private Button buttonCLR_LKA;
        public Panel panelLKA;
        private Button buttonCLR_LKB;
        public Panel panelLKB;
        private GroupBox groupBox13;
        private RadioButton radioButtonFs;
        private RadioButton radioButtonFb;
        private RadioButton radioButtonFm;
        public NumericUpDown numericUpDownGlassSize;
        private RadioButton radioButtonFv;
        private CheckBox checkBoxEn4;
        private RadioButton radioButtonFt;
        private GroupBox groupBox14;
        private CheckBox checkBoxF_TorMost;
        public NumericUpDown numericUpDownPer7;
        public Label label8;
        public CheckBox checkBoxEn7;
        private Button button2;
        public Label label9;
        public NumericUpDown numericUpDownPer8;
        public CheckBox checkBoxEn8;
        private CheckBox checkBoxGL_SP;
        private GroupBox groupBox16;
        private RadioButton radioButtonDM_Real;
        private RadioButton radioButtonDM_Virtual;
        private Button buttonHLP;
        private RadioButton radioButtonFonts_SM14;
        public NumericUpDown numericUpDownCOL_WIDE_BS;
        public NumericUpDown numericUpDownCOL_WIDE_GVOL;
        public NumericUpDown numericUpDownCOL_WIDE_VOLM;
        public NumericUpDown numericUpDownCOL_WIDE_PRIC;
        public NumericUpDown numericUpDownCOL_WIDE_CANCL;
        public NumericUpDown numericUpDownCOL_WIDE_OpFS;
        public NumericUpDown numericUpDownCOL_WIDE_OpSC;
        public NumericUpDown numericUpDownCOL_WIDE_AUTO;
        private GroupBox groupBox17;
        public NumericUpDown numericUpDownINDSPRD_value;
        private Label label10;
        /// <summary>
        /// groupBox2, groupBox5 and groupBox15 are public, and the mode handlers switch their
        /// Enabled state as a whole.
        /// </summary>
        public GroupBox groupBox2;
        public GroupBox groupBox5;
        public GroupBox groupBox15;
        public NumericUpDown numericUpDownREFR;
        private RadioButton radioButtonMODE_SCA;
        private GroupBox groupBox18;
        public Panel panelCLR_GVL;
        private CheckBox checkBoxCLR_GVL_EN;
        private Button buttonCLR_GVL;
        public NumericUpDown numericUpDown1;
        public Label label11;
        public NumericUpDown numericUpDown2;
        public CheckBox checkBox1;
        public NumericUpDown numericUpDown3;
        public Label label12;
        public NumericUpDown numericUpDown4;
        public CheckBox checkBox2;
        private CheckBox checkBox3;

        /// <summary>
        /// Builds the dialog: buttonCancel carries DialogResult.Cancel and closes it directly,
        /// while buttonOk and the colour, help and mode buttons are wired to the handlers above. No
        /// radio button starts checked, so the caller has to choose a mode, orientation and row
        /// height. The form is fixed-size, centred on its parent, always on top and has no control
        /// box, so it closes only through OK or Cancel.
        /// </summary>
        private void InitializeComponent()
		{            
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxTickMoveEnabled = new System.Windows.Forms.CheckBox();
            this.numericUpDownTickMovePos = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownTickMoveSize = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownTickSize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTickSpred = new System.Windows.Forms.NumericUpDown();
            this.colorDialogChoseColor = new System.Windows.Forms.ColorDialog();
            this.buttonCLR_ASK = new System.Windows.Forms.Button();
            this.buttonCLR_BID = new System.Windows.Forms.Button();
            this.panelASK = new System.Windows.Forms.Panel();
            this.panelBID = new System.Windows.Forms.Panel();
            this.checkBoxDivider = new System.Windows.Forms.CheckBox();
            this.panelEXT = new System.Windows.Forms.Panel();
            this.buttonCLR_EXT = new System.Windows.Forms.Button();
            this.panelTXT = new System.Windows.Forms.Panel();
            this.buttonCLR_TXT = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButtonB_A = new System.Windows.Forms.RadioButton();
            this.radioButtonA_B = new System.Windows.Forms.RadioButton();
            this.panelTXA = new System.Windows.Forms.Panel();
            this.buttonCLR_TXA = new System.Windows.Forms.Button();
            this.panelBCA = new System.Windows.Forms.Panel();
            this.buttonCLR_BCA = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonCLR_TAK = new System.Windows.Forms.Button();
            this.panelTAK = new System.Windows.Forms.Panel();
            this.buttonCLR_STO = new System.Windows.Forms.Button();
            this.panelSTO = new System.Windows.Forms.Panel();
            this.buttonCLR_BSL = new System.Windows.Forms.Button();
            this.panelBSL = new System.Windows.Forms.Panel();
            this.buttonCLR_BBY = new System.Windows.Forms.Button();
            this.panelBBY = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonCLR_TAT = new System.Windows.Forms.Button();
            this.panelTAT = new System.Windows.Forms.Panel();
            this.buttonCLR_STT = new System.Windows.Forms.Button();
            this.panelSTT = new System.Windows.Forms.Panel();
            this.buttonCLR_TSL = new System.Windows.Forms.Button();
            this.panelTSL = new System.Windows.Forms.Panel();
            this.buttonCLR_TBY = new System.Windows.Forms.Button();
            this.panelTBY = new System.Windows.Forms.Panel();
            this.buttonCLR_TCA = new System.Windows.Forms.Button();
            this.panelTCA = new System.Windows.Forms.Panel();
            this.panelEXA = new System.Windows.Forms.Panel();
            this.buttonCLR_EXA = new System.Windows.Forms.Button();
            this.panelDGV = new System.Windows.Forms.Panel();
            this.buttonCLR_DGV = new System.Windows.Forms.Button();
            this.checkBoxDivBest = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownREFR = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownSIG = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonCLR_SPT = new System.Windows.Forms.Button();
            this.panelSPT = new System.Windows.Forms.Panel();
            this.buttonCLR_SPD = new System.Windows.Forms.Button();
            this.panelSPD = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxTriads = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButtonAUprices = new System.Windows.Forms.RadioButton();
            this.radioButtonAUlots = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownGlassSize = new System.Windows.Forms.NumericUpDown();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBoxLastKick = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.numericUpDownCOL_WIDE_CANCL = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCOL_WIDE_OpFS = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCOL_WIDE_OpSC = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCOL_WIDE_AUTO = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCOL_WIDE_BS = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCOL_WIDE_GVOL = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCOL_WIDE_VOLM = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCOL_WIDE_PRIC = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownPer8 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEn8 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownPer7 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEn7 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn4 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDownPer6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer1 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEn1 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn2 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn5 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn6 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonCLR_LKA = new System.Windows.Forms.Button();
            this.panelLKA = new System.Windows.Forms.Panel();
            this.buttonCLR_LKB = new System.Windows.Forms.Button();
            this.panelLKB = new System.Windows.Forms.Panel();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButtonFonts_SM14 = new System.Windows.Forms.RadioButton();
            this.radioButtonFt = new System.Windows.Forms.RadioButton();
            this.radioButtonFv = new System.Windows.Forms.RadioButton();
            this.radioButtonFs = new System.Windows.Forms.RadioButton();
            this.radioButtonFb = new System.Windows.Forms.RadioButton();
            this.radioButtonFm = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.checkBoxF_TorMost = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBoxGL_SP = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.radioButtonDM_Real = new System.Windows.Forms.RadioButton();
            this.radioButtonMODE_SCA = new System.Windows.Forms.RadioButton();
            this.radioButtonDM_Virtual = new System.Windows.Forms.RadioButton();
            this.buttonHLP = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.numericUpDownINDSPRD_value = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.panelCLR_GVL = new System.Windows.Forms.Panel();
            this.checkBoxCLR_GVL_EN = new System.Windows.Forms.CheckBox();
            this.buttonCLR_GVL = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTickMovePos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTickMoveSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTickSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTickSpred)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownREFR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSIG)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGlassSize)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_CANCL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_OpFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_OpSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_AUTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_GVOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_VOLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_PRIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer1)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownINDSPRD_value)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(340, 344);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 76;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.Location = new System.Drawing.Point(253, 344);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 75;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxTickMoveEnabled);
            this.groupBox2.Controls.Add(this.numericUpDownTickMovePos);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numericUpDownTickMoveSize);
            this.groupBox2.Location = new System.Drawing.Point(134, 74);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(122, 88);
            this.groupBox2.TabIndex = 81;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Изменять тики";
            // 
            // checkBoxTickMoveEnabled
            // 
            this.checkBoxTickMoveEnabled.AutoSize = true;
            this.checkBoxTickMoveEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxTickMoveEnabled.Location = new System.Drawing.Point(7, 14);
            this.checkBoxTickMoveEnabled.Name = "checkBoxTickMoveEnabled";
            this.checkBoxTickMoveEnabled.Size = new System.Drawing.Size(83, 17);
            this.checkBoxTickMoveEnabled.TabIndex = 47;
            this.checkBoxTickMoveEnabled.Text = "Включить";
            this.checkBoxTickMoveEnabled.UseVisualStyleBackColor = true;
            // 
            // numericUpDownTickMovePos
            // 
            this.numericUpDownTickMovePos.Location = new System.Drawing.Point(58, 35);
            this.numericUpDownTickMovePos.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTickMovePos.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTickMovePos.Name = "numericUpDownTickMovePos";
            this.numericUpDownTickMovePos.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownTickMovePos.TabIndex = 10;
            this.numericUpDownTickMovePos.TabStop = false;
            this.numericUpDownTickMovePos.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 26);
            this.label4.TabIndex = 11;
            this.label4.Text = "Размер\r\nтика";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 26);
            this.label3.TabIndex = 9;
            this.label3.Text = "После\r\nстроки";
            // 
            // numericUpDownTickMoveSize
            // 
            this.numericUpDownTickMoveSize.Location = new System.Drawing.Point(58, 61);
            this.numericUpDownTickMoveSize.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTickMoveSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTickMoveSize.Name = "numericUpDownTickMoveSize";
            this.numericUpDownTickMoveSize.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownTickMoveSize.TabIndex = 12;
            this.numericUpDownTickMoveSize.TabStop = false;
            this.numericUpDownTickMoveSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 26);
            this.label2.TabIndex = 79;
            this.label2.Text = "Размер\r\nтика";
            // 
            // numericUpDownTickSize
            // 
            this.numericUpDownTickSize.Location = new System.Drawing.Point(58, 45);
            this.numericUpDownTickSize.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericUpDownTickSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTickSize.Name = "numericUpDownTickSize";
            this.numericUpDownTickSize.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownTickSize.TabIndex = 80;
            this.numericUpDownTickSize.TabStop = false;
            this.numericUpDownTickSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 26);
            this.label1.TabIndex = 77;
            this.label1.Text = "Тиков в \r\nспреде";
            // 
            // numericUpDownTickSpred
            // 
            this.numericUpDownTickSpred.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownTickSpred.Location = new System.Drawing.Point(58, 15);
            this.numericUpDownTickSpred.Name = "numericUpDownTickSpred";
            this.numericUpDownTickSpred.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownTickSpred.TabIndex = 78;
            this.numericUpDownTickSpred.TabStop = false;
            // 
            // buttonCLR_ASK
            // 
            this.buttonCLR_ASK.Location = new System.Drawing.Point(6, 66);
            this.buttonCLR_ASK.Name = "buttonCLR_ASK";
            this.buttonCLR_ASK.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_ASK.TabIndex = 82;
            this.buttonCLR_ASK.Text = "ASK";
            this.buttonCLR_ASK.UseVisualStyleBackColor = true;
            this.buttonCLR_ASK.Click += new System.EventHandler(this.buttonCLR_ASK_Click_1);
            // 
            // buttonCLR_BID
            // 
            this.buttonCLR_BID.Location = new System.Drawing.Point(6, 40);
            this.buttonCLR_BID.Name = "buttonCLR_BID";
            this.buttonCLR_BID.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_BID.TabIndex = 83;
            this.buttonCLR_BID.Text = "BID";
            this.buttonCLR_BID.UseVisualStyleBackColor = true;
            this.buttonCLR_BID.Click += new System.EventHandler(this.buttonCLR_BID_Click_1);
            // 
            // panelASK
            // 
            this.panelASK.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelASK.Location = new System.Drawing.Point(87, 66);
            this.panelASK.Name = "panelASK";
            this.panelASK.Size = new System.Drawing.Size(50, 23);
            this.panelASK.TabIndex = 84;
            // 
            // panelBID
            // 
            this.panelBID.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelBID.Location = new System.Drawing.Point(87, 40);
            this.panelBID.Name = "panelBID";
            this.panelBID.Size = new System.Drawing.Size(50, 23);
            this.panelBID.TabIndex = 85;
            // 
            // checkBoxDivider
            // 
            this.checkBoxDivider.AutoSize = true;
            this.checkBoxDivider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxDivider.Location = new System.Drawing.Point(6, 14);
            this.checkBoxDivider.Name = "checkBoxDivider";
            this.checkBoxDivider.Size = new System.Drawing.Size(111, 17);
            this.checkBoxDivider.TabIndex = 48;
            this.checkBoxDivider.Text = "Вкл. делитель";
            this.checkBoxDivider.UseVisualStyleBackColor = true;
            // 
            // panelEXT
            // 
            this.panelEXT.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelEXT.Location = new System.Drawing.Point(87, 196);
            this.panelEXT.Name = "panelEXT";
            this.panelEXT.Size = new System.Drawing.Size(50, 23);
            this.panelEXT.TabIndex = 87;
            // 
            // buttonCLR_EXT
            // 
            this.buttonCLR_EXT.Location = new System.Drawing.Point(6, 196);
            this.buttonCLR_EXT.Name = "buttonCLR_EXT";
            this.buttonCLR_EXT.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_EXT.TabIndex = 86;
            this.buttonCLR_EXT.Text = "BEST BID";
            this.buttonCLR_EXT.UseVisualStyleBackColor = true;
            this.buttonCLR_EXT.Click += new System.EventHandler(this.buttonCLR_EXT_Click_1);
            // 
            // panelTXT
            // 
            this.panelTXT.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelTXT.Location = new System.Drawing.Point(87, 118);
            this.panelTXT.Name = "panelTXT";
            this.panelTXT.Size = new System.Drawing.Size(50, 23);
            this.panelTXT.TabIndex = 89;
            // 
            // buttonCLR_TXT
            // 
            this.buttonCLR_TXT.Location = new System.Drawing.Point(6, 118);
            this.buttonCLR_TXT.Name = "buttonCLR_TXT";
            this.buttonCLR_TXT.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_TXT.TabIndex = 88;
            this.buttonCLR_TXT.Text = "TXT BID";
            this.buttonCLR_TXT.UseVisualStyleBackColor = true;
            this.buttonCLR_TXT.Click += new System.EventHandler(this.buttonCLR_TXT_Click_1);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButtonB_A);
            this.groupBox8.Controls.Add(this.radioButtonA_B);
            this.groupBox8.Location = new System.Drawing.Point(6, 74);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(122, 47);
            this.groupBox8.TabIndex = 90;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Ориентация";
            // 
            // radioButtonB_A
            // 
            this.radioButtonB_A.AutoSize = true;
            this.radioButtonB_A.Location = new System.Drawing.Point(6, 13);
            this.radioButtonB_A.Name = "radioButtonB_A";
            this.radioButtonB_A.Size = new System.Drawing.Size(69, 17);
            this.radioButtonB_A.TabIndex = 23;
            this.radioButtonB_A.TabStop = true;
            this.radioButtonB_A.Text = "BID/ASK";
            this.radioButtonB_A.UseVisualStyleBackColor = true;
            // 
            // radioButtonA_B
            // 
            this.radioButtonA_B.AutoSize = true;
            this.radioButtonA_B.Location = new System.Drawing.Point(6, 28);
            this.radioButtonA_B.Name = "radioButtonA_B";
            this.radioButtonA_B.Size = new System.Drawing.Size(69, 17);
            this.radioButtonA_B.TabIndex = 24;
            this.radioButtonA_B.TabStop = true;
            this.radioButtonA_B.Text = "ASK/BID";
            this.radioButtonA_B.UseVisualStyleBackColor = true;
            // 
            // panelTXA
            // 
            this.panelTXA.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelTXA.Location = new System.Drawing.Point(87, 144);
            this.panelTXA.Name = "panelTXA";
            this.panelTXA.Size = new System.Drawing.Size(50, 23);
            this.panelTXA.TabIndex = 92;
            // 
            // buttonCLR_TXA
            // 
            this.buttonCLR_TXA.Location = new System.Drawing.Point(6, 144);
            this.buttonCLR_TXA.Name = "buttonCLR_TXA";
            this.buttonCLR_TXA.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_TXA.TabIndex = 91;
            this.buttonCLR_TXA.Text = "TXT ASK";
            this.buttonCLR_TXA.UseVisualStyleBackColor = true;
            this.buttonCLR_TXA.Click += new System.EventHandler(this.buttonCLR_TXA_Click_1);
            // 
            // panelBCA
            // 
            this.panelBCA.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelBCA.Location = new System.Drawing.Point(88, 16);
            this.panelBCA.Name = "panelBCA";
            this.panelBCA.Size = new System.Drawing.Size(50, 23);
            this.panelBCA.TabIndex = 94;
            // 
            // buttonCLR_BCA
            // 
            this.buttonCLR_BCA.Location = new System.Drawing.Point(7, 16);
            this.buttonCLR_BCA.Name = "buttonCLR_BCA";
            this.buttonCLR_BCA.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_BCA.TabIndex = 93;
            this.buttonCLR_BCA.Text = " CANCEL";
            this.buttonCLR_BCA.UseVisualStyleBackColor = true;
            this.buttonCLR_BCA.Click += new System.EventHandler(this.buttonCLR_BCA_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonCLR_TAK);
            this.groupBox1.Controls.Add(this.panelTAK);
            this.groupBox1.Controls.Add(this.buttonCLR_STO);
            this.groupBox1.Controls.Add(this.panelSTO);
            this.groupBox1.Controls.Add(this.buttonCLR_BSL);
            this.groupBox1.Controls.Add(this.panelBSL);
            this.groupBox1.Controls.Add(this.buttonCLR_BBY);
            this.groupBox1.Controls.Add(this.panelBBY);
            this.groupBox1.Controls.Add(this.buttonCLR_BCA);
            this.groupBox1.Controls.Add(this.panelBCA);
            this.groupBox1.Location = new System.Drawing.Point(604, 148);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(144, 150);
            this.groupBox1.TabIndex = 95;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Цвета кнопок";
            // 
            // buttonCLR_TAK
            // 
            this.buttonCLR_TAK.Location = new System.Drawing.Point(7, 121);
            this.buttonCLR_TAK.Name = "buttonCLR_TAK";
            this.buttonCLR_TAK.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_TAK.TabIndex = 105;
            this.buttonCLR_TAK.Text = "TAKE";
            this.buttonCLR_TAK.UseVisualStyleBackColor = true;
            this.buttonCLR_TAK.Click += new System.EventHandler(this.buttonCLR_TAK_Click_1);
            // 
            // panelTAK
            // 
            this.panelTAK.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelTAK.Location = new System.Drawing.Point(88, 121);
            this.panelTAK.Name = "panelTAK";
            this.panelTAK.Size = new System.Drawing.Size(50, 23);
            this.panelTAK.TabIndex = 106;
            // 
            // buttonCLR_STO
            // 
            this.buttonCLR_STO.Location = new System.Drawing.Point(7, 95);
            this.buttonCLR_STO.Name = "buttonCLR_STO";
            this.buttonCLR_STO.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_STO.TabIndex = 103;
            this.buttonCLR_STO.Text = "STOP";
            this.buttonCLR_STO.UseVisualStyleBackColor = true;
            this.buttonCLR_STO.Click += new System.EventHandler(this.buttonCLR_STO_Click_1);
            // 
            // panelSTO
            // 
            this.panelSTO.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelSTO.Location = new System.Drawing.Point(88, 95);
            this.panelSTO.Name = "panelSTO";
            this.panelSTO.Size = new System.Drawing.Size(50, 23);
            this.panelSTO.TabIndex = 104;
            // 
            // buttonCLR_BSL
            // 
            this.buttonCLR_BSL.Location = new System.Drawing.Point(7, 68);
            this.buttonCLR_BSL.Name = "buttonCLR_BSL";
            this.buttonCLR_BSL.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_BSL.TabIndex = 97;
            this.buttonCLR_BSL.Text = "SELL";
            this.buttonCLR_BSL.UseVisualStyleBackColor = true;
            this.buttonCLR_BSL.Click += new System.EventHandler(this.buttonCLR_BSL_Click_1);
            // 
            // panelBSL
            // 
            this.panelBSL.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelBSL.Location = new System.Drawing.Point(88, 68);
            this.panelBSL.Name = "panelBSL";
            this.panelBSL.Size = new System.Drawing.Size(50, 23);
            this.panelBSL.TabIndex = 98;
            // 
            // buttonCLR_BBY
            // 
            this.buttonCLR_BBY.Location = new System.Drawing.Point(7, 42);
            this.buttonCLR_BBY.Name = "buttonCLR_BBY";
            this.buttonCLR_BBY.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_BBY.TabIndex = 95;
            this.buttonCLR_BBY.Text = "BUY";
            this.buttonCLR_BBY.UseVisualStyleBackColor = true;
            this.buttonCLR_BBY.Click += new System.EventHandler(this.buttonCLR_BBY_Click_1);
            // 
            // panelBBY
            // 
            this.panelBBY.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelBBY.Location = new System.Drawing.Point(88, 42);
            this.panelBBY.Name = "panelBBY";
            this.panelBBY.Size = new System.Drawing.Size(50, 23);
            this.panelBBY.TabIndex = 96;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonCLR_TAT);
            this.groupBox3.Controls.Add(this.panelTAT);
            this.groupBox3.Controls.Add(this.buttonCLR_STT);
            this.groupBox3.Controls.Add(this.panelSTT);
            this.groupBox3.Controls.Add(this.buttonCLR_TSL);
            this.groupBox3.Controls.Add(this.panelTSL);
            this.groupBox3.Controls.Add(this.buttonCLR_TBY);
            this.groupBox3.Controls.Add(this.panelTBY);
            this.groupBox3.Controls.Add(this.buttonCLR_TCA);
            this.groupBox3.Controls.Add(this.panelTCA);
            this.groupBox3.Location = new System.Drawing.Point(604, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(144, 144);
            this.groupBox3.TabIndex = 99;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Цвета текста кнопок";
            // 
            // buttonCLR_TAT
            // 
            this.buttonCLR_TAT.Location = new System.Drawing.Point(7, 117);
            this.buttonCLR_TAT.Name = "buttonCLR_TAT";
            this.buttonCLR_TAT.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_TAT.TabIndex = 101;
            this.buttonCLR_TAT.Text = "TAKE";
            this.buttonCLR_TAT.UseVisualStyleBackColor = true;
            this.buttonCLR_TAT.Click += new System.EventHandler(this.buttonCLR_TAT_Click_1);
            // 
            // panelTAT
            // 
            this.panelTAT.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelTAT.Location = new System.Drawing.Point(88, 117);
            this.panelTAT.Name = "panelTAT";
            this.panelTAT.Size = new System.Drawing.Size(50, 23);
            this.panelTAT.TabIndex = 102;
            // 
            // buttonCLR_STT
            // 
            this.buttonCLR_STT.Location = new System.Drawing.Point(7, 91);
            this.buttonCLR_STT.Name = "buttonCLR_STT";
            this.buttonCLR_STT.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_STT.TabIndex = 99;
            this.buttonCLR_STT.Text = "STOP";
            this.buttonCLR_STT.UseVisualStyleBackColor = true;
            this.buttonCLR_STT.Click += new System.EventHandler(this.buttonCLR_STT_Click_1);
            // 
            // panelSTT
            // 
            this.panelSTT.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelSTT.Location = new System.Drawing.Point(88, 91);
            this.panelSTT.Name = "panelSTT";
            this.panelSTT.Size = new System.Drawing.Size(50, 23);
            this.panelSTT.TabIndex = 100;
            // 
            // buttonCLR_TSL
            // 
            this.buttonCLR_TSL.Location = new System.Drawing.Point(7, 66);
            this.buttonCLR_TSL.Name = "buttonCLR_TSL";
            this.buttonCLR_TSL.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_TSL.TabIndex = 97;
            this.buttonCLR_TSL.Text = "SELL";
            this.buttonCLR_TSL.UseVisualStyleBackColor = true;
            this.buttonCLR_TSL.Click += new System.EventHandler(this.buttonCLR_TSL_Click_1);
            // 
            // panelTSL
            // 
            this.panelTSL.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelTSL.Location = new System.Drawing.Point(88, 66);
            this.panelTSL.Name = "panelTSL";
            this.panelTSL.Size = new System.Drawing.Size(50, 23);
            this.panelTSL.TabIndex = 98;
            // 
            // buttonCLR_TBY
            // 
            this.buttonCLR_TBY.Location = new System.Drawing.Point(7, 40);
            this.buttonCLR_TBY.Name = "buttonCLR_TBY";
            this.buttonCLR_TBY.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_TBY.TabIndex = 95;
            this.buttonCLR_TBY.Text = "BUY";
            this.buttonCLR_TBY.UseVisualStyleBackColor = true;
            this.buttonCLR_TBY.Click += new System.EventHandler(this.buttonCLR_TBY_Click_1);
            // 
            // panelTBY
            // 
            this.panelTBY.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelTBY.Location = new System.Drawing.Point(88, 40);
            this.panelTBY.Name = "panelTBY";
            this.panelTBY.Size = new System.Drawing.Size(50, 23);
            this.panelTBY.TabIndex = 96;
            // 
            // buttonCLR_TCA
            // 
            this.buttonCLR_TCA.Location = new System.Drawing.Point(7, 15);
            this.buttonCLR_TCA.Name = "buttonCLR_TCA";
            this.buttonCLR_TCA.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_TCA.TabIndex = 93;
            this.buttonCLR_TCA.Text = "CANCEL";
            this.buttonCLR_TCA.UseVisualStyleBackColor = true;
            this.buttonCLR_TCA.Click += new System.EventHandler(this.buttonCLR_TCA_Click_1);
            // 
            // panelTCA
            // 
            this.panelTCA.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelTCA.Location = new System.Drawing.Point(88, 15);
            this.panelTCA.Name = "panelTCA";
            this.panelTCA.Size = new System.Drawing.Size(50, 23);
            this.panelTCA.TabIndex = 94;
            // 
            // panelEXA
            // 
            this.panelEXA.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelEXA.Location = new System.Drawing.Point(87, 221);
            this.panelEXA.Name = "panelEXA";
            this.panelEXA.Size = new System.Drawing.Size(50, 23);
            this.panelEXA.TabIndex = 101;
            // 
            // buttonCLR_EXA
            // 
            this.buttonCLR_EXA.Location = new System.Drawing.Point(6, 221);
            this.buttonCLR_EXA.Name = "buttonCLR_EXA";
            this.buttonCLR_EXA.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_EXA.TabIndex = 100;
            this.buttonCLR_EXA.Text = "BEST ASK";
            this.buttonCLR_EXA.UseVisualStyleBackColor = true;
            this.buttonCLR_EXA.Click += new System.EventHandler(this.buttonCLR_EXA_Click_1);
            // 
            // panelDGV
            // 
            this.panelDGV.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelDGV.Location = new System.Drawing.Point(87, 14);
            this.panelDGV.Name = "panelDGV";
            this.panelDGV.Size = new System.Drawing.Size(50, 23);
            this.panelDGV.TabIndex = 103;
            // 
            // buttonCLR_DGV
            // 
            this.buttonCLR_DGV.Location = new System.Drawing.Point(6, 14);
            this.buttonCLR_DGV.Name = "buttonCLR_DGV";
            this.buttonCLR_DGV.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_DGV.TabIndex = 102;
            this.buttonCLR_DGV.Text = "BACK";
            this.buttonCLR_DGV.UseVisualStyleBackColor = true;
            this.buttonCLR_DGV.Click += new System.EventHandler(this.buttonCLR_DGV_Click_1);
            // 
            // checkBoxDivBest
            // 
            this.checkBoxDivBest.AutoSize = true;
            this.checkBoxDivBest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxDivBest.Location = new System.Drawing.Point(6, 31);
            this.checkBoxDivBest.Name = "checkBoxDivBest";
            this.checkBoxDivBest.Size = new System.Drawing.Size(108, 17);
            this.checkBoxDivBest.TabIndex = 104;
            this.checkBoxDivBest.Text = "Вкл. дел. луч.";
            this.checkBoxDivBest.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 105;
            this.label5.Text = "Обн. мс";
            // 
            // numericUpDownREFR
            // 
            this.numericUpDownREFR.Location = new System.Drawing.Point(61, 12);
            this.numericUpDownREFR.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownREFR.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownREFR.Name = "numericUpDownREFR";
            this.numericUpDownREFR.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownREFR.TabIndex = 106;
            this.numericUpDownREFR.TabStop = false;
            this.numericUpDownREFR.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 107;
            this.label6.Text = "Сиг. мс";
            // 
            // numericUpDownSIG
            // 
            this.numericUpDownSIG.Location = new System.Drawing.Point(61, 35);
            this.numericUpDownSIG.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownSIG.Name = "numericUpDownSIG";
            this.numericUpDownSIG.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownSIG.TabIndex = 108;
            this.numericUpDownSIG.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonCLR_SPT);
            this.groupBox4.Controls.Add(this.panelSPT);
            this.groupBox4.Controls.Add(this.buttonCLR_SPD);
            this.groupBox4.Controls.Add(this.panelSPD);
            this.groupBox4.Controls.Add(this.buttonCLR_DGV);
            this.groupBox4.Controls.Add(this.buttonCLR_ASK);
            this.groupBox4.Controls.Add(this.buttonCLR_BID);
            this.groupBox4.Controls.Add(this.panelASK);
            this.groupBox4.Controls.Add(this.panelBID);
            this.groupBox4.Controls.Add(this.buttonCLR_EXT);
            this.groupBox4.Controls.Add(this.panelDGV);
            this.groupBox4.Controls.Add(this.panelEXT);
            this.groupBox4.Controls.Add(this.buttonCLR_TXT);
            this.groupBox4.Controls.Add(this.panelEXA);
            this.groupBox4.Controls.Add(this.panelTXT);
            this.groupBox4.Controls.Add(this.buttonCLR_EXA);
            this.groupBox4.Controls.Add(this.buttonCLR_TXA);
            this.groupBox4.Controls.Add(this.panelTXA);
            this.groupBox4.Location = new System.Drawing.Point(456, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(144, 250);
            this.groupBox4.TabIndex = 109;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Основные цвета";
            // 
            // buttonCLR_SPT
            // 
            this.buttonCLR_SPT.Location = new System.Drawing.Point(6, 170);
            this.buttonCLR_SPT.Name = "buttonCLR_SPT";
            this.buttonCLR_SPT.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_SPT.TabIndex = 106;
            this.buttonCLR_SPT.TabStop = false;
            this.buttonCLR_SPT.Text = "TXT SPRD";
            this.buttonCLR_SPT.UseVisualStyleBackColor = true;
            this.buttonCLR_SPT.Click += new System.EventHandler(this.buttonCLR_SPT_Click_1);
            // 
            // panelSPT
            // 
            this.panelSPT.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelSPT.Location = new System.Drawing.Point(87, 170);
            this.panelSPT.Name = "panelSPT";
            this.panelSPT.Size = new System.Drawing.Size(50, 23);
            this.panelSPT.TabIndex = 107;
            // 
            // buttonCLR_SPD
            // 
            this.buttonCLR_SPD.Location = new System.Drawing.Point(6, 92);
            this.buttonCLR_SPD.Name = "buttonCLR_SPD";
            this.buttonCLR_SPD.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_SPD.TabIndex = 104;
            this.buttonCLR_SPD.TabStop = false;
            this.buttonCLR_SPD.Text = "SPRED";
            this.buttonCLR_SPD.UseVisualStyleBackColor = true;
            this.buttonCLR_SPD.Click += new System.EventHandler(this.buttonCLR_SPD_Click);
            // 
            // panelSPD
            // 
            this.panelSPD.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelSPD.Location = new System.Drawing.Point(87, 92);
            this.panelSPD.Name = "panelSPD";
            this.panelSPD.Size = new System.Drawing.Size(50, 23);
            this.panelSPD.TabIndex = 105;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.numericUpDownTickSpred);
            this.groupBox5.Controls.Add(this.numericUpDownTickSize);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(134, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(122, 70);
            this.groupBox5.TabIndex = 110;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Тики";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.numericUpDownREFR);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.numericUpDownSIG);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Location = new System.Drawing.Point(6, 121);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(122, 60);
            this.groupBox6.TabIndex = 111;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Периоды";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBoxDivider);
            this.groupBox7.Controls.Add(this.checkBoxDivBest);
            this.groupBox7.Location = new System.Drawing.Point(6, 181);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(122, 50);
            this.groupBox7.TabIndex = 112;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Делители";
            // 
            // checkBoxTriads
            // 
            this.checkBoxTriads.AutoSize = true;
            this.checkBoxTriads.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxTriads.Location = new System.Drawing.Point(9, 34);
            this.checkBoxTriads.Name = "checkBoxTriads";
            this.checkBoxTriads.Size = new System.Drawing.Size(100, 17);
            this.checkBoxTriads.TabIndex = 105;
            this.checkBoxTriads.Text = "Триады вкл.";
            this.checkBoxTriads.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radioButtonAUprices);
            this.groupBox9.Controls.Add(this.radioButtonAUlots);
            this.groupBox9.Location = new System.Drawing.Point(6, 233);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(122, 47);
            this.groupBox9.TabIndex = 113;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "AUTO visual ";
            // 
            // radioButtonAUprices
            // 
            this.radioButtonAUprices.AutoSize = true;
            this.radioButtonAUprices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonAUprices.Location = new System.Drawing.Point(7, 12);
            this.radioButtonAUprices.Name = "radioButtonAUprices";
            this.radioButtonAUprices.Size = new System.Drawing.Size(57, 17);
            this.radioButtonAUprices.TabIndex = 54;
            this.radioButtonAUprices.TabStop = true;
            this.radioButtonAUprices.Text = "Цены";
            this.radioButtonAUprices.UseVisualStyleBackColor = true;
            // 
            // radioButtonAUlots
            // 
            this.radioButtonAUlots.AutoSize = true;
            this.radioButtonAUlots.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonAUlots.Location = new System.Drawing.Point(7, 28);
            this.radioButtonAUlots.Name = "radioButtonAUlots";
            this.radioButtonAUlots.Size = new System.Drawing.Size(56, 17);
            this.radioButtonAUlots.TabIndex = 52;
            this.radioButtonAUlots.TabStop = true;
            this.radioButtonAUlots.Text = "Лоты";
            this.radioButtonAUlots.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 81;
            this.label7.Text = "Размер";
            // 
            // numericUpDownGlassSize
            // 
            this.numericUpDownGlassSize.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownGlassSize.Location = new System.Drawing.Point(62, 13);
            this.numericUpDownGlassSize.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownGlassSize.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.numericUpDownGlassSize.Name = "numericUpDownGlassSize";
            this.numericUpDownGlassSize.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownGlassSize.TabIndex = 82;
            this.numericUpDownGlassSize.TabStop = false;
            this.numericUpDownGlassSize.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkBoxLastKick);
            this.groupBox11.Controls.Add(this.numericUpDownGlassSize);
            this.groupBox11.Controls.Add(this.label7);
            this.groupBox11.Controls.Add(this.checkBoxTriads);
            this.groupBox11.Location = new System.Drawing.Point(6, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(122, 70);
            this.groupBox11.TabIndex = 115;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Основное";
            // 
            // checkBoxLastKick
            // 
            this.checkBoxLastKick.AutoSize = true;
            this.checkBoxLastKick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxLastKick.Location = new System.Drawing.Point(9, 51);
            this.checkBoxLastKick.Name = "checkBoxLastKick";
            this.checkBoxLastKick.Size = new System.Drawing.Size(94, 17);
            this.checkBoxLastKick.TabIndex = 106;
            this.checkBoxLastKick.Text = "Посл. цены";
            this.checkBoxLastKick.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.checkBox3);
            this.groupBox12.Controls.Add(this.numericUpDown3);
            this.groupBox12.Controls.Add(this.label12);
            this.groupBox12.Controls.Add(this.numericUpDown4);
            this.groupBox12.Controls.Add(this.checkBox2);
            this.groupBox12.Controls.Add(this.numericUpDown1);
            this.groupBox12.Controls.Add(this.label11);
            this.groupBox12.Controls.Add(this.numericUpDown2);
            this.groupBox12.Controls.Add(this.checkBox1);
            this.groupBox12.Controls.Add(this.numericUpDownCOL_WIDE_CANCL);
            this.groupBox12.Controls.Add(this.numericUpDownCOL_WIDE_OpFS);
            this.groupBox12.Controls.Add(this.numericUpDownCOL_WIDE_OpSC);
            this.groupBox12.Controls.Add(this.numericUpDownCOL_WIDE_AUTO);
            this.groupBox12.Controls.Add(this.numericUpDownCOL_WIDE_BS);
            this.groupBox12.Controls.Add(this.numericUpDownCOL_WIDE_GVOL);
            this.groupBox12.Controls.Add(this.numericUpDownCOL_WIDE_VOLM);
            this.groupBox12.Controls.Add(this.numericUpDownCOL_WIDE_PRIC);
            this.groupBox12.Controls.Add(this.label9);
            this.groupBox12.Controls.Add(this.numericUpDownPer8);
            this.groupBox12.Controls.Add(this.checkBoxEn8);
            this.groupBox12.Controls.Add(this.button2);
            this.groupBox12.Controls.Add(this.label8);
            this.groupBox12.Controls.Add(this.numericUpDownPer7);
            this.groupBox12.Controls.Add(this.checkBoxEn7);
            this.groupBox12.Controls.Add(this.checkBoxEn4);
            this.groupBox12.Controls.Add(this.label16);
            this.groupBox12.Controls.Add(this.label17);
            this.groupBox12.Controls.Add(this.label18);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Controls.Add(this.label20);
            this.groupBox12.Controls.Add(this.label21);
            this.groupBox12.Controls.Add(this.numericUpDownPer6);
            this.groupBox12.Controls.Add(this.numericUpDownPer5);
            this.groupBox12.Controls.Add(this.numericUpDownPer4);
            this.groupBox12.Controls.Add(this.numericUpDownPer3);
            this.groupBox12.Controls.Add(this.numericUpDownPer2);
            this.groupBox12.Controls.Add(this.numericUpDownPer1);
            this.groupBox12.Controls.Add(this.checkBoxEn1);
            this.groupBox12.Controls.Add(this.checkBoxEn2);
            this.groupBox12.Controls.Add(this.checkBoxEn5);
            this.groupBox12.Controls.Add(this.checkBoxEn6);
            this.groupBox12.Location = new System.Drawing.Point(262, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(190, 257);
            this.groupBox12.TabIndex = 116;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Колонки";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBox3.Location = new System.Drawing.Point(6, 236);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(150, 17);
            this.checkBox3.TabIndex = 49;
            this.checkBox3.Text = "Изменяемая ширина";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(146, 210);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown3.TabIndex = 153;
            this.numericUpDown3.TabStop = false;
            this.numericUpDown3.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 152;
            this.label12.Text = "Продажа";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(56, 210);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown4.TabIndex = 151;
            this.numericUpDown4.TabStop = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(101, 212);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(42, 17);
            this.checkBox2.TabIndex = 150;
            this.checkBox2.Text = "ON";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(146, 187);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown1.TabIndex = 149;
            this.numericUpDown1.TabStop = false;
            this.numericUpDown1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 190);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 148;
            this.label11.Text = "Покупка";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(56, 187);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown2.TabIndex = 147;
            this.numericUpDown2.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(101, 189);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(42, 17);
            this.checkBox1.TabIndex = 146;
            this.checkBox1.Text = "ON";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // numericUpDownCOL_WIDE_CANCL
            // 
            this.numericUpDownCOL_WIDE_CANCL.Location = new System.Drawing.Point(146, 122);
            this.numericUpDownCOL_WIDE_CANCL.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_CANCL.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_CANCL.Name = "numericUpDownCOL_WIDE_CANCL";
            this.numericUpDownCOL_WIDE_CANCL.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCOL_WIDE_CANCL.TabIndex = 145;
            this.numericUpDownCOL_WIDE_CANCL.TabStop = false;
            this.numericUpDownCOL_WIDE_CANCL.Value = new decimal(new int[] {
            43,
            0,
            0,
            0});
            // 
            // numericUpDownCOL_WIDE_OpFS
            // 
            this.numericUpDownCOL_WIDE_OpFS.Location = new System.Drawing.Point(146, 78);
            this.numericUpDownCOL_WIDE_OpFS.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_OpFS.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_OpFS.Name = "numericUpDownCOL_WIDE_OpFS";
            this.numericUpDownCOL_WIDE_OpFS.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCOL_WIDE_OpFS.TabIndex = 144;
            this.numericUpDownCOL_WIDE_OpFS.TabStop = false;
            this.numericUpDownCOL_WIDE_OpFS.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // numericUpDownCOL_WIDE_OpSC
            // 
            this.numericUpDownCOL_WIDE_OpSC.Location = new System.Drawing.Point(146, 35);
            this.numericUpDownCOL_WIDE_OpSC.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_OpSC.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_OpSC.Name = "numericUpDownCOL_WIDE_OpSC";
            this.numericUpDownCOL_WIDE_OpSC.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCOL_WIDE_OpSC.TabIndex = 143;
            this.numericUpDownCOL_WIDE_OpSC.TabStop = false;
            this.numericUpDownCOL_WIDE_OpSC.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // numericUpDownCOL_WIDE_AUTO
            // 
            this.numericUpDownCOL_WIDE_AUTO.Location = new System.Drawing.Point(146, 13);
            this.numericUpDownCOL_WIDE_AUTO.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_AUTO.Minimum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_AUTO.Name = "numericUpDownCOL_WIDE_AUTO";
            this.numericUpDownCOL_WIDE_AUTO.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCOL_WIDE_AUTO.TabIndex = 142;
            this.numericUpDownCOL_WIDE_AUTO.TabStop = false;
            this.numericUpDownCOL_WIDE_AUTO.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // numericUpDownCOL_WIDE_BS
            // 
            this.numericUpDownCOL_WIDE_BS.Location = new System.Drawing.Point(146, 165);
            this.numericUpDownCOL_WIDE_BS.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_BS.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_BS.Name = "numericUpDownCOL_WIDE_BS";
            this.numericUpDownCOL_WIDE_BS.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCOL_WIDE_BS.TabIndex = 141;
            this.numericUpDownCOL_WIDE_BS.TabStop = false;
            this.numericUpDownCOL_WIDE_BS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownCOL_WIDE_GVOL
            // 
            this.numericUpDownCOL_WIDE_GVOL.Location = new System.Drawing.Point(146, 144);
            this.numericUpDownCOL_WIDE_GVOL.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_GVOL.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_GVOL.Name = "numericUpDownCOL_WIDE_GVOL";
            this.numericUpDownCOL_WIDE_GVOL.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCOL_WIDE_GVOL.TabIndex = 140;
            this.numericUpDownCOL_WIDE_GVOL.TabStop = false;
            this.numericUpDownCOL_WIDE_GVOL.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownCOL_WIDE_VOLM
            // 
            this.numericUpDownCOL_WIDE_VOLM.Location = new System.Drawing.Point(146, 100);
            this.numericUpDownCOL_WIDE_VOLM.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_VOLM.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_VOLM.Name = "numericUpDownCOL_WIDE_VOLM";
            this.numericUpDownCOL_WIDE_VOLM.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCOL_WIDE_VOLM.TabIndex = 139;
            this.numericUpDownCOL_WIDE_VOLM.TabStop = false;
            this.numericUpDownCOL_WIDE_VOLM.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownCOL_WIDE_PRIC
            // 
            this.numericUpDownCOL_WIDE_PRIC.Location = new System.Drawing.Point(146, 56);
            this.numericUpDownCOL_WIDE_PRIC.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_PRIC.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCOL_WIDE_PRIC.Name = "numericUpDownCOL_WIDE_PRIC";
            this.numericUpDownCOL_WIDE_PRIC.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCOL_WIDE_PRIC.TabIndex = 138;
            this.numericUpDownCOL_WIDE_PRIC.TabStop = false;
            this.numericUpDownCOL_WIDE_PRIC.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 168);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 137;
            this.label9.Text = "Сум. луч.";
            // 
            // numericUpDownPer8
            // 
            this.numericUpDownPer8.Location = new System.Drawing.Point(56, 165);
            this.numericUpDownPer8.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPer8.Name = "numericUpDownPer8";
            this.numericUpDownPer8.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPer8.TabIndex = 136;
            this.numericUpDownPer8.TabStop = false;
            // 
            // checkBoxEn8
            // 
            this.checkBoxEn8.AutoSize = true;
            this.checkBoxEn8.Location = new System.Drawing.Point(101, 166);
            this.checkBoxEn8.Name = "checkBoxEn8";
            this.checkBoxEn8.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn8.TabIndex = 135;
            this.checkBoxEn8.Text = "ON";
            this.checkBoxEn8.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(312, 599);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 134;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 133;
            this.label8.Text = "Об. стак";
            // 
            // numericUpDownPer7
            // 
            this.numericUpDownPer7.Location = new System.Drawing.Point(56, 144);
            this.numericUpDownPer7.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPer7.Name = "numericUpDownPer7";
            this.numericUpDownPer7.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPer7.TabIndex = 132;
            this.numericUpDownPer7.TabStop = false;
            // 
            // checkBoxEn7
            // 
            this.checkBoxEn7.AutoSize = true;
            this.checkBoxEn7.Location = new System.Drawing.Point(101, 146);
            this.checkBoxEn7.Name = "checkBoxEn7";
            this.checkBoxEn7.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn7.TabIndex = 131;
            this.checkBoxEn7.Text = "ON";
            this.checkBoxEn7.UseVisualStyleBackColor = true;
            // 
            // checkBoxEn4
            // 
            this.checkBoxEn4.AutoSize = true;
            this.checkBoxEn4.Location = new System.Drawing.Point(101, 81);
            this.checkBoxEn4.Name = "checkBoxEn4";
            this.checkBoxEn4.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn4.TabIndex = 130;
            this.checkBoxEn4.Text = "ON";
            this.checkBoxEn4.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 124);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 129;
            this.label16.Text = "Отмена";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(1, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 128;
            this.label17.Text = "Об. заяв.";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 82);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 127;
            this.label18.Text = "Основ.";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 13);
            this.label19.TabIndex = 126;
            this.label19.Text = "Цены";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(43, 13);
            this.label20.TabIndex = 125;
            this.label20.Text = "Допол.";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(21, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 124;
            this.label21.Text = "Авто";
            // 
            // numericUpDownPer6
            // 
            this.numericUpDownPer6.Location = new System.Drawing.Point(56, 122);
            this.numericUpDownPer6.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPer6.Name = "numericUpDownPer6";
            this.numericUpDownPer6.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPer6.TabIndex = 123;
            this.numericUpDownPer6.TabStop = false;
            // 
            // numericUpDownPer5
            // 
            this.numericUpDownPer5.Location = new System.Drawing.Point(56, 100);
            this.numericUpDownPer5.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPer5.Name = "numericUpDownPer5";
            this.numericUpDownPer5.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPer5.TabIndex = 122;
            this.numericUpDownPer5.TabStop = false;
            // 
            // numericUpDownPer4
            // 
            this.numericUpDownPer4.Location = new System.Drawing.Point(56, 78);
            this.numericUpDownPer4.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPer4.Name = "numericUpDownPer4";
            this.numericUpDownPer4.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPer4.TabIndex = 121;
            this.numericUpDownPer4.TabStop = false;
            // 
            // numericUpDownPer3
            // 
            this.numericUpDownPer3.Location = new System.Drawing.Point(56, 56);
            this.numericUpDownPer3.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPer3.Name = "numericUpDownPer3";
            this.numericUpDownPer3.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPer3.TabIndex = 120;
            this.numericUpDownPer3.TabStop = false;
            // 
            // numericUpDownPer2
            // 
            this.numericUpDownPer2.Location = new System.Drawing.Point(56, 34);
            this.numericUpDownPer2.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPer2.Name = "numericUpDownPer2";
            this.numericUpDownPer2.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPer2.TabIndex = 119;
            this.numericUpDownPer2.TabStop = false;
            // 
            // numericUpDownPer1
            // 
            this.numericUpDownPer1.Location = new System.Drawing.Point(56, 12);
            this.numericUpDownPer1.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPer1.Name = "numericUpDownPer1";
            this.numericUpDownPer1.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPer1.TabIndex = 118;
            this.numericUpDownPer1.TabStop = false;
            // 
            // checkBoxEn1
            // 
            this.checkBoxEn1.AutoSize = true;
            this.checkBoxEn1.Location = new System.Drawing.Point(101, 15);
            this.checkBoxEn1.Name = "checkBoxEn1";
            this.checkBoxEn1.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn1.TabIndex = 112;
            this.checkBoxEn1.Text = "ON";
            this.checkBoxEn1.UseVisualStyleBackColor = true;
            // 
            // checkBoxEn2
            // 
            this.checkBoxEn2.AutoSize = true;
            this.checkBoxEn2.Location = new System.Drawing.Point(101, 36);
            this.checkBoxEn2.Name = "checkBoxEn2";
            this.checkBoxEn2.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn2.TabIndex = 113;
            this.checkBoxEn2.Text = "ON";
            this.checkBoxEn2.UseVisualStyleBackColor = true;
            // 
            // checkBoxEn5
            // 
            this.checkBoxEn5.AutoSize = true;
            this.checkBoxEn5.Location = new System.Drawing.Point(101, 102);
            this.checkBoxEn5.Name = "checkBoxEn5";
            this.checkBoxEn5.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn5.TabIndex = 116;
            this.checkBoxEn5.Text = "ON";
            this.checkBoxEn5.UseVisualStyleBackColor = true;
            // 
            // checkBoxEn6
            // 
            this.checkBoxEn6.AutoSize = true;
            this.checkBoxEn6.Location = new System.Drawing.Point(101, 124);
            this.checkBoxEn6.Name = "checkBoxEn6";
            this.checkBoxEn6.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn6.TabIndex = 117;
            this.checkBoxEn6.Text = "ON";
            this.checkBoxEn6.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonCLR_LKA);
            this.groupBox10.Controls.Add(this.panelLKA);
            this.groupBox10.Controls.Add(this.buttonCLR_LKB);
            this.groupBox10.Controls.Add(this.panelLKB);
            this.groupBox10.Location = new System.Drawing.Point(456, 256);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(144, 69);
            this.groupBox10.TabIndex = 117;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Цвета последних цен";
            // 
            // buttonCLR_LKA
            // 
            this.buttonCLR_LKA.Location = new System.Drawing.Point(7, 42);
            this.buttonCLR_LKA.Name = "buttonCLR_LKA";
            this.buttonCLR_LKA.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_LKA.TabIndex = 95;
            this.buttonCLR_LKA.Text = "ASK";
            this.buttonCLR_LKA.UseVisualStyleBackColor = true;
            this.buttonCLR_LKA.Click += new System.EventHandler(this.buttonCLR_LKA_Click);
            // 
            // panelLKA
            // 
            this.panelLKA.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelLKA.Location = new System.Drawing.Point(88, 42);
            this.panelLKA.Name = "panelLKA";
            this.panelLKA.Size = new System.Drawing.Size(50, 23);
            this.panelLKA.TabIndex = 96;
            // 
            // buttonCLR_LKB
            // 
            this.buttonCLR_LKB.Location = new System.Drawing.Point(7, 16);
            this.buttonCLR_LKB.Name = "buttonCLR_LKB";
            this.buttonCLR_LKB.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_LKB.TabIndex = 93;
            this.buttonCLR_LKB.Text = "BID";
            this.buttonCLR_LKB.UseVisualStyleBackColor = true;
            this.buttonCLR_LKB.Click += new System.EventHandler(this.buttonCLR_LKB_Click);
            // 
            // panelLKB
            // 
            this.panelLKB.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelLKB.Location = new System.Drawing.Point(88, 16);
            this.panelLKB.Name = "panelLKB";
            this.panelLKB.Size = new System.Drawing.Size(50, 23);
            this.panelLKB.TabIndex = 94;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButtonFonts_SM14);
            this.groupBox13.Controls.Add(this.radioButtonFt);
            this.groupBox13.Controls.Add(this.radioButtonFv);
            this.groupBox13.Controls.Add(this.radioButtonFs);
            this.groupBox13.Controls.Add(this.radioButtonFb);
            this.groupBox13.Controls.Add(this.radioButtonFm);
            this.groupBox13.Location = new System.Drawing.Point(134, 163);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(122, 116);
            this.groupBox13.TabIndex = 91;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Высота строки";
            // 
            // radioButtonFonts_SM14
            // 
            this.radioButtonFonts_SM14.AutoSize = true;
            this.radioButtonFonts_SM14.Location = new System.Drawing.Point(6, 97);
            this.radioButtonFonts_SM14.Name = "radioButtonFonts_SM14";
            this.radioButtonFonts_SM14.Size = new System.Drawing.Size(66, 17);
            this.radioButtonFonts_SM14.TabIndex = 28;
            this.radioButtonFonts_SM14.TabStop = true;
            this.radioButtonFonts_SM14.Text = "14 pixels";
            this.radioButtonFonts_SM14.UseVisualStyleBackColor = true;
            // 
            // radioButtonFt
            // 
            this.radioButtonFt.AutoSize = true;
            this.radioButtonFt.Location = new System.Drawing.Point(6, 80);
            this.radioButtonFt.Name = "radioButtonFt";
            this.radioButtonFt.Size = new System.Drawing.Size(66, 17);
            this.radioButtonFt.TabIndex = 27;
            this.radioButtonFt.TabStop = true;
            this.radioButtonFt.Text = "16 pixels";
            this.radioButtonFt.UseVisualStyleBackColor = true;
            // 
            // radioButtonFv
            // 
            this.radioButtonFv.AutoSize = true;
            this.radioButtonFv.Location = new System.Drawing.Point(6, 63);
            this.radioButtonFv.Name = "radioButtonFv";
            this.radioButtonFv.Size = new System.Drawing.Size(66, 17);
            this.radioButtonFv.TabIndex = 26;
            this.radioButtonFv.TabStop = true;
            this.radioButtonFv.Text = "18 pixels";
            this.radioButtonFv.UseVisualStyleBackColor = true;
            // 
            // radioButtonFs
            // 
            this.radioButtonFs.AutoSize = true;
            this.radioButtonFs.Location = new System.Drawing.Point(6, 46);
            this.radioButtonFs.Name = "radioButtonFs";
            this.radioButtonFs.Size = new System.Drawing.Size(66, 17);
            this.radioButtonFs.TabIndex = 25;
            this.radioButtonFs.TabStop = true;
            this.radioButtonFs.Text = "20 pixels";
            this.radioButtonFs.UseVisualStyleBackColor = true;
            // 
            // radioButtonFb
            // 
            this.radioButtonFb.AutoSize = true;
            this.radioButtonFb.Location = new System.Drawing.Point(6, 12);
            this.radioButtonFb.Name = "radioButtonFb";
            this.radioButtonFb.Size = new System.Drawing.Size(66, 17);
            this.radioButtonFb.TabIndex = 23;
            this.radioButtonFb.TabStop = true;
            this.radioButtonFb.Text = "24 pixels";
            this.radioButtonFb.UseVisualStyleBackColor = true;
            // 
            // radioButtonFm
            // 
            this.radioButtonFm.AutoSize = true;
            this.radioButtonFm.Location = new System.Drawing.Point(6, 29);
            this.radioButtonFm.Name = "radioButtonFm";
            this.radioButtonFm.Size = new System.Drawing.Size(66, 17);
            this.radioButtonFm.TabIndex = 24;
            this.radioButtonFm.TabStop = true;
            this.radioButtonFm.Text = "22 pixels";
            this.radioButtonFm.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.checkBoxF_TorMost);
            this.groupBox14.Location = new System.Drawing.Point(262, 262);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(190, 33);
            this.groupBox14.TabIndex = 113;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Окно";
            // 
            // checkBoxF_TorMost
            // 
            this.checkBoxF_TorMost.AutoSize = true;
            this.checkBoxF_TorMost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxF_TorMost.Location = new System.Drawing.Point(6, 14);
            this.checkBoxF_TorMost.Name = "checkBoxF_TorMost";
            this.checkBoxF_TorMost.Size = new System.Drawing.Size(132, 17);
            this.checkBoxF_TorMost.TabIndex = 48;
            this.checkBoxF_TorMost.Text = "Поверх всех окон";
            this.checkBoxF_TorMost.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.checkBoxGL_SP);
            this.groupBox15.Location = new System.Drawing.Point(262, 299);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(190, 33);
            this.groupBox15.TabIndex = 114;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Единичный спред";
            // 
            // checkBoxGL_SP
            // 
            this.checkBoxGL_SP.AutoSize = true;
            this.checkBoxGL_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxGL_SP.Location = new System.Drawing.Point(6, 14);
            this.checkBoxGL_SP.Name = "checkBoxGL_SP";
            this.checkBoxGL_SP.Size = new System.Drawing.Size(130, 17);
            this.checkBoxGL_SP.TabIndex = 48;
            this.checkBoxGL_SP.Text = "Показывать тики";
            this.checkBoxGL_SP.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.radioButtonDM_Real);
            this.groupBox16.Controls.Add(this.radioButtonMODE_SCA);
            this.groupBox16.Controls.Add(this.radioButtonDM_Virtual);
            this.groupBox16.Location = new System.Drawing.Point(134, 280);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(122, 47);
            this.groupBox16.TabIndex = 114;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Data mode ";
            // 
            // radioButtonDM_Real
            // 
            this.radioButtonDM_Real.AutoSize = true;
            this.radioButtonDM_Real.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonDM_Real.Location = new System.Drawing.Point(7, 12);
            this.radioButtonDM_Real.Name = "radioButtonDM_Real";
            this.radioButtonDM_Real.Size = new System.Drawing.Size(51, 17);
            this.radioButtonDM_Real.TabIndex = 54;
            this.radioButtonDM_Real.TabStop = true;
            this.radioButtonDM_Real.Text = "Real";
            this.radioButtonDM_Real.UseVisualStyleBackColor = true;
            this.radioButtonDM_Real.CheckedChanged += new System.EventHandler(this.radioButtonDM_Real_CheckedChanged);
            // 
            // radioButtonMODE_SCA
            // 
            this.radioButtonMODE_SCA.AutoSize = true;
            this.radioButtonMODE_SCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonMODE_SCA.Location = new System.Drawing.Point(71, 19);
            this.radioButtonMODE_SCA.Name = "radioButtonMODE_SCA";
            this.radioButtonMODE_SCA.Size = new System.Drawing.Size(49, 17);
            this.radioButtonMODE_SCA.TabIndex = 24;
            this.radioButtonMODE_SCA.TabStop = true;
            this.radioButtonMODE_SCA.Text = "SCA";
            this.radioButtonMODE_SCA.UseVisualStyleBackColor = true;
            this.radioButtonMODE_SCA.CheckedChanged += new System.EventHandler(this.radioButtonMODE_SCA_CheckedChanged);
            // 
            // radioButtonDM_Virtual
            // 
            this.radioButtonDM_Virtual.AutoSize = true;
            this.radioButtonDM_Virtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonDM_Virtual.Location = new System.Drawing.Point(7, 28);
            this.radioButtonDM_Virtual.Name = "radioButtonDM_Virtual";
            this.radioButtonDM_Virtual.Size = new System.Drawing.Size(61, 17);
            this.radioButtonDM_Virtual.TabIndex = 52;
            this.radioButtonDM_Virtual.TabStop = true;
            this.radioButtonDM_Virtual.Text = "Virtual";
            this.radioButtonDM_Virtual.UseVisualStyleBackColor = true;
            this.radioButtonDM_Virtual.CheckedChanged += new System.EventHandler(this.radioButtonDM_Virtual_CheckedChanged);
            // 
            // buttonHLP
            // 
            this.buttonHLP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonHLP.Location = new System.Drawing.Point(427, 344);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 119;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.numericUpDownINDSPRD_value);
            this.groupBox17.Controls.Add(this.label10);
            this.groupBox17.Location = new System.Drawing.Point(6, 280);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(122, 47);
            this.groupBox17.TabIndex = 116;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Инд. спред";
            // 
            // numericUpDownINDSPRD_value
            // 
            this.numericUpDownINDSPRD_value.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownINDSPRD_value.Location = new System.Drawing.Point(65, 17);
            this.numericUpDownINDSPRD_value.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownINDSPRD_value.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownINDSPRD_value.Name = "numericUpDownINDSPRD_value";
            this.numericUpDownINDSPRD_value.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownINDSPRD_value.TabIndex = 82;
            this.numericUpDownINDSPRD_value.TabStop = false;
            this.numericUpDownINDSPRD_value.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 26);
            this.label10.TabIndex = 81;
            this.label10.Text = "Выделять\r\nесли >";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.panelCLR_GVL);
            this.groupBox18.Controls.Add(this.checkBoxCLR_GVL_EN);
            this.groupBox18.Controls.Add(this.buttonCLR_GVL);
            this.groupBox18.Location = new System.Drawing.Point(604, 302);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(144, 66);
            this.groupBox18.TabIndex = 120;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Свои заявки";
            // 
            // panelCLR_GVL
            // 
            this.panelCLR_GVL.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelCLR_GVL.Location = new System.Drawing.Point(87, 37);
            this.panelCLR_GVL.Name = "panelCLR_GVL";
            this.panelCLR_GVL.Size = new System.Drawing.Size(50, 23);
            this.panelCLR_GVL.TabIndex = 109;
            // 
            // checkBoxCLR_GVL_EN
            // 
            this.checkBoxCLR_GVL_EN.AutoSize = true;
            this.checkBoxCLR_GVL_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxCLR_GVL_EN.Location = new System.Drawing.Point(8, 16);
            this.checkBoxCLR_GVL_EN.Name = "checkBoxCLR_GVL_EN";
            this.checkBoxCLR_GVL_EN.Size = new System.Drawing.Size(131, 17);
            this.checkBoxCLR_GVL_EN.TabIndex = 49;
            this.checkBoxCLR_GVL_EN.Text = "Выделять цветом";
            this.checkBoxCLR_GVL_EN.UseVisualStyleBackColor = true;
            // 
            // buttonCLR_GVL
            // 
            this.buttonCLR_GVL.Location = new System.Drawing.Point(6, 37);
            this.buttonCLR_GVL.Name = "buttonCLR_GVL";
            this.buttonCLR_GVL.Size = new System.Drawing.Size(75, 23);
            this.buttonCLR_GVL.TabIndex = 108;
            this.buttonCLR_GVL.Text = "MY ORDER";
            this.buttonCLR_GVL.UseVisualStyleBackColor = true;
            this.buttonCLR_GVL.Click += new System.EventHandler(this.buttonCLR_GVL_Click);
            // 
            // FormMNTsVisual
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(754, 372);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox18);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormMNTsVisual";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Визуализация";
            this.TopMost = true;
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTickMovePos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTickMoveSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTickSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTickSpred)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownREFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSIG)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGlassSize)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_CANCL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_OpFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_OpSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_AUTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_GVOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_VOLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOL_WIDE_PRIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer1)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownINDSPRD_value)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        #endregion
    }
}
