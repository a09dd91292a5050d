/*
 * A modal settings dialog: the caller writes current values through the public properties, shows
 * the form, and reads them back afterwards. Each property reads or writes one control directly
 * with no separate copy, so a getter returns whatever the user left in that control. Ok and Cancel
 * close the dialog through their DialogResult, and Cancel also raises the public end flag. Setting
 * TrioTime2 or TrioTime3 reveals an extra row of time inputs and grows the form once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    public class FormNastrSet : Form
    {
        private System.ComponentModel.IContainer components;
        public TextBox textBoxID;
        private Label label8;
        public NumericUpDown numericUpDownTime;
        private Label label2;
        private Button buttonCancel;
        private Button buttonOk;
        private TrackBar trackBarOpac;
        private GroupBox groupBox1;
        private Label label3;
        private Label label1;
        public NumericUpDown numericUpDownOtsekat;
        private Label label4;
        private GroupBox groupBox2;
        private RadioButton radioButtonRub;
        private RadioButton radioButtonLots;
        private GroupBox groupBox3;
        private RadioButton radioButtonFilterRub;
        private RadioButton radioButtonFilterLot;
        private GroupBox groupBox4;
        public NumericUpDown numericUpDownOtsekatBig;
        private Label label5;
        private CheckBox checkBoxOtsBigEnabled;
        private CheckBox checkBoxTriad;
        public NumericUpDown numericUpDownRefresh;
        private Label label6;
        private Button buttonHLP;
        private Label labelALM;
        private Label labelTime23;
        public NumericUpDown numericUpDownTime2;
        public NumericUpDown numericUpDownTime3;

        //----------------------------------------------------------------------

        public FormNastrSet()
        {
            ClientSize = new Size(this.Width - 10, this.Height - 36);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control. Each BeginInit or SuspendLayout here is paired with an
        /// EndInit or ResumeLayout at the end, so ranges, values and layout are applied as one
        /// batch rather than control by control.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxID = new TextBox();
            this.label8 = new Label();
            this.numericUpDownTime = new NumericUpDown();
            this.label2 = new Label();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.trackBarOpac = new TrackBar();
            this.groupBox1 = new GroupBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.numericUpDownOtsekat = new NumericUpDown();
            this.label4 = new Label();
            this.groupBox2 = new GroupBox();
            this.radioButtonRub = new RadioButton();
            this.radioButtonLots = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.radioButtonFilterRub = new RadioButton();
            this.radioButtonFilterLot = new RadioButton();
            this.groupBox4 = new GroupBox();
            this.checkBoxOtsBigEnabled = new CheckBox();
            this.numericUpDownOtsekatBig = new NumericUpDown();
            this.label5 = new Label();
            this.checkBoxTriad = new CheckBox();
            this.numericUpDownRefresh = new NumericUpDown();
            this.label6 = new Label();
            this.buttonHLP = new Button();
            this.labelALM = new Label();
            this.labelTime23 = new Label();
            this.numericUpDownTime2 = new NumericUpDown();
            this.numericUpDownTime3 = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtsekat)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtsekatBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime3)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxID
            // 
            this.textBoxID.BackColor = SystemColors.Window;
            this.textBoxID.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID.ForeColor = SystemColors.WindowText;
            this.textBoxID.Location = new Point(25, 8);
            this.textBoxID.MaxLength = 12;
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new Size(106, 20);
            this.textBoxID.TabIndex = 3;
            this.textBoxID.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(3, 11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(18, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "ID";
            // 
            // numericUpDownTime
            // 
            this.numericUpDownTime.Location = new Point(189, 8);
            this.numericUpDownTime.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTime.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numericUpDownTime.Name = "numericUpDownTime";
            this.numericUpDownTime.Size = new Size(71, 20);
            this.numericUpDownTime.TabIndex = 59;
            this.numericUpDownTime.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(133, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Время, с";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(97, 275);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 61;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(16, 275);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 60;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // trackBarOpac
            // 
            this.trackBarOpac.Location = new Point(3, 14);
            this.trackBarOpac.Maximum = 50;
            this.trackBarOpac.Name = "trackBarOpac";
            this.trackBarOpac.Size = new Size(250, 45);
            this.trackBarOpac.TabIndex = 62;
            this.trackBarOpac.Value = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.trackBarOpac);
            this.groupBox1.Location = new Point(5, 191);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(257, 62);
            this.groupBox1.TabIndex = 63;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Прозрачность";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(229, 45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(27, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Max";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(2, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(24, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "Min";
            // 
            // numericUpDownOtsekat
            // 
            this.numericUpDownOtsekat.Location = new Point(68, 18);
            this.numericUpDownOtsekat.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownOtsekat.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numericUpDownOtsekat.Name = "numericUpDownOtsekat";
            this.numericUpDownOtsekat.Size = new Size(145, 20);
            this.numericUpDownOtsekat.TabIndex = 65;
            this.numericUpDownOtsekat.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(9, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Больше";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonRub);
            this.groupBox2.Controls.Add(this.radioButtonLots);
            this.groupBox2.Location = new Point(18, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(110, 58);
            this.groupBox2.TabIndex = 68;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Объем";
            // 
            // radioButtonRub
            // 
            this.radioButtonRub.AutoSize = true;
            this.radioButtonRub.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonRub.Location = new Point(14, 15);
            this.radioButtonRub.Name = "radioButtonRub";
            this.radioButtonRub.Size = new Size(76, 17);
            this.radioButtonRub.TabIndex = 54;
            this.radioButtonRub.TabStop = true;
            this.radioButtonRub.Text = "в рублях";
            this.radioButtonRub.UseVisualStyleBackColor = true;
            // 
            // radioButtonLots
            // 
            this.radioButtonLots.AutoSize = true;
            this.radioButtonLots.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonLots.Location = new Point(14, 34);
            this.radioButtonLots.Name = "radioButtonLots";
            this.radioButtonLots.Size = new Size(69, 17);
            this.radioButtonLots.TabIndex = 52;
            this.radioButtonLots.TabStop = true;
            this.radioButtonLots.Text = "в лотах";
            this.radioButtonLots.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonFilterRub);
            this.groupBox3.Controls.Add(this.radioButtonFilterLot);
            this.groupBox3.Location = new Point(139, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(110, 58);
            this.groupBox3.TabIndex = 69;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Фильтр объем";
            // 
            // radioButtonFilterRub
            // 
            this.radioButtonFilterRub.AutoSize = true;
            this.radioButtonFilterRub.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonFilterRub.Location = new Point(15, 15);
            this.radioButtonFilterRub.Name = "radioButtonFilterRub";
            this.radioButtonFilterRub.Size = new Size(76, 17);
            this.radioButtonFilterRub.TabIndex = 54;
            this.radioButtonFilterRub.TabStop = true;
            this.radioButtonFilterRub.Text = "в рублях";
            this.radioButtonFilterRub.UseVisualStyleBackColor = true;
            // 
            // radioButtonFilterLot
            // 
            this.radioButtonFilterLot.AutoSize = true;
            this.radioButtonFilterLot.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonFilterLot.Location = new Point(15, 34);
            this.radioButtonFilterLot.Name = "radioButtonFilterLot";
            this.radioButtonFilterLot.Size = new Size(69, 17);
            this.radioButtonFilterLot.TabIndex = 52;
            this.radioButtonFilterLot.TabStop = true;
            this.radioButtonFilterLot.Text = "в лотах";
            this.radioButtonFilterLot.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxOtsBigEnabled);
            this.groupBox4.Controls.Add(this.numericUpDownOtsekatBig);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numericUpDownOtsekat);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new Point(6, 114);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(256, 72);
            this.groupBox4.TabIndex = 70;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Фильтр объем сделки";
            // 
            // checkBoxOtsBigEnabled
            // 
            this.checkBoxOtsBigEnabled.Appearance = Appearance.Button;
            this.checkBoxOtsBigEnabled.AutoSize = true;
            this.checkBoxOtsBigEnabled.Location = new Point(219, 43);
            this.checkBoxOtsBigEnabled.Name = "checkBoxOtsBigEnabled";
            this.checkBoxOtsBigEnabled.Size = new Size(33, 23);
            this.checkBoxOtsBigEnabled.TabIndex = 71;
            this.checkBoxOtsBigEnabled.Text = "ON";
            this.checkBoxOtsBigEnabled.UseVisualStyleBackColor = true;
            // 
            // numericUpDownOtsekatBig
            // 
            this.numericUpDownOtsekatBig.Location = new Point(68, 44);
            this.numericUpDownOtsekatBig.Maximum = new decimal(new int[] { -727379968, 232, 0, 0 });
            this.numericUpDownOtsekatBig.Name = "numericUpDownOtsekatBig";
            this.numericUpDownOtsekatBig.Size = new Size(145, 20);
            this.numericUpDownOtsekatBig.TabIndex = 67;
            this.numericUpDownOtsekatBig.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(9, 46);
            this.label5.Name = "label5";
            this.label5.Size = new Size(48, 13);
            this.label5.TabIndex = 66;
            this.label5.Text = "Меньше";
            // 
            // checkBoxTriad
            // 
            this.checkBoxTriad.AutoSize = true;
            this.checkBoxTriad.Location = new Point(6, 34);
            this.checkBoxTriad.Name = "checkBoxTriad";
            this.checkBoxTriad.Size = new Size(120, 17);
            this.checkBoxTriad.TabIndex = 71;
            this.checkBoxTriad.Text = "Разделять триады";
            this.checkBoxTriad.UseVisualStyleBackColor = true;
            // 
            // numericUpDownRefresh
            // 
            this.numericUpDownRefresh.Location = new Point(189, 31);
            this.numericUpDownRefresh.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownRefresh.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownRefresh.Name = "numericUpDownRefresh";
            this.numericUpDownRefresh.Size = new Size(71, 20);
            this.numericUpDownRefresh.TabIndex = 73;
            this.numericUpDownRefresh.TabStop = false;
            this.numericUpDownRefresh.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(133, 35);
            this.label6.Name = "label6";
            this.label6.Size = new Size(50, 13);
            this.label6.TabIndex = 72;
            this.label6.Text = "Обн., мс";
            // 
            // buttonHLP
            // 
            this.buttonHLP.Location = new Point(178, 275);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new Size(75, 23);
            this.buttonHLP.TabIndex = 79;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // labelALM
            // 
            this.labelALM.AutoSize = true;
            this.labelALM.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelALM.ForeColor = Color.Red;
            this.labelALM.Location = new Point(51, 254);
            this.labelALM.Name = "labelALM";
            this.labelALM.Size = new Size(167, 18);
            this.labelALM.TabIndex = 128;
            this.labelALM.Text = " *Только для ММВБ";
            // 
            // labelTime23 (Trio only: the second and third window, shown by TrioTime2/TrioTime3)
            // 
            this.labelTime23.AutoSize = true;
            this.labelTime23.Location = new Point(3, 278);
            this.labelTime23.Name = "labelTime23";
            this.labelTime23.Size = new Size(90, 13);
            this.labelTime23.Text = "Время 2 и 3, с";
            this.labelTime23.Visible = false;
            // 
            // numericUpDownTime2
            // 
            this.numericUpDownTime2.Location = new Point(113, 275);
            this.numericUpDownTime2.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTime2.Name = "numericUpDownTime2";
            this.numericUpDownTime2.Size = new Size(71, 20);
            this.numericUpDownTime2.TabStop = false;
            this.numericUpDownTime2.Visible = false;
            // 
            // numericUpDownTime3
            // 
            this.numericUpDownTime3.Location = new Point(189, 275);
            this.numericUpDownTime3.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTime3.Name = "numericUpDownTime3";
            this.numericUpDownTime3.Size = new Size(71, 20);
            this.numericUpDownTime3.TabStop = false;
            this.numericUpDownTime3.Visible = false;
            // 
            // FormNastrSet
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(268, 305);
            this.ControlBox = false;
            this.Controls.Add(this.labelALM);
            this.Controls.Add(this.labelTime23);
            this.Controls.Add(this.numericUpDownTime2);
            this.Controls.Add(this.numericUpDownTime3);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.numericUpDownRefresh);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.checkBoxTriad);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.numericUpDownTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.label8);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormNastrSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtsekat)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtsekatBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //----------------------------------------------------------------------
        //----------------------------------------------------------------------
        
        // настройка твх
        public string ID
        {
            get { return this.textBoxID.Text; }
            set { this.textBoxID.Text = value; }
        }

        //----------------------------------------------------------------------
        public int NastTime
        {
            // The cast truncates the decimal, but with no decimal places set the value is whole.
            // The setter accepts -100000000 to 100000000, and NumericUpDown throws
            // ArgumentOutOfRangeException outside that range.
            get { return (int)this.numericUpDownTime.Value; }
            set { this.numericUpDownTime.Value = value; }
        }

        //----------------------------------------------------------------------
        public int NastOpacity
        {
            get { return this.trackBarOpac.Value; }
            // The track bar runs from 0 to 50, so a stored value of 60, for example, throws
            // ArgumentOutOfRangeException rather than being clamped.
            set { this.trackBarOpac.Value = value; }
        }

        /// <summary>
        /// Public flag that the caller can read after the dialog closes; this class only ever sets
        /// it to true.
        /// </summary>
        public bool end;
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            end = true; // флаг нажатия buttonCancel
        }

        //----------------------------------------------------------------------
        //----------------------------------------------------------------------

        // настройка отсечки
        public int NastOtsekat
        {
            // Same range and truncating cast as NastTime, over the upper bound in the deal-size
            // filter group.
            get { return (int)this.numericUpDownOtsekat.Value; }
            set { this.numericUpDownOtsekat.Value = value; }
        }

        //----------------------------------------------------------------------
        // настройка разделения триад
        public bool Triad
        {
            get { return this.checkBoxTriad.Checked; }
            set { this.checkBoxTriad.Checked = value; }
        }

        //----------------------------------------------------------------------
        // настройка скорости обновления
        public int RefreshX
        {
            get { return (int)this.numericUpDownRefresh.Value; }
            // The control's minimum is 30, so a stored value such as 10 throws instead of being
            // raised to 30.
            set { this.numericUpDownRefresh.Value = value; }
        }

        //----------------------------------------------------------------------
        // настройка объема в рублях
        public bool IOrub
        {
            // radioButtonRub and radioButtonLots share groupBox2, so checking one unchecks the
            // other; setting this to false on its own leaves both unchecked.
            get { return this.radioButtonRub.Checked; }
            set { this.radioButtonRub.Checked = value; }
        }

        //----------------------------------------------------------------------
        // настройка объема в лотах
        public bool IOlot
        {
            get { return this.radioButtonLots.Checked; }
            set { this.radioButtonLots.Checked = value; }
        }

     //-----------------------------------------------------------------------
        // настройка фильтра объема в рублях
        public bool FilterRUB
        {
            // These radio buttons sit in groupBox3, apart from groupBox2, so the filter unit is
            // chosen independently of the volume unit above.
            get { return this.radioButtonFilterRub.Checked; }
            set { this.radioButtonFilterRub.Checked = value; }
        }

        //----------------------------------------------------------------------
        // настройка фильтра объема в лотах
        public bool FilterLot
        {
            get { return this.radioButtonFilterLot.Checked; }
            set { this.radioButtonFilterLot.Checked = value; }
        }

        /// <summary>
        /// Typed long because this control's maximum lies above Int32.MaxValue, where an int cast
        /// would overflow; its minimum is the default 0.
        /// </summary>
        public long NastOtsekatBig
        {
            get { return (long)this.numericUpDownOtsekatBig.Value; }
            set { this.numericUpDownOtsekatBig.Value = value; }
        }

        public bool NastOtsekatBigEnabled
        {
            get { return this.checkBoxOtsBigEnabled.Checked; }
            set { this.checkBoxOtsBigEnabled.Checked = value; }
        }

        private void buttonHLP_Click(object sender, System.EventArgs e)
        {
            // Opens the help file at a fixed path on topic id 501, with this form as the parent.
            Help.ShowHelp(this, @"c:\PrivodKurz\manual.chm", HelpNavigator.TopicId, "501");
        }

        //----------------------------------------------------------------------
        // Trio (FormIndTrio): the first window and the trade filter are the ones above; the
        // second and third windows get their own row, shown once Trio sets them.
        public int TrioTime1
        {
            // Trio's first window reuses numericUpDownTime, so TrioTime1 and NastTime are one and
            // the same value.
            get { return NastTime; }
            set { NastTime = value; }
        }

        public int TrioTime2
        {
            get { return (int)this.numericUpDownTime2.Value; }
            // Setting either Trio time reveals the extra row before storing the value; ShowTrio
            // returns early once the row is visible, so setting both grows the form only once.
            set { ShowTrio(); this.numericUpDownTime2.Value = value; }
        }

        public int TrioTime3
        {
            get { return (int)this.numericUpDownTime3.Value; }
            set { ShowTrio(); this.numericUpDownTime3.Value = value; }
        }

        public int TrioOtsekat
        {
            get { return NastOtsekat; }
            set { NastOtsekat = value; }
        }

        private void ShowTrio()
        {
            // The label's visibility serves as the already-shown flag, which keeps the height
            // increase from repeating.
            if (this.labelTime23.Visible) return;
            // Worked example: the client area goes from 268x305 to 268x330, so Ok and Cancel move
            // from y 275 to y 300 and the new row takes y 275.
            this.labelTime23.Visible = this.numericUpDownTime2.Visible = this.numericUpDownTime3.Visible = true;
            // The bottom-anchored buttons move down below the new row.
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 25);
        }

 

    }
}
