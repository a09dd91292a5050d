using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    public class Form2VOLSVsets : Form
    {
        /// <summary>
        /// Initialised to null; Dispose only disposes it when it has been set.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Holds the ten instrument rows. Row n combines an "ID №n" label, textBoxIDn, a "%" label,
        /// numericUpDownPern and checkBoxEnn, with rows spaced 23 pixels apart vertically (y = 15,
        /// 38, 61 … 222).
        /// </summary>
        private GroupBox groupBox3;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label12;
        private Label label32;
        private Label label13;
        private Label label14;
        private Label label33;
        private Label label15;
        private Label label16;
        private Label label34;
        private Label label17;
        private Label label18;
        private Label label35;
        private Label label19;
        private Label label20;
        private Label label21;
        /// <summary>
        /// Percent spinners: Minimum is 1 and Maximum is left at the NumericUpDown default of 100,
        /// so each row holds a whole number from 1 to 100 and starts at 1.
        /// </summary>
        public NumericUpDown numericUpDownPer10;
        public NumericUpDown numericUpDownPer9;
        public NumericUpDown numericUpDownPer8;
        public NumericUpDown numericUpDownPer7;
        public NumericUpDown numericUpDownPer6;
        public NumericUpDown numericUpDownPer5;
        public NumericUpDown numericUpDownPer4;
        public NumericUpDown numericUpDownPer3;
        public NumericUpDown numericUpDownPer2;
        public NumericUpDown numericUpDownPer1;
        /// <summary>
        /// Identifier boxes force typed text to upper case and stop typing after 12 characters.
        /// Each is disabled together with its row's percent spinner whenever the row's checkbox is
        /// clear.
        /// </summary>
        public TextBox textBoxID1;
        public TextBox textBoxID10;
        public TextBox textBoxID9;
        public TextBox textBoxID8;
        public TextBox textBoxID7;
        public TextBox textBoxID6;
        public TextBox textBoxID5;
        public TextBox textBoxID4;
        public TextBox textBoxID3;
        public TextBox textBoxID2;
        /// <summary>
        /// Opacity group with the slider and its Min and Max end labels.
        /// </summary>
        private GroupBox groupBox1;
        private Label label22;
        private Label label23;
        /// <summary>
        /// Runs from 0 (the default Minimum) to 50 and starts at 1; NastOpacity exposes this raw
        /// position.
        /// </summary>
        private TrackBar trackBarOpac;
        /// <summary>
        /// Both buttons set DialogResult, so a click closes a modally shown dialog with that result
        /// without any click handler. Both are anchored to the bottom edge.
        /// </summary>
        private Button buttonCancel;
        private Button buttonOk;
        public GroupBox groupBox4;
        private RadioButton radioButtonBrown3;
        private CheckBox checkBoxLC3;
        private RadioButton radioButtonOrange3;
        /// <summary>
        /// The three time spinners accept -100000000 to 100000000, since the Minimum's flags
        /// element has the sign bit set. They start at 0 because Value is never assigned.
        /// </summary>
        public NumericUpDown numericUpDownTime3;
        private RadioButton radioButtonGreen3;
        private Label label7;
        private RadioButton radioButtonBlue3;
        private RadioButton radioButtonBlack3;
        private RadioButton radioButtonRed3;
        public GroupBox groupBox2;
        private RadioButton radioButtonBrown2;
        private CheckBox checkBoxLC2;
        private RadioButton radioButtonOrange2;
        public NumericUpDown numericUpDownTime2;
        private RadioButton radioButtonGreen2;
        private Label label6;
        private RadioButton radioButtonBlue2;
        private RadioButton radioButtonRed2;
        private RadioButton radioButtonBlack2;
        private GroupBox groupBox5;
        private RadioButton radioButtonBrown;
        private RadioButton radioButtonOrange;
        private RadioButton radioButtonGreen;
        private RadioButton radioButtonBlue;
        private RadioButton radioButtonRed;
        private RadioButton radioButtonBlack;
        public NumericUpDown numericUpDownTime;
        private Label label2;
        /// <summary>
        /// General options group. The refresh and display spinners both range from 1 to 100000000
        /// and start at 1.
        /// </summary>
        private GroupBox groupBox6;
        private CheckBox checkBoxZeroLine;
        /// <summary>
        /// Labelled as the refresh time in seconds.
        /// </summary>
        public NumericUpDown numericUpDownTimeRefresh;
        /// <summary>
        /// Labelled as the display span in minutes.
        /// </summary>
        public NumericUpDown numericUpDownTimeScroll;
        private Label label5;
        private Label label4;
        /// <summary>
        /// The ten ON checkboxes each drive their own CheckedChanged handler, which enables or
        /// disables that row's ID box and percent spinner.
        /// </summary>
        public CheckBox checkBoxEn1;
        public CheckBox checkBoxEn2;
        public CheckBox checkBoxEn3;
        public CheckBox checkBoxEn4;
        public CheckBox checkBoxEn5;
        public CheckBox checkBoxEn6;
        public CheckBox checkBoxEn7;
        public CheckBox checkBoxEn8;
        public CheckBox checkBoxEn9;
        public CheckBox checkBoxEn10;
        /// <summary>
        /// Red bold footnote at the bottom left beside the buttons. Its text is fixed and nothing
        /// in this class changes it.
        /// </summary>
        private Label labelALM;
        /// <summary>
        /// Its value does not affect this dialog's own TopMost, which InitializeComponent sets to
        /// true regardless.
        /// </summary>
        private CheckBox checkBoxTopMost;

        /// <summary>
        /// Standard dispose. The components container is released only when called with disposing
        /// true, then the base Form disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then sets properties between SuspendLayout/BeginInit and
        /// ResumeLayout/EndInit. This way layout runs once, and each NumericUpDown and the TrackBar
        /// can take Minimum, Maximum and Value in any order. It also attaches the ten
        /// CheckedChanged handlers and the Load handler, and adds the groups to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDownPer10 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer9 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPer1 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEn1 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn2 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn3 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn4 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn5 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn6 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn7 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn8 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn9 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn10 = new System.Windows.Forms.CheckBox();
            this.textBoxID1 = new System.Windows.Forms.TextBox();
            this.textBoxID10 = new System.Windows.Forms.TextBox();
            this.textBoxID9 = new System.Windows.Forms.TextBox();
            this.textBoxID8 = new System.Windows.Forms.TextBox();
            this.textBoxID7 = new System.Windows.Forms.TextBox();
            this.textBoxID6 = new System.Windows.Forms.TextBox();
            this.textBoxID5 = new System.Windows.Forms.TextBox();
            this.textBoxID4 = new System.Windows.Forms.TextBox();
            this.textBoxID3 = new System.Windows.Forms.TextBox();
            this.textBoxID2 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.trackBarOpac = new System.Windows.Forms.TrackBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonBrown3 = new System.Windows.Forms.RadioButton();
            this.checkBoxLC3 = new System.Windows.Forms.CheckBox();
            this.radioButtonOrange3 = new System.Windows.Forms.RadioButton();
            this.numericUpDownTime3 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonGreen3 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.radioButtonBlue3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBlack3 = new System.Windows.Forms.RadioButton();
            this.radioButtonRed3 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonBrown2 = new System.Windows.Forms.RadioButton();
            this.checkBoxLC2 = new System.Windows.Forms.CheckBox();
            this.radioButtonOrange2 = new System.Windows.Forms.RadioButton();
            this.numericUpDownTime2 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonGreen2 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButtonBlue2 = new System.Windows.Forms.RadioButton();
            this.radioButtonRed2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBlack2 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonBrown = new System.Windows.Forms.RadioButton();
            this.radioButtonOrange = new System.Windows.Forms.RadioButton();
            this.radioButtonGreen = new System.Windows.Forms.RadioButton();
            this.radioButtonBlue = new System.Windows.Forms.RadioButton();
            this.radioButtonRed = new System.Windows.Forms.RadioButton();
            this.radioButtonBlack = new System.Windows.Forms.RadioButton();
            this.numericUpDownTime = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxZeroLine = new System.Windows.Forms.CheckBox();
            this.numericUpDownTimeRefresh = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTimeScroll = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelALM = new System.Windows.Forms.Label();
            this.checkBoxTopMost = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime3)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeScroll)).BeginInit();
            this.SuspendLayout();

            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.numericUpDownPer10);
            this.groupBox3.Controls.Add(this.numericUpDownPer9);
            this.groupBox3.Controls.Add(this.numericUpDownPer8);
            this.groupBox3.Controls.Add(this.numericUpDownPer7);
            this.groupBox3.Controls.Add(this.numericUpDownPer6);
            this.groupBox3.Controls.Add(this.numericUpDownPer5);
            this.groupBox3.Controls.Add(this.numericUpDownPer4);
            this.groupBox3.Controls.Add(this.numericUpDownPer3);
            this.groupBox3.Controls.Add(this.numericUpDownPer2);
            this.groupBox3.Controls.Add(this.numericUpDownPer1);
            this.groupBox3.Controls.Add(this.checkBoxEn1);
            this.groupBox3.Controls.Add(this.checkBoxEn2);
            this.groupBox3.Controls.Add(this.checkBoxEn3);
            this.groupBox3.Controls.Add(this.checkBoxEn4);
            this.groupBox3.Controls.Add(this.checkBoxEn5);
            this.groupBox3.Controls.Add(this.checkBoxEn6);
            this.groupBox3.Controls.Add(this.checkBoxEn7);
            this.groupBox3.Controls.Add(this.checkBoxEn8);
            this.groupBox3.Controls.Add(this.checkBoxEn9);
            this.groupBox3.Controls.Add(this.checkBoxEn10);
            this.groupBox3.Controls.Add(this.textBoxID1);
            this.groupBox3.Controls.Add(this.textBoxID10);
            this.groupBox3.Controls.Add(this.textBoxID9);
            this.groupBox3.Controls.Add(this.textBoxID8);
            this.groupBox3.Controls.Add(this.textBoxID7);
            this.groupBox3.Controls.Add(this.textBoxID6);
            this.groupBox3.Controls.Add(this.textBoxID5);
            this.groupBox3.Controls.Add(this.textBoxID4);
            this.groupBox3.Controls.Add(this.textBoxID3);
            this.groupBox3.Controls.Add(this.textBoxID2);
            this.groupBox3.Location = new System.Drawing.Point(3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(291, 246);
            this.groupBox3.TabIndex = 120;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Инструменты";

            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 65;
            this.label26.Text = "ID №1";
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 41);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 69;
            this.label27.Text = "ID №2";
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 64);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 13);
            this.label28.TabIndex = 71;
            this.label28.Text = "ID №3";
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 87);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 13);
            this.label29.TabIndex = 73;
            this.label29.Text = "ID №4";
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 110);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(38, 13);
            this.label30.TabIndex = 75;
            this.label30.Text = "ID №5";
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(4, 133);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 13);
            this.label31.TabIndex = 77;
            this.label31.Text = "ID №6";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(166, 225);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 13);
            this.label12.TabIndex = 105;
            this.label12.Text = "%";
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(4, 156);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(38, 13);
            this.label32.TabIndex = 79;
            this.label32.Text = "ID №7";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(166, 202);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 13);
            this.label13.TabIndex = 104;
            this.label13.Text = "%";
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(166, 179);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 13);
            this.label14.TabIndex = 103;
            this.label14.Text = "%";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(4, 179);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 13);
            this.label33.TabIndex = 81;
            this.label33.Text = "ID №8";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(166, 156);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 13);
            this.label15.TabIndex = 102;
            this.label15.Text = "%";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(166, 133);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 13);
            this.label16.TabIndex = 101;
            this.label16.Text = "%";
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(4, 202);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(38, 13);
            this.label34.TabIndex = 83;
            this.label34.Text = "ID №9";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(166, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 100;
            this.label17.Text = "%";
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(166, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(15, 13);
            this.label18.TabIndex = 99;
            this.label18.Text = "%";
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(4, 225);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(44, 13);
            this.label35.TabIndex = 85;
            this.label35.Text = "ID №10";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(166, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 13);
            this.label19.TabIndex = 98;
            this.label19.Text = "%";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(166, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 13);
            this.label20.TabIndex = 97;
            this.label20.Text = "%";
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(166, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(15, 13);
            this.label21.TabIndex = 96;
            this.label21.Text = "%";
            this.numericUpDownPer10.Location = new System.Drawing.Point(187, 222);
            this.numericUpDownPer10.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer10.Name = "numericUpDownPer10";
            this.numericUpDownPer10.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer10.TabIndex = 115;
            this.numericUpDownPer10.TabStop = false;
            this.numericUpDownPer10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer9.Location = new System.Drawing.Point(187, 199);
            this.numericUpDownPer9.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer9.Name = "numericUpDownPer9";
            this.numericUpDownPer9.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer9.TabIndex = 114;
            this.numericUpDownPer9.TabStop = false;
            this.numericUpDownPer9.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer8.Location = new System.Drawing.Point(187, 176);
            this.numericUpDownPer8.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer8.Name = "numericUpDownPer8";
            this.numericUpDownPer8.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer8.TabIndex = 113;
            this.numericUpDownPer8.TabStop = false;
            this.numericUpDownPer8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer7.Location = new System.Drawing.Point(187, 153);
            this.numericUpDownPer7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer7.Name = "numericUpDownPer7";
            this.numericUpDownPer7.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer7.TabIndex = 112;
            this.numericUpDownPer7.TabStop = false;
            this.numericUpDownPer7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer6.Location = new System.Drawing.Point(187, 130);
            this.numericUpDownPer6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer6.Name = "numericUpDownPer6";
            this.numericUpDownPer6.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer6.TabIndex = 111;
            this.numericUpDownPer6.TabStop = false;
            this.numericUpDownPer6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer5.Location = new System.Drawing.Point(187, 107);
            this.numericUpDownPer5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer5.Name = "numericUpDownPer5";
            this.numericUpDownPer5.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer5.TabIndex = 110;
            this.numericUpDownPer5.TabStop = false;
            this.numericUpDownPer5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer4.Location = new System.Drawing.Point(187, 84);
            this.numericUpDownPer4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer4.Name = "numericUpDownPer4";
            this.numericUpDownPer4.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer4.TabIndex = 109;
            this.numericUpDownPer4.TabStop = false;
            this.numericUpDownPer4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer3.Location = new System.Drawing.Point(187, 61);
            this.numericUpDownPer3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer3.Name = "numericUpDownPer3";
            this.numericUpDownPer3.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer3.TabIndex = 108;
            this.numericUpDownPer3.TabStop = false;
            this.numericUpDownPer3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer2.Location = new System.Drawing.Point(187, 38);
            this.numericUpDownPer2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer2.Name = "numericUpDownPer2";
            this.numericUpDownPer2.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer2.TabIndex = 107;
            this.numericUpDownPer2.TabStop = false;
            this.numericUpDownPer2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer1.Location = new System.Drawing.Point(187, 15);
            this.numericUpDownPer1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer1.Name = "numericUpDownPer1";
            this.numericUpDownPer1.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownPer1.TabIndex = 106;
            this.numericUpDownPer1.TabStop = false;
            this.numericUpDownPer1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.checkBoxEn1.AutoSize = true;
            this.checkBoxEn1.Location = new System.Drawing.Point(246, 18);
            this.checkBoxEn1.Name = "checkBoxEn1";
            this.checkBoxEn1.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn1.TabIndex = 86;
            this.checkBoxEn1.Text = "ON";
            this.checkBoxEn1.UseVisualStyleBackColor = true;
            this.checkBoxEn1.CheckedChanged += new System.EventHandler(this.checkBoxEn1_CheckedChanged);
            this.checkBoxEn2.AutoSize = true;
            this.checkBoxEn2.Location = new System.Drawing.Point(246, 40);
            this.checkBoxEn2.Name = "checkBoxEn2";
            this.checkBoxEn2.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn2.TabIndex = 87;
            this.checkBoxEn2.Text = "ON";
            this.checkBoxEn2.UseVisualStyleBackColor = true;
            this.checkBoxEn2.CheckedChanged += new System.EventHandler(this.checkBoxEn2_CheckedChanged);
            this.checkBoxEn3.AutoSize = true;
            this.checkBoxEn3.Location = new System.Drawing.Point(246, 63);
            this.checkBoxEn3.Name = "checkBoxEn3";
            this.checkBoxEn3.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn3.TabIndex = 88;
            this.checkBoxEn3.Text = "ON";
            this.checkBoxEn3.UseVisualStyleBackColor = true;
            this.checkBoxEn3.CheckedChanged += new System.EventHandler(this.checkBoxEn3_CheckedChanged);
            this.checkBoxEn4.AutoSize = true;
            this.checkBoxEn4.Location = new System.Drawing.Point(246, 86);
            this.checkBoxEn4.Name = "checkBoxEn4";
            this.checkBoxEn4.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn4.TabIndex = 89;
            this.checkBoxEn4.Text = "ON";
            this.checkBoxEn4.UseVisualStyleBackColor = true;
            this.checkBoxEn4.CheckedChanged += new System.EventHandler(this.checkBoxEn4_CheckedChanged);
            this.checkBoxEn5.AutoSize = true;
            this.checkBoxEn5.Location = new System.Drawing.Point(246, 109);
            this.checkBoxEn5.Name = "checkBoxEn5";
            this.checkBoxEn5.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn5.TabIndex = 90;
            this.checkBoxEn5.Text = "ON";
            this.checkBoxEn5.UseVisualStyleBackColor = true;
            this.checkBoxEn5.CheckedChanged += new System.EventHandler(this.checkBoxEn5_CheckedChanged);
            this.checkBoxEn6.AutoSize = true;
            this.checkBoxEn6.Location = new System.Drawing.Point(246, 132);
            this.checkBoxEn6.Name = "checkBoxEn6";
            this.checkBoxEn6.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn6.TabIndex = 91;
            this.checkBoxEn6.Text = "ON";
            this.checkBoxEn6.UseVisualStyleBackColor = true;
            this.checkBoxEn6.CheckedChanged += new System.EventHandler(this.checkBoxEn6_CheckedChanged);
            this.checkBoxEn7.AutoSize = true;
            this.checkBoxEn7.Location = new System.Drawing.Point(246, 155);
            this.checkBoxEn7.Name = "checkBoxEn7";
            this.checkBoxEn7.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn7.TabIndex = 92;
            this.checkBoxEn7.Text = "ON";
            this.checkBoxEn7.UseVisualStyleBackColor = true;
            this.checkBoxEn7.CheckedChanged += new System.EventHandler(this.checkBoxEn7_CheckedChanged);
            this.checkBoxEn8.AutoSize = true;
            this.checkBoxEn8.Location = new System.Drawing.Point(246, 178);
            this.checkBoxEn8.Name = "checkBoxEn8";
            this.checkBoxEn8.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn8.TabIndex = 93;
            this.checkBoxEn8.Text = "ON";
            this.checkBoxEn8.UseVisualStyleBackColor = true;
            this.checkBoxEn8.CheckedChanged += new System.EventHandler(this.checkBoxEn8_CheckedChanged);
            this.checkBoxEn9.AutoSize = true;
            this.checkBoxEn9.Location = new System.Drawing.Point(246, 201);
            this.checkBoxEn9.Name = "checkBoxEn9";
            this.checkBoxEn9.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn9.TabIndex = 94;
            this.checkBoxEn9.Text = "ON";
            this.checkBoxEn9.UseVisualStyleBackColor = true;
            this.checkBoxEn9.CheckedChanged += new System.EventHandler(this.checkBoxEn9_CheckedChanged);
            this.checkBoxEn10.AutoSize = true;
            this.checkBoxEn10.Location = new System.Drawing.Point(246, 224);
            this.checkBoxEn10.Name = "checkBoxEn10";
            this.checkBoxEn10.Size = new System.Drawing.Size(42, 17);
            this.checkBoxEn10.TabIndex = 95;
            this.checkBoxEn10.Text = "ON";
            this.checkBoxEn10.UseVisualStyleBackColor = true;
            this.checkBoxEn10.CheckedChanged += new System.EventHandler(this.checkBoxEn10_CheckedChanged);
            this.textBoxID1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID1.Location = new System.Drawing.Point(55, 15);
            this.textBoxID1.MaxLength = 12;
            this.textBoxID1.Name = "textBoxID1";
            this.textBoxID1.Size = new System.Drawing.Size(106, 20);
            this.textBoxID1.TabIndex = 64;
            this.textBoxID1.TabStop = false;
            this.textBoxID10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID10.Location = new System.Drawing.Point(55, 222);
            this.textBoxID10.MaxLength = 12;
            this.textBoxID10.Name = "textBoxID10";
            this.textBoxID10.Size = new System.Drawing.Size(106, 20);
            this.textBoxID10.TabIndex = 84;
            this.textBoxID10.TabStop = false;
            this.textBoxID9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID9.Location = new System.Drawing.Point(55, 199);
            this.textBoxID9.MaxLength = 12;
            this.textBoxID9.Name = "textBoxID9";
            this.textBoxID9.Size = new System.Drawing.Size(106, 20);
            this.textBoxID9.TabIndex = 82;
            this.textBoxID9.TabStop = false;
            this.textBoxID8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID8.Location = new System.Drawing.Point(55, 176);
            this.textBoxID8.MaxLength = 12;
            this.textBoxID8.Name = "textBoxID8";
            this.textBoxID8.Size = new System.Drawing.Size(106, 20);
            this.textBoxID8.TabIndex = 80;
            this.textBoxID8.TabStop = false;
            this.textBoxID7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID7.Location = new System.Drawing.Point(55, 153);
            this.textBoxID7.MaxLength = 12;
            this.textBoxID7.Name = "textBoxID7";
            this.textBoxID7.Size = new System.Drawing.Size(106, 20);
            this.textBoxID7.TabIndex = 78;
            this.textBoxID7.TabStop = false;
            this.textBoxID6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID6.Location = new System.Drawing.Point(55, 130);
            this.textBoxID6.MaxLength = 12;
            this.textBoxID6.Name = "textBoxID6";
            this.textBoxID6.Size = new System.Drawing.Size(106, 20);
            this.textBoxID6.TabIndex = 76;
            this.textBoxID6.TabStop = false;
            this.textBoxID5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID5.Location = new System.Drawing.Point(55, 107);
            this.textBoxID5.MaxLength = 12;
            this.textBoxID5.Name = "textBoxID5";
            this.textBoxID5.Size = new System.Drawing.Size(106, 20);
            this.textBoxID5.TabIndex = 74;
            this.textBoxID5.TabStop = false;
            this.textBoxID4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID4.Location = new System.Drawing.Point(55, 84);
            this.textBoxID4.MaxLength = 12;
            this.textBoxID4.Name = "textBoxID4";
            this.textBoxID4.Size = new System.Drawing.Size(106, 20);
            this.textBoxID4.TabIndex = 72;
            this.textBoxID4.TabStop = false;
            this.textBoxID3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID3.Location = new System.Drawing.Point(55, 61);
            this.textBoxID3.MaxLength = 12;
            this.textBoxID3.Name = "textBoxID3";
            this.textBoxID3.Size = new System.Drawing.Size(106, 20);
            this.textBoxID3.TabIndex = 70;
            this.textBoxID3.TabStop = false;
            this.textBoxID2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.textBoxID2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID2.Location = new System.Drawing.Point(55, 38);
            this.textBoxID2.MaxLength = 12;
            this.textBoxID2.Name = "textBoxID2";
            this.textBoxID2.Size = new System.Drawing.Size(106, 20);
            this.textBoxID2.TabIndex = 68;
            this.textBoxID2.TabStop = false;

            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.trackBarOpac);
            this.groupBox1.Location = new System.Drawing.Point(3, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 79);
            this.groupBox1.TabIndex = 119;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Прозрачность";
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(258, 55);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 13);
            this.label22.TabIndex = 65;
            this.label22.Text = "Max";
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 55);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(24, 13);
            this.label23.TabIndex = 64;
            this.label23.Text = "Min";
            this.trackBarOpac.Location = new System.Drawing.Point(3, 21);
            this.trackBarOpac.Maximum = 50;
            this.trackBarOpac.Name = "trackBarOpac";
            this.trackBarOpac.Size = new System.Drawing.Size(282, 45);
            this.trackBarOpac.TabIndex = 62;
            this.trackBarOpac.Value = 1;

            this.buttonCancel.Anchor = (AnchorStyles.Bottom);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(279, 347);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 122;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;

            this.buttonOk.Anchor = (AnchorStyles.Bottom);
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(198, 347);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            buttonOk.TabIndex = 121;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;

            this.groupBox4.Controls.Add(this.radioButtonBrown3);
            this.groupBox4.Controls.Add(this.checkBoxLC3);
            this.groupBox4.Controls.Add(this.radioButtonOrange3);
            this.groupBox4.Controls.Add(this.numericUpDownTime3);
            this.groupBox4.Controls.Add(this.radioButtonGreen3);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.radioButtonBlue3);
            this.groupBox4.Controls.Add(this.radioButtonBlack3);
            this.groupBox4.Controls.Add(this.radioButtonRed3);
            this.groupBox4.Location = new System.Drawing.Point(299, 172);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(235, 76);
            this.groupBox4.TabIndex = 124;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Линия 3";
            this.radioButtonBrown3.AutoSize = true;
            this.radioButtonBrown3.ForeColor = System.Drawing.Color.Brown;
            this.radioButtonBrown3.Location = new System.Drawing.Point(146, 56);
            this.radioButtonBrown3.Name = "radioButtonBrown3";
            this.radioButtonBrown3.Size = new System.Drawing.Size(87, 17);
            this.radioButtonBrown3.TabIndex = 83;
            this.radioButtonBrown3.TabStop = true;
            this.radioButtonBrown3.Text = "Коричневый";
            this.radioButtonBrown3.UseVisualStyleBackColor = true;
            this.checkBoxLC3.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxLC3.AutoSize = true;
            this.checkBoxLC3.Location = new System.Drawing.Point(137, 11);
            this.checkBoxLC3.Name = "checkBoxLC3";
            this.checkBoxLC3.Size = new System.Drawing.Size(33, 23);
            checkBoxLC3.TabIndex = 79;
            this.checkBoxLC3.Text = "ON";
            this.checkBoxLC3.UseVisualStyleBackColor = true;
            this.radioButtonOrange3.AutoSize = true;
            this.radioButtonOrange3.ForeColor = System.Drawing.Color.Orange;
            this.radioButtonOrange3.Location = new System.Drawing.Point(146, 37);
            this.radioButtonOrange3.Name = "radioButtonOrange3";
            this.radioButtonOrange3.Size = new System.Drawing.Size(85, 17);
            this.radioButtonOrange3.TabIndex = 82;
            this.radioButtonOrange3.TabStop = true;
            this.radioButtonOrange3.Text = "Оранжевый";
            this.radioButtonOrange3.UseVisualStyleBackColor = true;
            this.numericUpDownTime3.Location = new System.Drawing.Point(60, 14);
            this.numericUpDownTime3.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTime3.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numericUpDownTime3.Name = "numericUpDownTime3";
            this.numericUpDownTime3.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownTime3.TabIndex = 75;
            this.numericUpDownTime3.TabStop = false;
            this.radioButtonGreen3.AutoSize = true;
            this.radioButtonGreen3.ForeColor = System.Drawing.Color.Green;
            this.radioButtonGreen3.Location = new System.Drawing.Point(75, 56);
            this.radioButtonGreen3.Name = "radioButtonGreen3";
            this.radioButtonGreen3.Size = new System.Drawing.Size(70, 17);
            this.radioButtonGreen3.TabIndex = 81;
            this.radioButtonGreen3.TabStop = true;
            this.radioButtonGreen3.Text = "Зеленый";
            this.radioButtonGreen3.UseVisualStyleBackColor = true;
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(4, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 74;
            this.label7.Text = "Время, с";
            this.radioButtonBlue3.AutoSize = true;
            this.radioButtonBlue3.ForeColor = System.Drawing.Color.Blue;
            this.radioButtonBlue3.Location = new System.Drawing.Point(75, 37);
            this.radioButtonBlue3.Name = "radioButtonBlue3";
            this.radioButtonBlue3.Size = new System.Drawing.Size(56, 17);
            this.radioButtonBlue3.TabIndex = 80;
            this.radioButtonBlue3.TabStop = true;
            this.radioButtonBlue3.Text = "Синий";
            this.radioButtonBlue3.UseVisualStyleBackColor = true;
            this.radioButtonBlack3.AutoSize = true;
            this.radioButtonBlack3.Location = new System.Drawing.Point(5, 37);
            this.radioButtonBlack3.Name = "radioButtonBlack3";
            this.radioButtonBlack3.Size = new System.Drawing.Size(65, 17);
            this.radioButtonBlack3.TabIndex = 78;
            this.radioButtonBlack3.TabStop = true;
            this.radioButtonBlack3.Text = "Черный";
            this.radioButtonBlack3.UseVisualStyleBackColor = true;
            this.radioButtonRed3.AutoSize = true;
            this.radioButtonRed3.ForeColor = System.Drawing.Color.Red;
            this.radioButtonRed3.Location = new System.Drawing.Point(5, 56);
            this.radioButtonRed3.Name = "radioButtonRed3";
            this.radioButtonRed3.Size = new System.Drawing.Size(70, 17);
            this.radioButtonRed3.TabIndex = 79;
            this.radioButtonRed3.TabStop = true;
            this.radioButtonRed3.Text = "Красный";
            this.radioButtonRed3.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.radioButtonBrown2);
            this.groupBox2.Controls.Add(this.checkBoxLC2);
            this.groupBox2.Controls.Add(this.radioButtonOrange2);
            this.groupBox2.Controls.Add(this.numericUpDownTime2);
            this.groupBox2.Controls.Add(this.radioButtonGreen2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.radioButtonBlue2);
            this.groupBox2.Controls.Add(this.radioButtonRed2);
            this.groupBox2.Controls.Add(this.radioButtonBlack2);
            this.groupBox2.Location = new System.Drawing.Point(299, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(235, 76);
            this.groupBox2.TabIndex = 125;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Линия 2";
            this.radioButtonBrown2.AutoSize = true;
            this.radioButtonBrown2.ForeColor = System.Drawing.Color.Brown;
            this.radioButtonBrown2.Location = new System.Drawing.Point(146, 56);
            this.radioButtonBrown2.Name = "radioButtonBrown2";
            this.radioButtonBrown2.Size = new System.Drawing.Size(87, 17);
            this.radioButtonBrown2.TabIndex = 79;
            this.radioButtonBrown2.TabStop = true;
            this.radioButtonBrown2.Text = "Коричневый";
            this.radioButtonBrown2.UseVisualStyleBackColor = true;
            this.checkBoxLC2.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxLC2.AutoSize = true;
            this.checkBoxLC2.Location = new System.Drawing.Point(137, 12);
            this.checkBoxLC2.Name = "checkBoxLC2";
            this.checkBoxLC2.Size = new System.Drawing.Size(33, 23);
            checkBoxLC2.TabIndex = 78;
            this.checkBoxLC2.Text = "ON";
            this.checkBoxLC2.UseVisualStyleBackColor = true;
            this.radioButtonOrange2.AutoSize = true;
            this.radioButtonOrange2.ForeColor = System.Drawing.Color.Orange;
            this.radioButtonOrange2.Location = new System.Drawing.Point(146, 37);
            this.radioButtonOrange2.Name = "radioButtonOrange2";
            this.radioButtonOrange2.Size = new System.Drawing.Size(85, 17);
            this.radioButtonOrange2.TabIndex = 78;
            this.radioButtonOrange2.TabStop = true;
            this.radioButtonOrange2.Text = "Оранжевый";
            this.radioButtonOrange2.UseVisualStyleBackColor = true;
            this.numericUpDownTime2.Location = new System.Drawing.Point(60, 14);
            this.numericUpDownTime2.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTime2.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numericUpDownTime2.Name = "numericUpDownTime2";
            this.numericUpDownTime2.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownTime2.TabIndex = 73;
            this.numericUpDownTime2.TabStop = false;
            this.radioButtonGreen2.AutoSize = true;
            this.radioButtonGreen2.ForeColor = System.Drawing.Color.Green;
            this.radioButtonGreen2.Location = new System.Drawing.Point(75, 56);
            this.radioButtonGreen2.Name = "radioButtonGreen2";
            this.radioButtonGreen2.Size = new System.Drawing.Size(70, 17);
            this.radioButtonGreen2.TabIndex = 77;
            this.radioButtonGreen2.TabStop = true;
            this.radioButtonGreen2.Text = "Зеленый";
            this.radioButtonGreen2.UseVisualStyleBackColor = true;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(4, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 72;
            this.label6.Text = "Время, с";
            this.radioButtonBlue2.AutoSize = true;
            this.radioButtonBlue2.ForeColor = System.Drawing.Color.Blue;
            this.radioButtonBlue2.Location = new System.Drawing.Point(75, 37);
            this.radioButtonBlue2.Name = "radioButtonBlue2";
            this.radioButtonBlue2.Size = new System.Drawing.Size(56, 17);
            this.radioButtonBlue2.TabIndex = 76;
            this.radioButtonBlue2.TabStop = true;
            this.radioButtonBlue2.Text = "Синий";
            this.radioButtonBlue2.UseVisualStyleBackColor = true;
            this.radioButtonRed2.AutoSize = true;
            this.radioButtonRed2.ForeColor = System.Drawing.Color.Red;
            this.radioButtonRed2.Location = new System.Drawing.Point(5, 56);
            this.radioButtonRed2.Name = "radioButtonRed2";
            this.radioButtonRed2.Size = new System.Drawing.Size(70, 17);
            this.radioButtonRed2.TabIndex = 75;
            this.radioButtonRed2.TabStop = true;
            this.radioButtonRed2.Text = "Красный";
            this.radioButtonRed2.UseVisualStyleBackColor = true;
            this.radioButtonBlack2.AutoSize = true;
            this.radioButtonBlack2.Location = new System.Drawing.Point(5, 37);
            this.radioButtonBlack2.Name = "radioButtonBlack2";
            this.radioButtonBlack2.Size = new System.Drawing.Size(65, 17);
            this.radioButtonBlack2.TabIndex = 74;
            this.radioButtonBlack2.TabStop = true;
            this.radioButtonBlack2.Text = "Черный";
            this.radioButtonBlack2.UseVisualStyleBackColor = true;
            this.groupBox5.Controls.Add(this.radioButtonBrown);
            this.groupBox5.Controls.Add(this.radioButtonOrange);
            this.groupBox5.Controls.Add(this.radioButtonGreen);
            this.groupBox5.Controls.Add(this.radioButtonBlue);
            this.groupBox5.Controls.Add(this.radioButtonRed);
            this.groupBox5.Controls.Add(this.radioButtonBlack);
            this.groupBox5.Controls.Add(this.numericUpDownTime);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(299, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(235, 76);
            this.groupBox5.TabIndex = 123;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Линия 1";
            this.radioButtonBrown.AutoSize = true;
            this.radioButtonBrown.ForeColor = System.Drawing.Color.Brown;
            this.radioButtonBrown.Location = new System.Drawing.Point(146, 56);
            this.radioButtonBrown.Name = "radioButtonBrown";
            this.radioButtonBrown.Size = new System.Drawing.Size(87, 17);
            this.radioButtonBrown.TabIndex = 73;
            this.radioButtonBrown.TabStop = true;
            this.radioButtonBrown.Text = "Коричневый";
            this.radioButtonBrown.UseVisualStyleBackColor = true;
            this.radioButtonOrange.AutoSize = true;
            this.radioButtonOrange.ForeColor = System.Drawing.Color.Orange;
            this.radioButtonOrange.Location = new System.Drawing.Point(146, 37);
            this.radioButtonOrange.Name = "radioButtonOrange";
            this.radioButtonOrange.Size = new System.Drawing.Size(85, 17);
            this.radioButtonOrange.TabIndex = 72;
            this.radioButtonOrange.TabStop = true;
            this.radioButtonOrange.Text = "Оранжевый";
            this.radioButtonOrange.UseVisualStyleBackColor = true;
            this.radioButtonGreen.AutoSize = true;
            this.radioButtonGreen.ForeColor = System.Drawing.Color.Green;
            this.radioButtonGreen.Location = new System.Drawing.Point(75, 56);
            this.radioButtonGreen.Name = "radioButtonGreen";
            this.radioButtonGreen.Size = new System.Drawing.Size(70, 17);
            this.radioButtonGreen.TabIndex = 71;
            this.radioButtonGreen.TabStop = true;
            this.radioButtonGreen.Text = "Зеленый";
            this.radioButtonGreen.UseVisualStyleBackColor = true;
            this.radioButtonBlue.AutoSize = true;
            this.radioButtonBlue.ForeColor = System.Drawing.Color.Blue;
            this.radioButtonBlue.Location = new System.Drawing.Point(75, 37);
            this.radioButtonBlue.Name = "radioButtonBlue";
            this.radioButtonBlue.Size = new System.Drawing.Size(56, 17);
            this.radioButtonBlue.TabIndex = 70;
            this.radioButtonBlue.TabStop = true;
            this.radioButtonBlue.Text = "Синий";
            this.radioButtonBlue.UseVisualStyleBackColor = true;
            this.radioButtonRed.AutoSize = true;
            this.radioButtonRed.ForeColor = System.Drawing.Color.Red;
            this.radioButtonRed.Location = new System.Drawing.Point(5, 56);
            this.radioButtonRed.Name = "radioButtonRed";
            this.radioButtonRed.Size = new System.Drawing.Size(70, 17);
            this.radioButtonRed.TabIndex = 69;
            this.radioButtonRed.TabStop = true;
            this.radioButtonRed.Text = "Красный";
            this.radioButtonRed.UseVisualStyleBackColor = true;
            this.radioButtonBlack.AutoSize = true;
            this.radioButtonBlack.Location = new System.Drawing.Point(5, 37);
            this.radioButtonBlack.Name = "radioButtonBlack";
            this.radioButtonBlack.Size = new System.Drawing.Size(65, 17);
            this.radioButtonBlack.TabIndex = 68;
            this.radioButtonBlack.TabStop = true;
            this.radioButtonBlack.Text = "Черный";
            this.radioButtonBlack.UseVisualStyleBackColor = true;
            this.numericUpDownTime.Location = new System.Drawing.Point(58, 14);
            this.numericUpDownTime.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTime.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numericUpDownTime.Name = "numericUpDownTime";
            this.numericUpDownTime.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownTime.TabIndex = 67;
            this.numericUpDownTime.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(2, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 66;
            this.label2.Text = "Время, с";
            this.groupBox6.Controls.Add(this.checkBoxZeroLine);
            this.groupBox6.Controls.Add(this.numericUpDownTimeRefresh);
            this.groupBox6.Controls.Add(this.numericUpDownTimeScroll);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Location = new System.Drawing.Point(299, 251);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(235, 80);
            this.groupBox6.TabIndex = 126;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Основное";
            this.checkBoxZeroLine.AutoSize = true;
            this.checkBoxZeroLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.checkBoxZeroLine.Location = new System.Drawing.Point(15, 15);
            this.checkBoxZeroLine.Name = "checkBoxZeroLine";
            this.checkBoxZeroLine.Size = new System.Drawing.Size(155, 17);
            this.checkBoxZeroLine.TabIndex = 75;
            this.checkBoxZeroLine.Text = "Включить нулевую линию";
            this.checkBoxZeroLine.UseVisualStyleBackColor = true;
            this.numericUpDownTimeRefresh.Location = new System.Drawing.Point(136, 33);
            this.numericUpDownTimeRefresh.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTimeRefresh.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTimeRefresh.Name = "numericUpDownTimeRefresh";
            this.numericUpDownTimeRefresh.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownTimeRefresh.TabIndex = 72;
            this.numericUpDownTimeRefresh.TabStop = false;
            this.numericUpDownTimeRefresh.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTimeScroll.Location = new System.Drawing.Point(137, 56);
            this.numericUpDownTimeScroll.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTimeScroll.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTimeScroll.Name = "numericUpDownTimeScroll";
            this.numericUpDownTimeScroll.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownTimeScroll.TabIndex = 74;
            this.numericUpDownTimeScroll.TabStop = false;
            this.numericUpDownTimeScroll.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 73;
            this.label5.Text = "Отображение, мин";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 13);
            this.label4.TabIndex = 71;
            this.label4.Text = "Время обновления, с";

            this.labelALM.AutoSize = true;
            this.labelALM.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.labelALM.ForeColor = System.Drawing.Color.Red;
            this.labelALM.Location = new System.Drawing.Point(6, 348);
            this.labelALM.Name = "labelALM";
            this.labelALM.Size = new System.Drawing.Size(167, 18);
            this.labelALM.TabIndex = 127;
            this.labelALM.Text = " *Только для ММВБ";
            this.checkBoxTopMost.AutoSize = true;
            this.checkBoxTopMost.Location = new System.Drawing.Point(380, 350);
            this.checkBoxTopMost.Name = "checkBoxTopMost";
            this.checkBoxTopMost.Size = new System.Drawing.Size(100, 17);
            this.checkBoxTopMost.Text = "Поверх окон";
            this.checkBoxTopMost.UseVisualStyleBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(533, 371);
            this.Controls.Add(this.checkBoxTopMost);
            this.ControlBox = false;
            this.Controls.Add(this.labelALM);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2VOLSVsets";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form2VOLSVsets_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPer1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeScroll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Form2VOLSVsets()
        {
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            // Every control field is null until this call, so no property below can be used before
            // the constructor finishes.
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the box text as it stands, possibly empty. No trimming or checking happens here,
        /// and text assigned from code is not limited by MaxLength, which only stops typing.
        /// </summary>
        public string ID1
        {
            get
            {
                return this.textBoxID1.Text;
            }
            set
            {
                this.textBoxID1.Text = value;
            }
        }

        /// <summary>
        /// Rows 2 to 10 follow the same pattern as ID1, each bound to its own text box with no link
        /// between rows.
        /// </summary>
        public string ID2
        {
            get
            {
                return this.textBoxID2.Text;
            }
            set
            {
                this.textBoxID2.Text = value;
            }
        }

        public string ID3
        {
            get
            {
                return this.textBoxID3.Text;
            }
            set
            {
                this.textBoxID3.Text = value;
            }
        }

        public string ID4
        {
            get
            {
                return this.textBoxID4.Text;
            }
            set
            {
                this.textBoxID4.Text = value;
            }
        }

        public string ID5
        {
            get
            {
                return this.textBoxID5.Text;
            }
            set
            {
                this.textBoxID5.Text = value;
            }
        }

        public string ID6
        {
            get
            {
                return this.textBoxID6.Text;
            }
            set
            {
                this.textBoxID6.Text = value;
            }
        }

        public string ID7
        {
            get
            {
                return this.textBoxID7.Text;
            }
            set
            {
                this.textBoxID7.Text = value;
            }
        }

        public string ID8
        {
            get
            {
                return this.textBoxID8.Text;
            }
            set
            {
                this.textBoxID8.Text = value;
            }
        }

        public string ID9
        {
            get
            {
                return this.textBoxID9.Text;
            }
            set
            {
                this.textBoxID9.Text = value;
            }
        }

        public string ID10
        {
            get
            {
                return this.textBoxID10.Text;
            }
            set
            {
                this.textBoxID10.Text = value;
            }
        }

        /// <summary>
        /// Setting true while the box is clear raises CheckedChanged, which re-enables the row.
        /// Setting false while it is already false raises nothing, which is why the Load handler
        /// also disables unchecked rows.
        /// </summary>
        public bool IdEnab1
        {
            get
            {
                return this.checkBoxEn1.Checked;
            }
            set
            {
                this.checkBoxEn1.Checked = value;
            }
        }

        /// <summary>
        /// IdEnab2 to IdEnab10 behave like IdEnab1, each tied to its own row's checkbox and
        /// handler.
        /// </summary>
        public bool IdEnab2
        {
            get
            {
                return this.checkBoxEn2.Checked;
            }
            set
            {
                this.checkBoxEn2.Checked = value;
            }
        }

        public bool IdEnab3
        {
            get
            {
                return this.checkBoxEn3.Checked;
            }
            set
            {
                this.checkBoxEn3.Checked = value;
            }
        }

        public bool IdEnab4
        {
            get
            {
                return this.checkBoxEn4.Checked;
            }
            set
            {
                this.checkBoxEn4.Checked = value;
            }
        }

        public bool IdEnab5
        {
            get
            {
                return this.checkBoxEn5.Checked;
            }
            set
            {
                this.checkBoxEn5.Checked = value;
            }
        }

        public bool IdEnab6
        {
            get
            {
                return this.checkBoxEn6.Checked;
            }
            set
            {
                this.checkBoxEn6.Checked = value;
            }
        }

        public bool IdEnab7
        {
            get
            {
                return this.checkBoxEn7.Checked;
            }
            set
            {
                this.checkBoxEn7.Checked = value;
            }
        }

        public bool IdEnab8
        {
            get
            {
                return this.checkBoxEn8.Checked;
            }
            set
            {
                this.checkBoxEn8.Checked = value;
            }
        }

        public bool IdEnab9
        {
            get
            {
                return this.checkBoxEn9.Checked;
            }
            set
            {
                this.checkBoxEn9.Checked = value;
            }
        }

        public bool IdEnab10
        {
            get
            {
                return this.checkBoxEn10.Checked;
            }
            set
            {
                this.checkBoxEn10.Checked = value;
            }
        }

        /// <summary>
        /// The getter casts the decimal to int; with DecimalPlaces at its default of 0, the value
        /// is already whole. The setter throws ArgumentOutOfRangeException outside 1 to 100, for
        /// example Percent1 = 0 or Percent1 = 150.
        /// </summary>
        public int Percent1
        {
            get
            {
                return (int)this.numericUpDownPer1.Value;
            }
            set
            {
                this.numericUpDownPer1.Value = (Decimal)value;
            }
        }

        /// <summary>
        /// Percent2 to Percent10 share Percent1's 1 to 100 range and throw the same way on
        /// out-of-range writes.
        /// </summary>
        public int Percent2
        {
            get
            {
                return (int)this.numericUpDownPer2.Value;
            }
            set
            {
                this.numericUpDownPer2.Value = (Decimal)value;
            }
        }

        public int Percent3
        {
            get
            {
                return (int)this.numericUpDownPer3.Value;
            }
            set
            {
                this.numericUpDownPer3.Value = (Decimal)value;
            }
        }

        public int Percent4
        {
            get
            {
                return (int)this.numericUpDownPer4.Value;
            }
            set
            {
                this.numericUpDownPer4.Value = (Decimal)value;
            }
        }

        public int Percent5
        {
            get
            {
                return (int)this.numericUpDownPer5.Value;
            }
            set
            {
                this.numericUpDownPer5.Value = (Decimal)value;
            }
        }

        public int Percent6
        {
            get
            {
                return (int)this.numericUpDownPer6.Value;
            }
            set
            {
                this.numericUpDownPer6.Value = (Decimal)value;
            }
        }

        public int Percent7
        {
            get
            {
                return (int)this.numericUpDownPer7.Value;
            }
            set
            {
                this.numericUpDownPer7.Value = (Decimal)value;
            }
        }

        public int Percent8
        {
            get
            {
                return (int)this.numericUpDownPer8.Value;
            }
            set
            {
                this.numericUpDownPer8.Value = (Decimal)value;
            }
        }

        public int Percent9
        {
            get
            {
                return (int)this.numericUpDownPer9.Value;
            }
            set
            {
                this.numericUpDownPer9.Value = (Decimal)value;
            }
        }

        public int Percent10
        {
            get
            {
                return (int)this.numericUpDownPer10.Value;
            }
            set
            {
                this.numericUpDownPer10.Value = (Decimal)value;
            }
        }

        public int NastTime
        {
            get
            {
                return (int)this.numericUpDownTime.Value;
            }
            set
            {
                this.numericUpDownTime.Value = (Decimal)value;
            }
        }

        public int NastTime2
        {
            get
            {
                return (int)this.numericUpDownTime2.Value;
            }
            set
            {
                this.numericUpDownTime2.Value = (Decimal)value;
            }
        }

        public int NastTime3
        {
            get
            {
                return (int)this.numericUpDownTime3.Value;
            }
            set
            {
                this.numericUpDownTime3.Value = (Decimal)value;
            }
        }

        /// <summary>
        /// Raw slider position from 0 to 50 with no scaling here; for example, 25 is the midpoint.
        /// Writing -1 or 51 throws an ArgumentException.
        /// </summary>
        public int NastOpacity
        {
            get
            {
                return this.trackBarOpac.Value;
            }
            set
            {
                this.trackBarOpac.Value = value;
            }
        }

        /// <summary>
        /// Range 1 to 100000000 seconds, so writing 0 throws. That minimum means a value read back
        /// is never 0.
        /// </summary>
        public int NastTimeRefresh
        {
            get
            {
                return (int)this.numericUpDownTimeRefresh.Value;
            }
            set
            {
                this.numericUpDownTimeRefresh.Value = (Decimal)value;
            }
        }

        /// <summary>
        /// Display span, labelled in minutes, with the same 1 to 100000000 range as
        /// NastTimeRefresh.
        /// </summary>
        public int NastTimeToScroll
        {
            get
            {
                return (int)this.numericUpDownTimeScroll.Value;
            }
            set
            {
                this.numericUpDownTimeScroll.Value = (Decimal)value;
            }
        }

        // The chart window stays on top of others.
        public bool SYS_FRM_TOPMOST
        {
            get { return this.checkBoxTopMost.Checked; }
            set { this.checkBoxTopMost.Checked = value; }
        }

        /// <summary>
        /// Mirrors the zero-line checkbox in the general group; nothing in this form reacts to it
        /// changing.
        /// </summary>
        public bool EnableZeroLine
        {
            get
            {
                return this.checkBoxZeroLine.Checked;
            }
            set
            {
                this.checkBoxZeroLine.Checked = value;
            }
        }

        public bool Enablelc2
        {
            get
            {
                return this.checkBoxLC2.Checked;
            }
            set
            {
                this.checkBoxLC2.Checked = value;
            }
        }

        public bool Enablelc3
        {
            get
            {
                return this.checkBoxLC3.Checked;
            }
            set
            {
                this.checkBoxLC3.Checked = value;
            }
        }

        public bool Col1_Black
        {
            get
            {
                return this.radioButtonBlack.Checked;
            }
            set
            {
                this.radioButtonBlack.Checked = value;
            }
        }

        public bool Col1_Red
        {
            get
            {
                return this.radioButtonRed.Checked;
            }
            set
            {
                this.radioButtonRed.Checked = value;
            }
        }

        public bool Col1_Blue
        {
            get
            {
                return this.radioButtonBlue.Checked;
            }
            set
            {
                this.radioButtonBlue.Checked = value;
            }
        }

        public bool Col1_Green
        {
            get
            {
                return this.radioButtonGreen.Checked;
            }
            set
            {
                this.radioButtonGreen.Checked = value;
            }
        }

        public bool Col1_Orange
        {
            get
            {
                return this.radioButtonOrange.Checked;
            }
            set
            {
                this.radioButtonOrange.Checked = value;
            }
        }

        public bool Col1_Brown
        {
            get
            {
                return this.radioButtonBrown.Checked;
            }
            set
            {
                this.radioButtonBrown.Checked = value;
            }
        }

        public bool Col2_Black
        {
            get
            {
                return this.radioButtonBlack2.Checked;
            }
            set
            {
                this.radioButtonBlack2.Checked = value;
            }
        }

        public bool Col2_Red
        {
            get
            {
                return this.radioButtonRed2.Checked;
            }
            set
            {
                this.radioButtonRed2.Checked = value;
            }
        }

        public bool Col2_Blue
        {
            get
            {
                return this.radioButtonBlue2.Checked;
            }
            set
            {
                this.radioButtonBlue2.Checked = value;
            }
        }

        public bool Col2_Green
        {
            get
            {
                return this.radioButtonGreen2.Checked;
            }
            set
            {
                this.radioButtonGreen2.Checked = value;
            }
        }

        public bool Col2_Orange
        {
            get
            {
                return this.radioButtonOrange2.Checked;
            }
            set
            {
                this.radioButtonOrange2.Checked = value;
            }
        }

        public bool Col2_Brown
        {
            get
            {
                return this.radioButtonBrown2.Checked;
            }
            set
            {
                this.radioButtonBrown2.Checked = value;
            }
        }

        public bool Col3_Black
        {
            get
            {
                return this.radioButtonBlack3.Checked;
            }
            set
            {
                this.radioButtonBlack3.Checked = value;
            }
        }

        public bool Col3_Red
        {
            get
            {
                return this.radioButtonRed3.Checked;
            }
            set
            {
                this.radioButtonRed3.Checked = value;
            }
        }

        public bool Col3_Blue
        {
            get
            {
                return this.radioButtonBlue3.Checked;
            }
            set
            {
                this.radioButtonBlue3.Checked = value;
            }
        }

        public bool Col3_Green
        {
            get
            {
                return this.radioButtonGreen3.Checked;
            }
            set
            {
                this.radioButtonGreen3.Checked = value;
            }
        }

        public bool Col3_Orange
        {
            get
            {
                return this.radioButtonOrange3.Checked;
            }
            set
            {
                this.radioButtonOrange3.Checked = value;
            }
        }

        /// <summary>
        /// Brown is the last of the six options; like the others, reading it tells only whether
        /// this one button is checked.
        /// </summary>
        public bool Col3_Brown
        {
            get
            {
                return this.radioButtonBrown3.Checked;
            }
            set
            {
                this.radioButtonBrown3.Checked = value;
            }
        }

        /// <summary>
        /// Makes the row's ID box and percent spinner match the checkbox. Their values are kept
        /// while disabled, and the ID1 and Percent1 properties still read and write them.
        /// </summary>
        private void checkBoxEn1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab1)
            {
                this.textBoxID1.Enabled = false;
                this.numericUpDownPer1.Enabled = false;
            }
            else
            {
                this.textBoxID1.Enabled = true;
                this.numericUpDownPer1.Enabled = true;
            }
        }

        /// <summary>
        /// Row 2 equivalent of the row 1 handler, touching only textBoxID2 and numericUpDownPer2.
        /// </summary>
        private void checkBoxEn2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab2)
            {
                this.textBoxID2.Enabled = false;
                this.numericUpDownPer2.Enabled = false;
            }
            else
            {
                this.textBoxID2.Enabled = true;
                this.numericUpDownPer2.Enabled = true;
            }
        }

        private void checkBoxEn3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab3)
            {
                this.textBoxID3.Enabled = false;
                this.numericUpDownPer3.Enabled = false;
            }
            else
            {
                this.textBoxID3.Enabled = true;
                this.numericUpDownPer3.Enabled = true;
            }
        }

        private void checkBoxEn4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab4)
            {
                this.textBoxID4.Enabled = false;
                this.numericUpDownPer4.Enabled = false;
            }
            else
            {
                this.textBoxID4.Enabled = true;
                this.numericUpDownPer4.Enabled = true;
            }
        }

        private void checkBoxEn5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab5)
            {
                this.textBoxID5.Enabled = false;
                this.numericUpDownPer5.Enabled = false;
            }
            else
            {
                this.textBoxID5.Enabled = true;
                this.numericUpDownPer5.Enabled = true;
            }
        }

        private void checkBoxEn6_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab6)
            {
                this.textBoxID6.Enabled = false;
                this.numericUpDownPer6.Enabled = false;
            }
            else
            {
                this.textBoxID6.Enabled = true;
                this.numericUpDownPer6.Enabled = true;
            }
        }

        private void checkBoxEn7_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab7)
            {
                this.textBoxID7.Enabled = false;
                this.numericUpDownPer7.Enabled = false;
            }
            else
            {
                this.textBoxID7.Enabled = true;
                this.numericUpDownPer7.Enabled = true;
            }
        }

        private void checkBoxEn8_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab8)
            {
                this.textBoxID8.Enabled = false;
                this.numericUpDownPer8.Enabled = false;
            }
            else
            {
                this.textBoxID8.Enabled = true;
                this.numericUpDownPer8.Enabled = true;
            }
        }

        private void checkBoxEn9_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab9)
            {
                this.textBoxID9.Enabled = false;
                this.numericUpDownPer9.Enabled = false;
            }
            else
            {
                this.textBoxID9.Enabled = true;
                this.numericUpDownPer9.Enabled = true;
            }
        }

        /// <summary>
        /// Row 10 equivalent, touching only textBoxID10 and numericUpDownPer10.
        /// </summary>
        private void checkBoxEn10_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.IdEnab10)
            {
                this.textBoxID10.Enabled = false;
                this.numericUpDownPer10.Enabled = false;
            }
            else
            {
                this.textBoxID10.Enabled = true;
                this.numericUpDownPer10.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when the form is first shown, after any property writes made before showing, and it
        /// only disables; rows whose box is checked keep their default enabled state. For example,
        /// if IdEnab3 was never set, checkBoxEn3 is false and no CheckedChanged ever fired, so this
        /// is what greys out row 3.
        /// </summary>
        private void Form2VOLSVsets_Load(object sender, EventArgs e)
        {
            if (!this.checkBoxEn1.Checked)
            {
                this.textBoxID1.Enabled = false;
                this.numericUpDownPer1.Enabled = false;
            }
            if (!this.checkBoxEn2.Checked)
            {
                this.textBoxID2.Enabled = false;
                this.numericUpDownPer2.Enabled = false;
            }
            if (!this.checkBoxEn3.Checked)
            {
                this.textBoxID3.Enabled = false;
                this.numericUpDownPer3.Enabled = false;
            }
            if (!this.checkBoxEn4.Checked)
            {
                this.textBoxID4.Enabled = false;
                this.numericUpDownPer4.Enabled = false;
            }
            if (!this.checkBoxEn5.Checked)
            {
                this.textBoxID5.Enabled = false;
                this.numericUpDownPer5.Enabled = false;
            }
            if (!this.checkBoxEn6.Checked)
            {
                this.textBoxID6.Enabled = false;
                this.numericUpDownPer6.Enabled = false;
            }
            if (!this.checkBoxEn7.Checked)
            {
                this.textBoxID7.Enabled = false;
                this.numericUpDownPer7.Enabled = false;
            }
            if (!this.checkBoxEn8.Checked)
            {
                this.textBoxID8.Enabled = false;
                this.numericUpDownPer8.Enabled = false;
            }
            if (!this.checkBoxEn9.Checked)
            {
                this.textBoxID9.Enabled = false;
                this.numericUpDownPer9.Enabled = false;
            }
            // The last row checked. Rows 1 to 10 are handled independently, so any mix of enabled
            // and disabled rows is possible.
            if (!this.checkBoxEn10.Checked)
            {
                this.textBoxID10.Enabled = false;
                this.numericUpDownPer10.Enabled = false;
            }
        }
    }
}
