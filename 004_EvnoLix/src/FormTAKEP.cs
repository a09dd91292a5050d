/*
 * Settings dialog whose public properties read and write its radio buttons, check box and numeric
 * fields directly, so they always reflect what the controls currently show. Ok and Cancel close
 * the dialog through their DialogResult values. The window has no control box, so these two
 * buttons are the only built-in way to close it. The help button opens a topic from a fixed help
 * file path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EvnoLix
{
	public class FormTAKEP : Form
	{
		private IContainer components;

		private GroupBox groupBox3;

		/// <summary>
		/// radioButtonTPLsm and radioButtonTPLlim share groupBox3, so checking one clears the
		/// other. Setting either property to false leaves neither checked.
		/// </summary>
		private RadioButton radioButtonTPLsm;

		private RadioButton radioButtonTPLlim;

		private Button buttonCancel;

		private Button buttonOk;

		private GroupBox groupBox7;

		private RadioButton radioButtonTAKE_Plus_PUNKT;

		private RadioButton radioButtonTAKE_Plus_ED;

		public GroupBox groupBoxTA;

		private NumericUpDown numericUpDownTPLlimA2;

		private Label label20;

		private NumericUpDown numericUpDownTPLlimA1;

		private Label label19;

		public GroupBox groupBoxTB;

		private NumericUpDown numericUpDownTPLlim;

		private Label label18;

		private Button buttonHLP;

		private GroupBox groupBox1;

		private RadioButton radioButtonADVMODE_BASE;

		private RadioButton radioButtonADVMODE_EXT;

		private CheckBox checkBoxTPLguard;

		private NumericUpDown numericUpDownM3Mass1;

		private NumericUpDown numericUpDownM3Mass2;

		private NumericUpDown numericUpDownM3Mass3;

		private Label label6;

		private Label label5;

		private Label label4;

		private NumericUpDown numericUpDownM3OTS2;

		private NumericUpDown numericUpDownM3OTS3;

		private Label label8;

		private Label label7;

		private NumericUpDown numericUpDownM3OTS1;

		private Label label1;

		private GroupBox groupBox4;

		public bool TPLsm
		{
			get
			{
				return radioButtonTPLsm.Checked;
			}
			set
			{
				radioButtonTPLsm.Checked = value;
			}
		}

		public bool TPLli
		{
			get
			{
				return radioButtonTPLlim.Checked;
			}
			set
			{
				radioButtonTPLlim.Checked = value;
			}
		}

		public bool TPLguard
		{
			get
			{
				return checkBoxTPLguard.Checked;
			}
			set
			{
				checkBoxTPLguard.Checked = value;
			}
		}

		public bool TAKE_Plus_ED
		{
			get
			{
				return radioButtonTAKE_Plus_ED.Checked;
			}
			set
			{
				radioButtonTAKE_Plus_ED.Checked = value;
			}
		}

		public bool TAKE_Plus_PUNKT
		{
			get
			{
				return radioButtonTAKE_Plus_PUNKT.Checked;
			}
			set
			{
				radioButtonTAKE_Plus_PUNKT.Checked = value;
			}
		}

		/// <summary>
		/// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. Here
		/// the range is 0..100000, so setting -1 throws.
		/// </summary>
		public int TPLlim
		{
			get
			{
				return (int)numericUpDownTPLlim.Value;
			}
			set
			{
				numericUpDownTPLlim.Value = (decimal)value;
			}
		}

		public int TPLlimA1
		{
			get
			{
				return (int)numericUpDownTPLlimA1.Value;
			}
			set
			{
				numericUpDownTPLlimA1.Value = (decimal)value;
			}
		}

		public int TPLlimA2
		{
			get
			{
				return (int)numericUpDownTPLlimA2.Value;
			}
			set
			{
				numericUpDownTPLlimA2.Value = (decimal)value;
			}
		}

		/// <summary>
		/// ADVMODE_BASE and ADVMODE_EXT are exclusive radio buttons inside groupBox1.
		/// </summary>
		public bool ADVMODE_BASE
		{
			get
			{
				return radioButtonADVMODE_BASE.Checked;
			}
			set
			{
				radioButtonADVMODE_BASE.Checked = value;
			}
		}

		public bool ADVMODE_EXT
		{
			get
			{
				return radioButtonADVMODE_EXT.Checked;
			}
			set
			{
				radioButtonADVMODE_EXT.Checked = value;
			}
		}

		/// <summary>
		/// The range is 1..100, taken from the control's default Maximum, so a value of 150 throws.
		/// RZR_M3_mass2 has the same range, while RZR_M3_mass3 accepts 0..100.
		/// </summary>
		public int RZR_M3_mass1
		{
			get
			{
				return (int)numericUpDownM3Mass1.Value;
			}
			set
			{
				numericUpDownM3Mass1.Value = (decimal)value;
			}
		}

		public int RZR_M3_mass2
		{
			get
			{
				return (int)numericUpDownM3Mass2.Value;
			}
			set
			{
				numericUpDownM3Mass2.Value = (decimal)value;
			}
		}

		public int RZR_M3_mass3
		{
			get
			{
				return (int)numericUpDownM3Mass3.Value;
			}
			set
			{
				numericUpDownM3Mass3.Value = (decimal)value;
			}
		}

		/// <summary>
		/// The three ots properties accept 1..10000, so 0 throws.
		/// </summary>
		public int RZR_M3_ots1
		{
			get
			{
				return (int)numericUpDownM3OTS1.Value;
			}
			set
			{
				numericUpDownM3OTS1.Value = (decimal)value;
			}
		}

		public int RZR_M3_ots2
		{
			get
			{
				return (int)numericUpDownM3OTS2.Value;
			}
			set
			{
				numericUpDownM3OTS2.Value = (decimal)value;
			}
		}

		public int RZR_M3_ots3
		{
			get
			{
				return (int)numericUpDownM3OTS3.Value;
			}
			set
			{
				numericUpDownM3OTS3.Value = (decimal)value;
			}
		}

		public FormTAKEP()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Any exception from Help.ShowHelp is swallowed, so a missing help file leaves the dialog
		/// open without an error.
		/// </summary>
		private void buttonHLP_Click(object sender, EventArgs e)
		{
			try
			{
				Help.ShowHelp(this, "c:\\BeldaZo\\manual.chm", HelpNavigator.TopicId, "909");
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs postpone validation and
		/// layout until all properties are set. Without them, assigning a numeric field's Value
		/// before its Minimum could be checked against the default range.
		/// </summary>
		private void InitializeComponent()
		{
			groupBox3 = new GroupBox();
			radioButtonTPLsm = new RadioButton();
			radioButtonTPLlim = new RadioButton();
			buttonCancel = new Button();
			buttonOk = new Button();
			groupBox7 = new GroupBox();
			radioButtonTAKE_Plus_PUNKT = new RadioButton();
			radioButtonTAKE_Plus_ED = new RadioButton();
			groupBoxTA = new GroupBox();
			numericUpDownTPLlimA2 = new NumericUpDown();
			label20 = new Label();
			numericUpDownTPLlimA1 = new NumericUpDown();
			label19 = new Label();
			groupBoxTB = new GroupBox();
			numericUpDownTPLlim = new NumericUpDown();
			label18 = new Label();
			buttonHLP = new Button();
			groupBox1 = new GroupBox();
			radioButtonADVMODE_BASE = new RadioButton();
			radioButtonADVMODE_EXT = new RadioButton();
			checkBoxTPLguard = new CheckBox();
			numericUpDownM3Mass1 = new NumericUpDown();
			numericUpDownM3Mass2 = new NumericUpDown();
			numericUpDownM3Mass3 = new NumericUpDown();
			label6 = new Label();
			label5 = new Label();
			label4 = new Label();
			numericUpDownM3OTS2 = new NumericUpDown();
			numericUpDownM3OTS3 = new NumericUpDown();
			label8 = new Label();
			label7 = new Label();
			numericUpDownM3OTS1 = new NumericUpDown();
			label1 = new Label();
			groupBox4 = new GroupBox();
			groupBox3.SuspendLayout();
			groupBox7.SuspendLayout();
			groupBoxTA.SuspendLayout();
			((ISupportInitialize)numericUpDownTPLlimA2).BeginInit();
			((ISupportInitialize)numericUpDownTPLlimA1).BeginInit();
			groupBoxTB.SuspendLayout();
			((ISupportInitialize)numericUpDownTPLlim).BeginInit();
			groupBox1.SuspendLayout();
			((ISupportInitialize)numericUpDownM3Mass1).BeginInit();
			((ISupportInitialize)numericUpDownM3Mass2).BeginInit();
			((ISupportInitialize)numericUpDownM3Mass3).BeginInit();
			((ISupportInitialize)numericUpDownM3OTS2).BeginInit();
			((ISupportInitialize)numericUpDownM3OTS3).BeginInit();
			((ISupportInitialize)numericUpDownM3OTS1).BeginInit();
			groupBox4.SuspendLayout();
			SuspendLayout();
			groupBox3.Controls.Add(radioButtonTPLsm);
			groupBox3.Controls.Add(radioButtonTPLlim);
			groupBox3.Location = new Point(6, 1);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(111, 48);
			groupBox3.TabIndex = 75;
			groupBox3.TabStop = false;
			groupBox3.Text = "MODE";
			radioButtonTPLsm.AutoSize = true;
			radioButtonTPLsm.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			radioButtonTPLsm.Location = new Point(7, 12);
			radioButtonTPLsm.Name = "radioButtonTPLsm";
			radioButtonTPLsm.Size = new Size(93, 17);
			radioButtonTPLsm.TabIndex = 62;
			radioButtonTPLsm.TabStop = true;
			radioButtonTPLsm.Text = "SEMI AUTO";
			radioButtonTPLsm.UseVisualStyleBackColor = true;
			radioButtonTPLlim.AutoSize = true;
			radioButtonTPLlim.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			radioButtonTPLlim.Location = new Point(7, 29);
			radioButtonTPLlim.Name = "radioButtonTPLlim";
			radioButtonTPLlim.Size = new Size(58, 17);
			radioButtonTPLlim.TabIndex = 63;
			radioButtonTPLlim.TabStop = true;
			radioButtonTPLlim.Text = "LIMIT";
			radioButtonTPLlim.UseVisualStyleBackColor = true;
			buttonCancel.Anchor = AnchorStyles.Bottom;
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Location = new Point(85, 292);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(75, 23);
			buttonCancel.TabIndex = 74;
			buttonCancel.Text = "Отмена";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonOk.Anchor = AnchorStyles.Bottom;
			buttonOk.DialogResult = DialogResult.OK;
			buttonOk.Location = new Point(6, 292);
			buttonOk.Name = "buttonOk";
			buttonOk.Size = new Size(75, 23);
			buttonOk.TabIndex = 73;
			buttonOk.Text = "Ok";
			buttonOk.UseVisualStyleBackColor = true;
			groupBox7.Controls.Add(radioButtonTAKE_Plus_PUNKT);
			groupBox7.Controls.Add(radioButtonTAKE_Plus_ED);
			groupBox7.Location = new Point(6, 53);
			groupBox7.Name = "groupBox7";
			groupBox7.Size = new Size(111, 50);
			groupBox7.TabIndex = 92;
			groupBox7.TabStop = false;
			groupBox7.Text = "TAKE+ значения";
			radioButtonTAKE_Plus_PUNKT.AutoSize = true;
			radioButtonTAKE_Plus_PUNKT.Location = new Point(5, 31);
			radioButtonTAKE_Plus_PUNKT.Name = "radioButtonTAKE_Plus_PUNKT";
			radioButtonTAKE_Plus_PUNKT.Size = new Size(63, 17);
			radioButtonTAKE_Plus_PUNKT.TabIndex = 90;
			radioButtonTAKE_Plus_PUNKT.TabStop = true;
			radioButtonTAKE_Plus_PUNKT.Text = "Пункты";
			radioButtonTAKE_Plus_PUNKT.UseVisualStyleBackColor = true;
			radioButtonTAKE_Plus_ED.AutoSize = true;
			radioButtonTAKE_Plus_ED.Location = new Point(5, 14);
			radioButtonTAKE_Plus_ED.Name = "radioButtonTAKE_Plus_ED";
			radioButtonTAKE_Plus_ED.Size = new Size(70, 17);
			radioButtonTAKE_Plus_ED.TabIndex = 90;
			radioButtonTAKE_Plus_ED.TabStop = true;
			radioButtonTAKE_Plus_ED.Text = "Единицы";
			radioButtonTAKE_Plus_ED.UseVisualStyleBackColor = true;
			groupBoxTA.Controls.Add(numericUpDownTPLlimA2);
			groupBoxTA.Controls.Add(label20);
			groupBoxTA.Controls.Add(numericUpDownTPLlimA1);
			groupBoxTA.Controls.Add(label19);
			groupBoxTA.Location = new Point(123, 107);
			groupBoxTA.Name = "groupBoxTA";
			groupBoxTA.Size = new Size(118, 61);
			groupBoxTA.TabIndex = 91;
			groupBoxTA.TabStop = false;
			groupBoxTA.Text = "Take+ Advantage";
			numericUpDownTPLlimA2.Location = new Point(44, 37);
			numericUpDownTPLlimA2.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			numericUpDownTPLlimA2.Name = "numericUpDownTPLlimA2";
			numericUpDownTPLlimA2.Size = new Size(65, 20);
			numericUpDownTPLlimA2.TabIndex = 89;
			numericUpDownTPLlimA2.TabStop = false;
			numericUpDownTPLlimA2.Value = new decimal(new int[] { 1, 0, 0, 0 });
			label20.AutoSize = true;
			label20.Location = new Point(6, 39);
			label20.Name = "label20";
			label20.Size = new Size(35, 13);
			label20.TabIndex = 88;
			label20.Text = "A2 на";
			numericUpDownTPLlimA1.Location = new Point(44, 15);
			numericUpDownTPLlimA1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			numericUpDownTPLlimA1.Name = "numericUpDownTPLlimA1";
			numericUpDownTPLlimA1.Size = new Size(65, 20);
			numericUpDownTPLlimA1.TabIndex = 87;
			numericUpDownTPLlimA1.TabStop = false;
			numericUpDownTPLlimA1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			label19.AutoSize = true;
			label19.Location = new Point(6, 17);
			label19.Name = "label19";
			label19.Size = new Size(35, 13);
			label19.TabIndex = 86;
			label19.Text = "A1 на";
			groupBoxTB.Controls.Add(numericUpDownTPLlim);
			groupBoxTB.Controls.Add(label18);
			groupBoxTB.Location = new Point(123, 1);
			groupBoxTB.Name = "groupBoxTB";
			groupBoxTB.Size = new Size(118, 44);
			groupBoxTB.TabIndex = 90;
			groupBoxTB.TabStop = false;
			groupBoxTB.Text = "TAKE+ base";
			numericUpDownTPLlim.Location = new Point(45, 18);
			numericUpDownTPLlim.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			numericUpDownTPLlim.Name = "numericUpDownTPLlim";
			numericUpDownTPLlim.Size = new Size(65, 20);
			numericUpDownTPLlim.TabIndex = 87;
			numericUpDownTPLlim.TabStop = false;
			numericUpDownTPLlim.Value = new decimal(new int[] { 1, 0, 0, 0 });
			label18.AutoSize = true;
			label18.Location = new Point(6, 20);
			label18.Name = "label18";
			label18.Size = new Size(19, 13);
			label18.TabIndex = 86;
			label18.Text = "на";
			buttonHLP.Location = new Point(164, 292);
			buttonHLP.Name = "buttonHLP";
			buttonHLP.Size = new Size(75, 23);
			buttonHLP.TabIndex = 94;
			buttonHLP.Text = "Справка";
			buttonHLP.UseVisualStyleBackColor = true;
			buttonHLP.Click += new EventHandler(buttonHLP_Click);
			groupBox1.Controls.Add(radioButtonADVMODE_BASE);
			groupBox1.Controls.Add(radioButtonADVMODE_EXT);
			groupBox1.Location = new Point(6, 107);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(111, 61);
			groupBox1.TabIndex = 94;
			groupBox1.TabStop = false;
			groupBox1.Text = "Limit Modes";
			radioButtonADVMODE_BASE.AutoSize = true;
			radioButtonADVMODE_BASE.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			radioButtonADVMODE_BASE.Location = new Point(7, 17);
			radioButtonADVMODE_BASE.Name = "radioButtonADVMODE_BASE";
			radioButtonADVMODE_BASE.Size = new Size(53, 17);
			radioButtonADVMODE_BASE.TabIndex = 62;
			radioButtonADVMODE_BASE.TabStop = true;
			radioButtonADVMODE_BASE.Text = "Base";
			radioButtonADVMODE_BASE.UseVisualStyleBackColor = true;
			radioButtonADVMODE_EXT.AutoSize = true;
			radioButtonADVMODE_EXT.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			radioButtonADVMODE_EXT.Location = new Point(7, 37);
			radioButtonADVMODE_EXT.Name = "radioButtonADVMODE_EXT";
			radioButtonADVMODE_EXT.Size = new Size(78, 17);
			radioButtonADVMODE_EXT.TabIndex = 63;
			radioButtonADVMODE_EXT.TabStop = true;
			radioButtonADVMODE_EXT.Text = "Extended";
			radioButtonADVMODE_EXT.UseVisualStyleBackColor = true;
			checkBoxTPLguard.AutoSize = true;
			checkBoxTPLguard.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			checkBoxTPLguard.Location = new Point(11, 262);
			checkBoxTPLguard.Name = "checkBoxTPLguard";
			checkBoxTPLguard.Size = new Size(173, 17);
			checkBoxTPLguard.TabIndex = 76;
			checkBoxTPLguard.Text = "Включить защиту TAKE+";
			checkBoxTPLguard.UseVisualStyleBackColor = true;
			numericUpDownM3Mass1.Location = new Point(59, 14);
			numericUpDownM3Mass1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownM3Mass1.Name = "numericUpDownM3Mass1";
			numericUpDownM3Mass1.Size = new Size(49, 20);
			numericUpDownM3Mass1.TabIndex = 80;
			numericUpDownM3Mass1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownM3Mass2.Location = new Point(59, 37);
			numericUpDownM3Mass2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownM3Mass2.Name = "numericUpDownM3Mass2";
			numericUpDownM3Mass2.Size = new Size(49, 20);
			numericUpDownM3Mass2.TabIndex = 81;
			numericUpDownM3Mass2.Value = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownM3Mass3.Location = new Point(59, 60);
			numericUpDownM3Mass3.Name = "numericUpDownM3Mass3";
			numericUpDownM3Mass3.Size = new Size(49, 20);
			numericUpDownM3Mass3.TabIndex = 82;
			label6.AutoSize = true;
			label6.Location = new Point(13, 16);
			label6.Name = "label6";
			label6.Size = new Size(35, 13);
			label6.TabIndex = 80;
			label6.Text = "Вес 1";
			label5.AutoSize = true;
			label5.Location = new Point(13, 39);
			label5.Name = "label5";
			label5.Size = new Size(35, 13);
			label5.TabIndex = 83;
			label5.Text = "Вес 2";
			label4.AutoSize = true;
			label4.Location = new Point(13, 62);
			label4.Name = "label4";
			label4.Size = new Size(35, 13);
			label4.TabIndex = 84;
			label4.Text = "Вес 3";
			numericUpDownM3OTS2.Location = new Point(170, 37);
			numericUpDownM3OTS2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			numericUpDownM3OTS2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownM3OTS2.Name = "numericUpDownM3OTS2";
			numericUpDownM3OTS2.Size = new Size(49, 20);
			numericUpDownM3OTS2.TabIndex = 85;
			numericUpDownM3OTS2.Value = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownM3OTS3.Location = new Point(170, 60);
			numericUpDownM3OTS3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			numericUpDownM3OTS3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownM3OTS3.Name = "numericUpDownM3OTS3";
			numericUpDownM3OTS3.Size = new Size(49, 20);
			numericUpDownM3OTS3.TabIndex = 86;
			numericUpDownM3OTS3.Value = new decimal(new int[] { 1, 0, 0, 0 });
			label8.AutoSize = true;
			label8.Location = new Point(129, 39);
			label8.Name = "label8";
			label8.Size = new Size(38, 13);
			label8.TabIndex = 87;
			label8.Text = "Отс. 2";
			label7.AutoSize = true;
			label7.Location = new Point(130, 62);
			label7.Name = "label7";
			label7.Size = new Size(38, 13);
			label7.TabIndex = 88;
			label7.Text = "Отс. 3";
			numericUpDownM3OTS1.Location = new Point(170, 14);
			numericUpDownM3OTS1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			numericUpDownM3OTS1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownM3OTS1.Name = "numericUpDownM3OTS1";
			numericUpDownM3OTS1.Size = new Size(49, 20);
			numericUpDownM3OTS1.TabIndex = 89;
			numericUpDownM3OTS1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			label1.AutoSize = true;
			label1.Location = new Point(129, 16);
			label1.Name = "label1";
			label1.Size = new Size(38, 13);
			label1.TabIndex = 90;
			label1.Text = "Отс. 1";
			groupBox4.Controls.Add(label1);
			groupBox4.Controls.Add(numericUpDownM3OTS1);
			groupBox4.Controls.Add(label7);
			groupBox4.Controls.Add(label8);
			groupBox4.Controls.Add(numericUpDownM3OTS3);
			groupBox4.Controls.Add(numericUpDownM3OTS2);
			groupBox4.Controls.Add(label4);
			groupBox4.Controls.Add(label5);
			groupBox4.Controls.Add(label6);
			groupBox4.Controls.Add(numericUpDownM3Mass3);
			groupBox4.Controls.Add(numericUpDownM3Mass2);
			groupBox4.Controls.Add(numericUpDownM3Mass1);
			groupBox4.Location = new Point(6, 170);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new Size(235, 85);
			groupBox4.TabIndex = 95;
			groupBox4.TabStop = false;
			groupBox4.Text = "Extended Limit Mode";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(245, 325);
			ControlBox = false;
			Controls.Add(groupBox4);
			Controls.Add(groupBox1);
			Controls.Add(buttonHLP);
			Controls.Add(groupBox7);
			Controls.Add(groupBoxTA);
			Controls.Add(groupBoxTB);
			Controls.Add(checkBoxTPLguard);
			Controls.Add(groupBox3);
			Controls.Add(buttonCancel);
			Controls.Add(buttonOk);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "FormTAKEP";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Настройки";
			TopMost = true;
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox7.ResumeLayout(false);
			groupBox7.PerformLayout();
			groupBoxTA.ResumeLayout(false);
			groupBoxTA.PerformLayout();
			((ISupportInitialize)numericUpDownTPLlimA2).EndInit();
			((ISupportInitialize)numericUpDownTPLlimA1).EndInit();
			groupBoxTB.ResumeLayout(false);
			groupBoxTB.PerformLayout();
			((ISupportInitialize)numericUpDownTPLlim).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((ISupportInitialize)numericUpDownM3Mass1).EndInit();
			((ISupportInitialize)numericUpDownM3Mass2).EndInit();
			((ISupportInitialize)numericUpDownM3Mass3).EndInit();
			((ISupportInitialize)numericUpDownM3OTS2).EndInit();
			((ISupportInitialize)numericUpDownM3OTS3).EndInit();
			((ISupportInitialize)numericUpDownM3OTS1).EndInit();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
