/*
 * Dialog that edits a default offset, three numbered offsets, a units-or-points choice and three
 * key bindings. The constructor fills ConKeys and loads the same list into all three combo boxes,
 * so a combo index is also an index into ConKeys. Load records each combo's starting index. On Ok,
 * KeyOK turns each selection into a Keys value in SCA_KEY1..3, or restores the recorded key and
 * keeps the dialog open. Callers read the results through the public properties and fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace EvnoLix
{
    public class FormMNTsSCA : Form
    {
        /// <summary>
        /// Keys offered in the three combo boxes, in list order.
        /// </summary>
        public Keys[] ConKeys = new Keys[73];
        /// <summary>
        /// Number of entries copied into each combo box and the upper bound KeyOK checks against.
        /// </summary>
        public const int But = 73;

        /// <summary>
        /// Chosen keys, written only when Ok is clicked.
        /// </summary>
        public Keys SCA_KEY1;
        public Keys SCA_KEY2;
        public Keys SCA_KEY3;

        /// <summary>
        /// Combo indices captured in Load; KeyOK falls back to these when the current selection is
        /// not a list item.
        /// </summary>
        public int iSCA_KEY1;
        public int iSCA_KEY2;
        public int iSCA_KEY3;

        private readonly IContainer components = null;
        private Button buttonHLP;
        private Button buttonCancel;
        private Button buttonOk;
        public NumericUpDown numericUpDownD3;
        private Label label3;
        public NumericUpDown numericUpDownD;
        private Label label1;
        public NumericUpDown numericUpDownStep;
        private Label label2;
        private GroupBox groupBox7;
        private RadioButton radioButtonTAKE_Plus_PUNKT;
        private RadioButton radioButtonTAKE_Plus_ED;
        public ComboBox comboBoxO3;
        public ComboBox comboBoxO2;
        public ComboBox comboBoxO1;
        public NumericUpDown numericUpDownDef;
        private Label label4;

        public FormMNTsSCA()
        {
            ClientSize = new Size(Width - 10, Height - 36);
            InitializeComponent();
            ConKeys[0] = Keys.Up;
            ConKeys[1] = Keys.Down;
            ConKeys[2] = Keys.Left;
            ConKeys[3] = Keys.Right;
            ConKeys[4] = Keys.F1;
            ConKeys[5] = Keys.F2;
            ConKeys[6] = Keys.F3;
            ConKeys[7] = Keys.F4;
            ConKeys[8] = Keys.F5;
            ConKeys[9] = Keys.F6;
            ConKeys[10] = Keys.F7;
            ConKeys[11] = Keys.F8;
            ConKeys[12] = Keys.F9;
            ConKeys[13] = Keys.F10;
            ConKeys[14] = Keys.F11;
            ConKeys[15] = Keys.F12;
            ConKeys[16] = Keys.Escape;
            ConKeys[17] = Keys.Space;
            ConKeys[18] = Keys.Enter;
            ConKeys[19] = Keys.Back;
            ConKeys[20] = Keys.PageUp;
            ConKeys[21] = Keys.PageDown;
            ConKeys[22] = Keys.Home;
            ConKeys[23] = Keys.End;
            ConKeys[24] = Keys.Insert;
            ConKeys[25] = Keys.Delete;
            ConKeys[26] = Keys.A;
            ConKeys[27] = Keys.B;
            ConKeys[28] = Keys.C;
            ConKeys[29] = Keys.D;
            ConKeys[30] = Keys.E;
            ConKeys[31] = Keys.F;
            ConKeys[32] = Keys.G;
            ConKeys[33] = Keys.H;
            ConKeys[34] = Keys.I;
            ConKeys[35] = Keys.J;
            ConKeys[36] = Keys.K;
            ConKeys[37] = Keys.L;
            ConKeys[38] = Keys.M;
            ConKeys[39] = Keys.N;
            ConKeys[40] = Keys.O;
            ConKeys[41] = Keys.P;
            ConKeys[42] = Keys.Q;
            ConKeys[43] = Keys.R;
            ConKeys[44] = Keys.S;
            ConKeys[45] = Keys.T;
            ConKeys[46] = Keys.U;
            ConKeys[47] = Keys.V;
            ConKeys[48] = Keys.W;
            ConKeys[49] = Keys.X;
            ConKeys[50] = Keys.Y;
            ConKeys[51] = Keys.Z;
            ConKeys[52] = Keys.MediaNextTrack;
            ConKeys[53] = Keys.MediaPreviousTrack;
            ConKeys[54] = Keys.MediaPlayPause;
            ConKeys[55] = Keys.MediaStop;
            ConKeys[56] = Keys.VolumeDown;
            ConKeys[57] = Keys.VolumeDown;
            ConKeys[58] = Keys.NumPad0;
            ConKeys[59] = Keys.NumPad1;
            ConKeys[60] = Keys.NumPad2;
            ConKeys[61] = Keys.NumPad3;
            ConKeys[62] = Keys.NumPad4;
            ConKeys[63] = Keys.NumPad5;
            ConKeys[64] = Keys.NumPad6;
            ConKeys[65] = Keys.NumPad7;
            ConKeys[66] = Keys.NumPad8;
            ConKeys[67] = Keys.NumPad9;
            // The designer seeds each combo with the placeholder string "ConKeys"; clearing it
            // first keeps index i equal to ConKeys[i].
            comboBoxO1.Items.Clear();
            comboBoxO2.Items.Clear();
            comboBoxO3.Items.Clear();
            for (int i = 0; i < But; i++)
            {
                comboBoxO1.Items.Add(ConKeys[i]);
                comboBoxO2.Items.Add(ConKeys[i]);
                comboBoxO3.Items.Add(ConKeys[i]);
            }
        }


        /// <summary>
        /// Each offset property casts the spinner's decimal value to int, so fractions are
        /// truncated. The designer limits every spinner to ±100000000, and NumericUpDown throws
        /// ArgumentOutOfRangeException if a setter gets a value outside that range.
        /// </summary>
        public int OtstupDef
        {
            get { return (int)numericUpDownDef.Value; }
            set { numericUpDownDef.Value = value; }
        }

        public int Otstup1
        {
            get { return (int) numericUpDownStep.Value; }
            set { numericUpDownStep.Value = value; }
        }

        public int Otstup2
        {
            get { return (int) numericUpDownD.Value; }
            set { numericUpDownD.Value = value; }
        }

        public int Otstup3
        {
            get { return (int) numericUpDownD3.Value; }
            set { numericUpDownD3.Value = value; }
        }

        /// <summary>
        /// Both radio buttons sit in the same group box, so checking one clears the other. Setting
        /// either property to false does not check the other one.
        /// </summary>
        public bool SCA_VALUE_ED
        {
            get { return radioButtonTAKE_Plus_ED.Checked; }
            set { radioButtonTAKE_Plus_ED.Checked = value; }
        }

        public bool SCA_VALUE_PUNKT
        {
            get { return radioButtonTAKE_Plus_PUNKT.Checked; }
            set { radioButtonTAKE_Plus_PUNKT.Checked = value; }
        }

        /// <summary>
        /// Load runs when the form is first shown, so any index set on the public combo boxes
        /// before that becomes the fallback.
        /// </summary>
        private void FormMNTsSCA_Load(object sender, EventArgs e)
        {
            iSCA_KEY1 = comboBoxO1.SelectedIndex;
            iSCA_KEY2 = comboBoxO2.SelectedIndex;
            iSCA_KEY3 = comboBoxO3.SelectedIndex;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Each call runs even if an earlier one failed, and a later success does not undo an
            // earlier DialogResult.None.
            KeyOK(comboBoxO1, ref SCA_KEY1, ref iSCA_KEY1);
            KeyOK(comboBoxO2, ref SCA_KEY2, ref iSCA_KEY2);
            KeyOK(comboBoxO3, ref SCA_KEY3, ref iSCA_KEY3);

        }

        /// <summary>
        /// Text typed into the editable combo that matches no list item leaves SelectedIndex at -1.
        /// KeyOK then restores Ke from the index saved in Load and shows the warning. Setting
        /// DialogResult to None overrides the Ok button's OK result, so the dialog stays open.
        /// </summary>
        private void KeyOK(ComboBox CB, ref Keys Ke, ref int iKe)
        {
            var SCA_KEYSS = "Нельзя добавлять новые клавиши!\r\nВведенные клавиши не будут использоваиться!";
            if (CB.SelectedIndex >= 0 && CB.SelectedIndex <= But)
            {
                Ke = ConKeys[CB.SelectedIndex];
            }
            else
            {
                Ke = ConKeys[iKe];
                MessageBox.Show(SCA_KEYSS);
                DialogResult = DialogResult.None;
            }
        }


        /// <summary>
        /// Any exception from opening the help file is swallowed, so a missing manual does nothing.
        /// </summary>
        private void buttonHLP_Click(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "c:\\BeldaZo\\manual.chm", HelpNavigator.TopicId, "3151");
            }
            catch
            {
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Ok and Cancel close the dialog through their DialogResult values, and
        /// only Ok, Help and Load have handlers attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonHLP = new Button();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.numericUpDownD3 = new NumericUpDown();
            this.label3 = new Label();
            this.numericUpDownD = new NumericUpDown();
            this.label1 = new Label();
            this.numericUpDownStep = new NumericUpDown();
            this.label2 = new Label();
            this.groupBox7 = new GroupBox();
            this.radioButtonTAKE_Plus_PUNKT = new RadioButton();
            this.radioButtonTAKE_Plus_ED = new RadioButton();
            this.comboBoxO3 = new ComboBox();
            this.comboBoxO2 = new ComboBox();
            this.comboBoxO1 = new ComboBox();
            this.numericUpDownDef = new NumericUpDown();
            this.label4 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownD3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDef)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonHLP
            // 
            this.buttonHLP.Anchor = AnchorStyles.Bottom;
            this.buttonHLP.Location = new Point(184, 181);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new Size(75, 23);
            this.buttonHLP.TabIndex = 122;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new EventHandler(this.buttonHLP_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(97, 181);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 121;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(10, 181);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 120;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // numericUpDownD3
            // 
            this.numericUpDownD3.BorderStyle = BorderStyle.FixedSingle;
            this.numericUpDownD3.Location = new Point(91, 91);
            this.numericUpDownD3.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownD3.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDownD3.Name = "numericUpDownD3";
            this.numericUpDownD3.Size = new Size(71, 20);
            this.numericUpDownD3.TabIndex = 128;
            this.numericUpDownD3.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(11, 93);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 13);
            this.label3.TabIndex = 127;
            this.label3.Text = "Отступ А3";
            // 
            // numericUpDownD
            // 
            this.numericUpDownD.BorderStyle = BorderStyle.FixedSingle;
            this.numericUpDownD.Location = new Point(91, 65);
            this.numericUpDownD.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownD.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDownD.Name = "numericUpDownD";
            this.numericUpDownD.Size = new Size(71, 20);
            this.numericUpDownD.TabIndex = 126;
            this.numericUpDownD.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 67);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 13);
            this.label1.TabIndex = 125;
            this.label1.Text = "Отступ А2";
            // 
            // numericUpDownStep
            // 
            this.numericUpDownStep.BorderStyle = BorderStyle.FixedSingle;
            this.numericUpDownStep.Location = new Point(91, 39);
            this.numericUpDownStep.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownStep.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDownStep.Name = "numericUpDownStep";
            this.numericUpDownStep.Size = new Size(71, 20);
            this.numericUpDownStep.TabIndex = 124;
            this.numericUpDownStep.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 13);
            this.label2.TabIndex = 123;
            this.label2.Text = "Отступ A1";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButtonTAKE_Plus_PUNKT);
            this.groupBox7.Controls.Add(this.radioButtonTAKE_Plus_ED);
            this.groupBox7.Location = new Point(12, 117);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(111, 50);
            this.groupBox7.TabIndex = 129;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Значения";
            // 
            // radioButtonTAKE_Plus_PUNKT
            // 
            this.radioButtonTAKE_Plus_PUNKT.AutoSize = true;
            this.radioButtonTAKE_Plus_PUNKT.Location = new Point(5, 31);
            this.radioButtonTAKE_Plus_PUNKT.Name = "radioButtonTAKE_Plus_PUNKT";
            this.radioButtonTAKE_Plus_PUNKT.Size = new Size(63, 17);
            this.radioButtonTAKE_Plus_PUNKT.TabIndex = 90;
            this.radioButtonTAKE_Plus_PUNKT.TabStop = true;
            this.radioButtonTAKE_Plus_PUNKT.Text = "Пункты";
            this.radioButtonTAKE_Plus_PUNKT.UseVisualStyleBackColor = true;
            // 
            // radioButtonTAKE_Plus_ED
            // 
            this.radioButtonTAKE_Plus_ED.AutoSize = true;
            this.radioButtonTAKE_Plus_ED.Location = new Point(5, 14);
            this.radioButtonTAKE_Plus_ED.Name = "radioButtonTAKE_Plus_ED";
            this.radioButtonTAKE_Plus_ED.Size = new Size(70, 17);
            this.radioButtonTAKE_Plus_ED.TabIndex = 90;
            this.radioButtonTAKE_Plus_ED.TabStop = true;
            this.radioButtonTAKE_Plus_ED.Text = "Единицы";
            this.radioButtonTAKE_Plus_ED.UseVisualStyleBackColor = true;
            // 
            // comboBoxO3
            // 
            this.comboBoxO3.FormattingEnabled = true;
            this.comboBoxO3.Items.AddRange(new object[] {
            "ConKeys"});
            this.comboBoxO3.Location = new Point(168, 91);
            this.comboBoxO3.Name = "comboBoxO3";
            this.comboBoxO3.Size = new Size(92, 21);
            this.comboBoxO3.TabIndex = 135;
            // 
            // comboBoxO2
            // 
            this.comboBoxO2.FormattingEnabled = true;
            this.comboBoxO2.Items.AddRange(new object[] {
            "ConKeys"});
            this.comboBoxO2.Location = new Point(168, 65);
            this.comboBoxO2.Name = "comboBoxO2";
            this.comboBoxO2.Size = new Size(92, 21);
            this.comboBoxO2.TabIndex = 133;
            // 
            // comboBoxO1
            // 
            this.comboBoxO1.FormattingEnabled = true;
            this.comboBoxO1.Items.AddRange(new object[] {
            "ConKeys"});
            this.comboBoxO1.Location = new Point(168, 39);
            this.comboBoxO1.Name = "comboBoxO1";
            this.comboBoxO1.Size = new Size(92, 21);
            this.comboBoxO1.TabIndex = 131;
            // 
            // numericUpDownDef
            // 
            this.numericUpDownDef.BorderStyle = BorderStyle.FixedSingle;
            this.numericUpDownDef.Location = new Point(188, 13);
            this.numericUpDownDef.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownDef.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDownDef.Name = "numericUpDownDef";
            this.numericUpDownDef.Size = new Size(71, 20);
            this.numericUpDownDef.TabIndex = 137;
            this.numericUpDownDef.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(11, 15);
            this.label4.Name = "label4";
            this.label4.Size = new Size(116, 13);
            this.label4.TabIndex = 136;
            this.label4.Text = "Отступ по умолчанию";
            // 
            // FormMNTsSCA
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(269, 216);
            this.ControlBox = false;
            this.Controls.Add(this.numericUpDownDef);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxO3);
            this.Controls.Add(this.comboBoxO2);
            this.Controls.Add(this.comboBoxO1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.numericUpDownD3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownStep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMNTsSCA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SCA";
            this.TopMost = true;
            this.Load += new EventHandler(this.FormMNTsSCA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownD3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDef)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
