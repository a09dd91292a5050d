namespace EvnoLix
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class FormVol25SDset : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox5;
		/// <summary>
		/// The designer upper-cases typed input and caps it at 12 characters.
		/// </summary>
		public TextBox textBoxID;
		private Label label8;
		private CheckBox checkBoxZeroLine;
		/// <summary>
		/// Refresh (seconds) and display (minutes) both run from 1 to 100000000 and start at 1.
		/// </summary>
		public NumericUpDown numericUpDownTimeRefresh;
		public NumericUpDown numericUpDownTimeScroll;
		private Label label5;
		private Label label4;
		private GroupBox groupBox4;
		private RadioButton radioButtonBrown3;
		private CheckBox checkBoxLC3;
		private RadioButton radioButtonOrange3;
		/// <summary>
		/// The last int in a decimal's array holds its flags, and -2147483648 sets the sign bit, so
		/// every line time runs from -100000000 to 100000000 and starts at 0.
		/// </summary>
		public NumericUpDown numericUpDownTime3;
		private RadioButton radioButtonGreen3;
		private Label label7;
		private RadioButton radioButtonBlue3;
		private RadioButton radioButtonBlack3;
		private RadioButton radioButtonRed3;
		private GroupBox groupBox3;
		private RadioButton radioButtonBrown2;
		private CheckBox checkBoxLC2;
		private RadioButton radioButtonOrange2;
		public NumericUpDown numericUpDownTime2;
		private RadioButton radioButtonGreen2;
		private Label label6;
		private RadioButton radioButtonBlue2;
		private RadioButton radioButtonRed2;
		private RadioButton radioButtonBlack2;
		private GroupBox groupBox2;
		private RadioButton radioButtonBrown;
		private RadioButton radioButtonOrange;
		private RadioButton radioButtonGreen;
		private RadioButton radioButtonBlue;
		private RadioButton radioButtonRed;
		private RadioButton radioButtonBlack;
		public NumericUpDown numericUpDownTime;
		private Label label2;
		private Button buttonCancel;
		private Button buttonOk;
		private GroupBox groupBox1;
		private Label label3;
		private Label label1;
		/// <summary>
		/// Its range is 0 to 50, since TrackBar's default Minimum is 0 and Maximum is set to 50,
		/// and it starts at 1.
		/// </summary>
		private TrackBar trackBarOpac;
		private CheckBox checkBoxViewAll1;
		private GroupBox groupBox6;
		private CheckBox checkBoxOtsBigEnabled;
		/// <summary>
		/// Its Maximum is lo + mid·2^32 = 3567587328 + 232·4294967296 = 1000000000000, with lo read
		/// as unsigned. That is above int range, which is why NastOtsekatBig is a long.
		/// </summary>
		public NumericUpDown numericUpDownOtsekatBig;
		private Label label9;
		public NumericUpDown numericUpDownOtsekat;
		private Label label10;
		private GroupBox groupBox7;
		/// <summary>
		/// Both buttons share groupBox7, so checking one unchecks the other.
		/// </summary>
		private RadioButton radioButtonFilterRub;
		private RadioButton radioButtonFilterLot;

		/// <summary>
		/// This releases the components container, if one exists, before the base form disposes its
		/// controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// SuspendLayout and BeginInit wrap the setup, so Minimum, Maximum and Value can be
		/// assigned in any order without early range checks or layout passes. Radio buttons exclude
		/// each other only within their own group box, so each line keeps its own colour choice.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.textBoxID = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.checkBoxZeroLine = new System.Windows.Forms.CheckBox();
			this.numericUpDownTimeRefresh = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownTimeScroll = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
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
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButtonBrown2 = new System.Windows.Forms.RadioButton();
			this.checkBoxLC2 = new System.Windows.Forms.CheckBox();
			this.radioButtonOrange2 = new System.Windows.Forms.RadioButton();
			this.numericUpDownTime2 = new System.Windows.Forms.NumericUpDown();
			this.radioButtonGreen2 = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.radioButtonBlue2 = new System.Windows.Forms.RadioButton();
			this.radioButtonRed2 = new System.Windows.Forms.RadioButton();
			this.radioButtonBlack2 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxViewAll1 = new System.Windows.Forms.CheckBox();
			this.radioButtonBrown = new System.Windows.Forms.RadioButton();
			this.radioButtonOrange = new System.Windows.Forms.RadioButton();
			this.radioButtonGreen = new System.Windows.Forms.RadioButton();
			this.radioButtonBlue = new System.Windows.Forms.RadioButton();
			this.radioButtonRed = new System.Windows.Forms.RadioButton();
			this.radioButtonBlack = new System.Windows.Forms.RadioButton();
			this.numericUpDownTime = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.trackBarOpac = new System.Windows.Forms.TrackBar();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.checkBoxOtsBigEnabled = new System.Windows.Forms.CheckBox();
			this.numericUpDownOtsekatBig = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDownOtsekat = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioButtonFilterRub = new System.Windows.Forms.RadioButton();
			this.radioButtonFilterLot = new System.Windows.Forms.RadioButton();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeRefresh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeScroll)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime3)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtsekatBig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtsekat)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.textBoxID);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.checkBoxZeroLine);
			this.groupBox5.Controls.Add(this.numericUpDownTimeRefresh);
			this.groupBox5.Controls.Add(this.numericUpDownTimeScroll);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Location = new System.Drawing.Point(5, 5);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(476, 68);
			this.groupBox5.TabIndex = 85;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Основное";
			// 
			// textBoxID
			// 
			this.textBoxID.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.textBoxID.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxID.Location = new System.Drawing.Point(77, 15);
			this.textBoxID.MaxLength = 12;
			this.textBoxID.Name = "textBoxID";
			this.textBoxID.Size = new System.Drawing.Size(106, 20);
			this.textBoxID.TabIndex = 64;
			this.textBoxID.TabStop = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(55, 18);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(18, 13);
			this.label8.TabIndex = 65;
			this.label8.Text = "ID";
			// 
			// checkBoxZeroLine
			// 
			this.checkBoxZeroLine.AutoSize = true;
			this.checkBoxZeroLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.checkBoxZeroLine.Location = new System.Drawing.Point(56, 43);
			this.checkBoxZeroLine.Name = "checkBoxZeroLine";
			this.checkBoxZeroLine.Size = new System.Drawing.Size(155, 17);
			this.checkBoxZeroLine.TabIndex = 75;
			this.checkBoxZeroLine.Text = "Включить нулевую линию";
			this.checkBoxZeroLine.UseVisualStyleBackColor = true;
			// 
			// numericUpDownTimeRefresh
			// 
			this.numericUpDownTimeRefresh.Location = new System.Drawing.Point(339, 15);
			this.numericUpDownTimeRefresh.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.numericUpDownTimeRefresh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTimeRefresh.Name = "numericUpDownTimeRefresh";
			this.numericUpDownTimeRefresh.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownTimeRefresh.TabIndex = 72;
			this.numericUpDownTimeRefresh.TabStop = false;
			this.numericUpDownTimeRefresh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericUpDownTimeScroll
			// 
			this.numericUpDownTimeScroll.Location = new System.Drawing.Point(339, 42);
			this.numericUpDownTimeScroll.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.numericUpDownTimeScroll.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTimeScroll.Name = "numericUpDownTimeScroll";
			this.numericUpDownTimeScroll.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownTimeScroll.TabIndex = 74;
			this.numericUpDownTimeScroll.TabStop = false;
			this.numericUpDownTimeScroll.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(229, 44);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(102, 13);
			this.label5.TabIndex = 73;
			this.label5.Text = "Отображение, мин";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(218, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(115, 13);
			this.label4.TabIndex = 71;
			this.label4.Text = "Время обновления, с";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButtonBrown3);
			this.groupBox4.Controls.Add(this.checkBoxLC3);
			this.groupBox4.Controls.Add(this.radioButtonOrange3);
			this.groupBox4.Controls.Add(this.numericUpDownTime3);
			this.groupBox4.Controls.Add(this.radioButtonGreen3);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.radioButtonBlue3);
			this.groupBox4.Controls.Add(this.radioButtonBlack3);
			this.groupBox4.Controls.Add(this.radioButtonRed3);
			this.groupBox4.Location = new System.Drawing.Point(5, 152);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(235, 76);
			this.groupBox4.TabIndex = 83;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Линия 3";
			// 
			// radioButtonBrown3
			// 
			this.radioButtonBrown3.AutoSize = true;
			this.radioButtonBrown3.ForeColor = System.Drawing.Color.Brown;
			this.radioButtonBrown3.Location = new System.Drawing.Point(146, 56);
			this.radioButtonBrown3.Name = "radioButtonBrown3";
			this.radioButtonBrown3.Size = new System.Drawing.Size(87, 17);
			this.radioButtonBrown3.TabIndex = 83;
			this.radioButtonBrown3.TabStop = true;
			this.radioButtonBrown3.Text = "Коричневый";
			this.radioButtonBrown3.UseVisualStyleBackColor = true;
			// 
			// checkBoxLC3
			// 
			this.checkBoxLC3.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxLC3.AutoSize = true;
			this.checkBoxLC3.Location = new System.Drawing.Point(137, 11);
			this.checkBoxLC3.Name = "checkBoxLC3";
			this.checkBoxLC3.Size = new System.Drawing.Size(33, 23);
			this.checkBoxLC3.TabIndex = 79;
			this.checkBoxLC3.Text = "ON";
			this.checkBoxLC3.UseVisualStyleBackColor = true;
			// 
			// radioButtonOrange3
			// 
			this.radioButtonOrange3.AutoSize = true;
			this.radioButtonOrange3.ForeColor = System.Drawing.Color.Orange;
			this.radioButtonOrange3.Location = new System.Drawing.Point(146, 37);
			this.radioButtonOrange3.Name = "radioButtonOrange3";
			this.radioButtonOrange3.Size = new System.Drawing.Size(85, 17);
			this.radioButtonOrange3.TabIndex = 82;
			this.radioButtonOrange3.TabStop = true;
			this.radioButtonOrange3.Text = "Оранжевый";
			this.radioButtonOrange3.UseVisualStyleBackColor = true;
			// 
			// numericUpDownTime3
			// 
			this.numericUpDownTime3.Location = new System.Drawing.Point(60, 14);
			this.numericUpDownTime3.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.numericUpDownTime3.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
			this.numericUpDownTime3.Name = "numericUpDownTime3";
			this.numericUpDownTime3.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownTime3.TabIndex = 75;
			this.numericUpDownTime3.TabStop = false;
			// 
			// radioButtonGreen3
			// 
			this.radioButtonGreen3.AutoSize = true;
			this.radioButtonGreen3.ForeColor = System.Drawing.Color.Green;
			this.radioButtonGreen3.Location = new System.Drawing.Point(75, 56);
			this.radioButtonGreen3.Name = "radioButtonGreen3";
			this.radioButtonGreen3.Size = new System.Drawing.Size(70, 17);
			this.radioButtonGreen3.TabIndex = 81;
			this.radioButtonGreen3.TabStop = true;
			this.radioButtonGreen3.Text = "Зеленый";
			this.radioButtonGreen3.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label7.Location = new System.Drawing.Point(4, 16);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 74;
			this.label7.Text = "Время, с";
			// 
			// radioButtonBlue3
			// 
			this.radioButtonBlue3.AutoSize = true;
			this.radioButtonBlue3.ForeColor = System.Drawing.Color.Blue;
			this.radioButtonBlue3.Location = new System.Drawing.Point(75, 37);
			this.radioButtonBlue3.Name = "radioButtonBlue3";
			this.radioButtonBlue3.Size = new System.Drawing.Size(56, 17);
			this.radioButtonBlue3.TabIndex = 80;
			this.radioButtonBlue3.TabStop = true;
			this.radioButtonBlue3.Text = "Синий";
			this.radioButtonBlue3.UseVisualStyleBackColor = true;
			// 
			// radioButtonBlack3
			// 
			this.radioButtonBlack3.AutoSize = true;
			this.radioButtonBlack3.Location = new System.Drawing.Point(5, 37);
			this.radioButtonBlack3.Name = "radioButtonBlack3";
			this.radioButtonBlack3.Size = new System.Drawing.Size(65, 17);
			this.radioButtonBlack3.TabIndex = 78;
			this.radioButtonBlack3.TabStop = true;
			this.radioButtonBlack3.Text = "Черный";
			this.radioButtonBlack3.UseVisualStyleBackColor = true;
			// 
			// radioButtonRed3
			// 
			this.radioButtonRed3.AutoSize = true;
			this.radioButtonRed3.ForeColor = System.Drawing.Color.Red;
			this.radioButtonRed3.Location = new System.Drawing.Point(5, 56);
			this.radioButtonRed3.Name = "radioButtonRed3";
			this.radioButtonRed3.Size = new System.Drawing.Size(70, 17);
			this.radioButtonRed3.TabIndex = 79;
			this.radioButtonRed3.TabStop = true;
			this.radioButtonRed3.Text = "Красный";
			this.radioButtonRed3.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButtonBrown2);
			this.groupBox3.Controls.Add(this.checkBoxLC2);
			this.groupBox3.Controls.Add(this.radioButtonOrange2);
			this.groupBox3.Controls.Add(this.numericUpDownTime2);
			this.groupBox3.Controls.Add(this.radioButtonGreen2);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.radioButtonBlue2);
			this.groupBox3.Controls.Add(this.radioButtonRed2);
			this.groupBox3.Controls.Add(this.radioButtonBlack2);
			this.groupBox3.Location = new System.Drawing.Point(246, 73);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(235, 76);
			this.groupBox3.TabIndex = 84;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Линия 2";
			// 
			// radioButtonBrown2
			// 
			this.radioButtonBrown2.AutoSize = true;
			this.radioButtonBrown2.ForeColor = System.Drawing.Color.Brown;
			this.radioButtonBrown2.Location = new System.Drawing.Point(146, 56);
			this.radioButtonBrown2.Name = "radioButtonBrown2";
			this.radioButtonBrown2.Size = new System.Drawing.Size(87, 17);
			this.radioButtonBrown2.TabIndex = 79;
			this.radioButtonBrown2.TabStop = true;
			this.radioButtonBrown2.Text = "Коричневый";
			this.radioButtonBrown2.UseVisualStyleBackColor = true;
			// 
			// checkBoxLC2
			// 
			this.checkBoxLC2.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxLC2.AutoSize = true;
			this.checkBoxLC2.Location = new System.Drawing.Point(137, 12);
			this.checkBoxLC2.Name = "checkBoxLC2";
			this.checkBoxLC2.Size = new System.Drawing.Size(33, 23);
			this.checkBoxLC2.TabIndex = 78;
			this.checkBoxLC2.Text = "ON";
			this.checkBoxLC2.UseVisualStyleBackColor = true;
			// 
			// radioButtonOrange2
			// 
			this.radioButtonOrange2.AutoSize = true;
			this.radioButtonOrange2.ForeColor = System.Drawing.Color.Orange;
			this.radioButtonOrange2.Location = new System.Drawing.Point(146, 37);
			this.radioButtonOrange2.Name = "radioButtonOrange2";
			this.radioButtonOrange2.Size = new System.Drawing.Size(85, 17);
			this.radioButtonOrange2.TabIndex = 78;
			this.radioButtonOrange2.TabStop = true;
			this.radioButtonOrange2.Text = "Оранжевый";
			this.radioButtonOrange2.UseVisualStyleBackColor = true;
			// 
			// numericUpDownTime2
			// 
			this.numericUpDownTime2.Location = new System.Drawing.Point(60, 14);
			this.numericUpDownTime2.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.numericUpDownTime2.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
			this.numericUpDownTime2.Name = "numericUpDownTime2";
			this.numericUpDownTime2.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownTime2.TabIndex = 73;
			this.numericUpDownTime2.TabStop = false;
			// 
			// radioButtonGreen2
			// 
			this.radioButtonGreen2.AutoSize = true;
			this.radioButtonGreen2.ForeColor = System.Drawing.Color.Green;
			this.radioButtonGreen2.Location = new System.Drawing.Point(75, 56);
			this.radioButtonGreen2.Name = "radioButtonGreen2";
			this.radioButtonGreen2.Size = new System.Drawing.Size(70, 17);
			this.radioButtonGreen2.TabIndex = 77;
			this.radioButtonGreen2.TabStop = true;
			this.radioButtonGreen2.Text = "Зеленый";
			this.radioButtonGreen2.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(4, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 13);
			this.label6.TabIndex = 72;
			this.label6.Text = "Время, с";
			// 
			// radioButtonBlue2
			// 
			this.radioButtonBlue2.AutoSize = true;
			this.radioButtonBlue2.ForeColor = System.Drawing.Color.Blue;
			this.radioButtonBlue2.Location = new System.Drawing.Point(75, 37);
			this.radioButtonBlue2.Name = "radioButtonBlue2";
			this.radioButtonBlue2.Size = new System.Drawing.Size(56, 17);
			this.radioButtonBlue2.TabIndex = 76;
			this.radioButtonBlue2.TabStop = true;
			this.radioButtonBlue2.Text = "Синий";
			this.radioButtonBlue2.UseVisualStyleBackColor = true;
			// 
			// radioButtonRed2
			// 
			this.radioButtonRed2.AutoSize = true;
			this.radioButtonRed2.ForeColor = System.Drawing.Color.Red;
			this.radioButtonRed2.Location = new System.Drawing.Point(5, 56);
			this.radioButtonRed2.Name = "radioButtonRed2";
			this.radioButtonRed2.Size = new System.Drawing.Size(70, 17);
			this.radioButtonRed2.TabIndex = 75;
			this.radioButtonRed2.TabStop = true;
			this.radioButtonRed2.Text = "Красный";
			this.radioButtonRed2.UseVisualStyleBackColor = true;
			// 
			// radioButtonBlack2
			// 
			this.radioButtonBlack2.AutoSize = true;
			this.radioButtonBlack2.Location = new System.Drawing.Point(5, 37);
			this.radioButtonBlack2.Name = "radioButtonBlack2";
			this.radioButtonBlack2.Size = new System.Drawing.Size(65, 17);
			this.radioButtonBlack2.TabIndex = 74;
			this.radioButtonBlack2.TabStop = true;
			this.radioButtonBlack2.Text = "Черный";
			this.radioButtonBlack2.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxViewAll1);
			this.groupBox2.Controls.Add(this.radioButtonBrown);
			this.groupBox2.Controls.Add(this.radioButtonOrange);
			this.groupBox2.Controls.Add(this.radioButtonGreen);
			this.groupBox2.Controls.Add(this.radioButtonBlue);
			this.groupBox2.Controls.Add(this.radioButtonRed);
			this.groupBox2.Controls.Add(this.radioButtonBlack);
			this.groupBox2.Controls.Add(this.numericUpDownTime);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(5, 73);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(235, 76);
			this.groupBox2.TabIndex = 82;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Линия 1";
			// 
			// checkBoxViewAll1
			// 
			this.checkBoxViewAll1.AutoSize = true;
			this.checkBoxViewAll1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.checkBoxViewAll1.Location = new System.Drawing.Point(146, 15);
			this.checkBoxViewAll1.Name = "checkBoxViewAll1";
			this.checkBoxViewAll1.Size = new System.Drawing.Size(45, 17);
			this.checkBoxViewAll1.TabIndex = 76;
			this.checkBoxViewAll1.Text = "Все";
			this.checkBoxViewAll1.UseVisualStyleBackColor = true;
			// 
			// radioButtonBrown
			// 
			this.radioButtonBrown.AutoSize = true;
			this.radioButtonBrown.ForeColor = System.Drawing.Color.Brown;
			this.radioButtonBrown.Location = new System.Drawing.Point(146, 56);
			this.radioButtonBrown.Name = "radioButtonBrown";
			this.radioButtonBrown.Size = new System.Drawing.Size(87, 17);
			this.radioButtonBrown.TabIndex = 73;
			this.radioButtonBrown.TabStop = true;
			this.radioButtonBrown.Text = "Коричневый";
			this.radioButtonBrown.UseVisualStyleBackColor = true;
			// 
			// radioButtonOrange
			// 
			this.radioButtonOrange.AutoSize = true;
			this.radioButtonOrange.ForeColor = System.Drawing.Color.Orange;
			this.radioButtonOrange.Location = new System.Drawing.Point(146, 37);
			this.radioButtonOrange.Name = "radioButtonOrange";
			this.radioButtonOrange.Size = new System.Drawing.Size(85, 17);
			this.radioButtonOrange.TabIndex = 72;
			this.radioButtonOrange.TabStop = true;
			this.radioButtonOrange.Text = "Оранжевый";
			this.radioButtonOrange.UseVisualStyleBackColor = true;
			// 
			// radioButtonGreen
			// 
			this.radioButtonGreen.AutoSize = true;
			this.radioButtonGreen.ForeColor = System.Drawing.Color.Green;
			this.radioButtonGreen.Location = new System.Drawing.Point(75, 56);
			this.radioButtonGreen.Name = "radioButtonGreen";
			this.radioButtonGreen.Size = new System.Drawing.Size(70, 17);
			this.radioButtonGreen.TabIndex = 71;
			this.radioButtonGreen.TabStop = true;
			this.radioButtonGreen.Text = "Зеленый";
			this.radioButtonGreen.UseVisualStyleBackColor = true;
			// 
			// radioButtonBlue
			// 
			this.radioButtonBlue.AutoSize = true;
			this.radioButtonBlue.ForeColor = System.Drawing.Color.Blue;
			this.radioButtonBlue.Location = new System.Drawing.Point(75, 37);
			this.radioButtonBlue.Name = "radioButtonBlue";
			this.radioButtonBlue.Size = new System.Drawing.Size(56, 17);
			this.radioButtonBlue.TabIndex = 70;
			this.radioButtonBlue.TabStop = true;
			this.radioButtonBlue.Text = "Синий";
			this.radioButtonBlue.UseVisualStyleBackColor = true;
			// 
			// radioButtonRed
			// 
			this.radioButtonRed.AutoSize = true;
			this.radioButtonRed.ForeColor = System.Drawing.Color.Red;
			this.radioButtonRed.Location = new System.Drawing.Point(5, 56);
			this.radioButtonRed.Name = "radioButtonRed";
			this.radioButtonRed.Size = new System.Drawing.Size(70, 17);
			this.radioButtonRed.TabIndex = 69;
			this.radioButtonRed.TabStop = true;
			this.radioButtonRed.Text = "Красный";
			this.radioButtonRed.UseVisualStyleBackColor = true;
			// 
			// radioButtonBlack
			// 
			this.radioButtonBlack.AutoSize = true;
			this.radioButtonBlack.Location = new System.Drawing.Point(5, 37);
			this.radioButtonBlack.Name = "radioButtonBlack";
			this.radioButtonBlack.Size = new System.Drawing.Size(65, 17);
			this.radioButtonBlack.TabIndex = 68;
			this.radioButtonBlack.TabStop = true;
			this.radioButtonBlack.Text = "Черный";
			this.radioButtonBlack.UseVisualStyleBackColor = true;
			// 
			// numericUpDownTime
			// 
			this.numericUpDownTime.Location = new System.Drawing.Point(58, 14);
			this.numericUpDownTime.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.numericUpDownTime.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
			this.numericUpDownTime.Name = "numericUpDownTime";
			this.numericUpDownTime.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownTime.TabIndex = 67;
			this.numericUpDownTime.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(2, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 66;
			this.label2.Text = "Время, с";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(246, 309);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 81;
			this.buttonCancel.Text = "Отмена";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(165, 309);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 80;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.trackBarOpac);
			this.groupBox1.Location = new System.Drawing.Point(246, 152);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(235, 76);
			this.groupBox1.TabIndex = 79;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Прозрачность";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(203, 51);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 13);
			this.label3.TabIndex = 65;
			this.label3.Text = "Max";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(2, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(24, 13);
			this.label1.TabIndex = 64;
			this.label1.Text = "Min";
			// 
			// trackBarOpac
			// 
			this.trackBarOpac.Location = new System.Drawing.Point(3, 20);
			this.trackBarOpac.Maximum = 50;
			this.trackBarOpac.Name = "trackBarOpac";
			this.trackBarOpac.Size = new System.Drawing.Size(226, 45);
			this.trackBarOpac.TabIndex = 62;
			this.trackBarOpac.Value = 1;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.checkBoxOtsBigEnabled);
			this.groupBox6.Controls.Add(this.numericUpDownOtsekatBig);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.numericUpDownOtsekat);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Location = new System.Drawing.Point(174, 231);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(256, 72);
			this.groupBox6.TabIndex = 86;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Фильтр объем сделки";
			// 
			// checkBoxOtsBigEnabled
			// 
			this.checkBoxOtsBigEnabled.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxOtsBigEnabled.AutoSize = true;
			this.checkBoxOtsBigEnabled.Location = new System.Drawing.Point(219, 43);
			this.checkBoxOtsBigEnabled.Name = "checkBoxOtsBigEnabled";
			this.checkBoxOtsBigEnabled.Size = new System.Drawing.Size(33, 23);
			this.checkBoxOtsBigEnabled.TabIndex = 71;
			this.checkBoxOtsBigEnabled.Text = "ON";
			this.checkBoxOtsBigEnabled.UseVisualStyleBackColor = true;
			// 
			// numericUpDownOtsekatBig
			// 
			this.numericUpDownOtsekatBig.Location = new System.Drawing.Point(68, 44);
			this.numericUpDownOtsekatBig.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
			this.numericUpDownOtsekatBig.Name = "numericUpDownOtsekatBig";
			this.numericUpDownOtsekatBig.Size = new System.Drawing.Size(145, 20);
			this.numericUpDownOtsekatBig.TabIndex = 67;
			this.numericUpDownOtsekatBig.TabStop = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(9, 46);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 13);
			this.label9.TabIndex = 66;
			this.label9.Text = "Меньше";
			// 
			// numericUpDownOtsekat
			// 
			this.numericUpDownOtsekat.Location = new System.Drawing.Point(68, 18);
			this.numericUpDownOtsekat.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.numericUpDownOtsekat.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
			this.numericUpDownOtsekat.Name = "numericUpDownOtsekat";
			this.numericUpDownOtsekat.Size = new System.Drawing.Size(145, 20);
			this.numericUpDownOtsekat.TabIndex = 65;
			this.numericUpDownOtsekat.TabStop = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(9, 20);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(46, 13);
			this.label10.TabIndex = 64;
			this.label10.Text = "Больше";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.radioButtonFilterRub);
			this.groupBox7.Controls.Add(this.radioButtonFilterLot);
			this.groupBox7.Location = new System.Drawing.Point(57, 231);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(110, 72);
			this.groupBox7.TabIndex = 87;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Фильтр объем";
			// 
			// radioButtonFilterRub
			// 
			this.radioButtonFilterRub.AutoSize = true;
			this.radioButtonFilterRub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radioButtonFilterRub.Location = new System.Drawing.Point(15, 21);
			this.radioButtonFilterRub.Name = "radioButtonFilterRub";
			this.radioButtonFilterRub.Size = new System.Drawing.Size(76, 17);
			this.radioButtonFilterRub.TabIndex = 54;
			this.radioButtonFilterRub.TabStop = true;
			this.radioButtonFilterRub.Text = "в рублях";
			this.radioButtonFilterRub.UseVisualStyleBackColor = true;
			// 
			// radioButtonFilterLot
			// 
			this.radioButtonFilterLot.AutoSize = true;
			this.radioButtonFilterLot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radioButtonFilterLot.Location = new System.Drawing.Point(15, 40);
			this.radioButtonFilterLot.Name = "radioButtonFilterLot";
			this.radioButtonFilterLot.Size = new System.Drawing.Size(69, 17);
			this.radioButtonFilterLot.TabIndex = 52;
			this.radioButtonFilterLot.TabStop = true;
			this.radioButtonFilterLot.Text = "в лотах";
			this.radioButtonFilterLot.UseVisualStyleBackColor = true;
			// 
			// FormVol25SDset
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(487, 339);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormVol25SDset";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Настройки";
			this.TopMost = true;
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeRefresh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeScroll)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime3)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime2)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtsekatBig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtsekat)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// This builds all controls. Property setters can only be used after this returns.
		/// </summary>
		public FormVol25SDset()
		{
			this.ClientSize = new Size(this.Width-10, this.Height-36);
			InitializeComponent();
		}

		public string ID
		{
			get
			{
				return this.textBoxID.Text;
			}
			set
			{
				this.textBoxID.Text = value;
			}
		}

		/// <summary>
		/// The decimal-to-int cast drops any fraction, and every value in the ±100000000 range fits
		/// in int. The setter throws ArgumentOutOfRangeException outside that range.
		/// </summary>
		public int NastTime
		{
			get
			{
				return (int)this.numericUpDownTime.Value;
			}
			set
			{
				this.numericUpDownTime.Value = (decimal)value;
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
				this.numericUpDownTime2.Value = (decimal)value;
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
				this.numericUpDownTime3.Value = (decimal)value;
			}
		}

		/// <summary>
		/// The minimum is 1, so setting 0 here or in NastTimeToScroll throws rather than being
		/// clamped.
		/// </summary>
		public int NastTimeRefresh
		{
			get
			{
				return (int)this.numericUpDownTimeRefresh.Value;
			}
			set
			{
				this.numericUpDownTimeRefresh.Value = (decimal)value;
			}
		}

		public int NastTimeToScroll
		{
			get
			{
				return (int)this.numericUpDownTimeScroll.Value;
			}
			set
			{
				this.numericUpDownTimeScroll.Value = (decimal)value;
			}
		}

		/// <summary>
		/// This is the raw slider position in 0..50. A value outside that range throws
		/// ArgumentOutOfRangeException.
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

		public bool ShowAll1
		{
			get
			{
				return this.checkBoxViewAll1.Checked;
			}
			set
			{
				this.checkBoxViewAll1.Checked = value;
			}
		}

		public int NastOtsekat
		{
			get
			{
				return (int)this.numericUpDownOtsekat.Value;
			}
			set
			{
				this.numericUpDownOtsekat.Value = (decimal)value;	
			}
		}

		/// <summary>
		/// Setting true unchecks FilterLot. Setting false does not check FilterLot, so both can
		/// read false.
		/// </summary>
		public bool FilterRUB
		{
			get
			{
				return this.radioButtonFilterRub.Checked;
			}
			set
			{
				this.radioButtonFilterRub.Checked=value;
			}
		}

		public bool FilterLot
		{
			get
			{
				return this.radioButtonFilterLot.Checked;
			}
			set
			{
				this.radioButtonFilterLot.Checked=value;
			}
		}

		/// <summary>
		/// The setter accepts 0 through 1000000000000 and throws outside that range.
		/// </summary>
		public long NastOtsekatBig
		{
			get
			{
				return (long)this.numericUpDownOtsekatBig.Value;
			}
			set
			{
				this.numericUpDownOtsekatBig.Value = (decimal)value;	
			}
		}

		public bool NastOtsekatBigEnabled
		{
			get
			{
				return this.checkBoxOtsBigEnabled.Checked;
			}
			set
			{
				this.checkBoxOtsBigEnabled.Checked = value;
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
	}
}
