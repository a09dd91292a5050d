/*
 * Small modal dialog that edits a stop offset, a trailing-stop switch with its step, a choice
 * between two formats and a choice between two take modes. The caller sets the public properties,
 * shows the form, and reads them back after it closes with OK. Each property reads or writes its
 * control directly, so the values live only in the controls while the form exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;

using System.Data.SqlClient;
using System.Data.OleDb;


namespace EvnoLix
{     
     	public class FormMNTauto : Form
	{		
        private GroupBox groupBox1;
        private Label label1;
        private NumericUpDown numericUpDownAUmove;
        private Button buttonCancel;
        private IContainer components = null;
        private Button buttonOk;
        private Label label5;
        private CheckBox checkBoxStopMove;
        private NumericUpDown numericUpDownStopMoveStep;
        private Button buttonHLP;
        private GroupBox groupBox8;
        private RadioButton radioButtonB_A;
        private RadioButton radioButtonA_B;
        private GroupBox groupBox2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;

		public FormMNTauto()
		{
			
			// InitializeComponent assigns ClientSize 159 by 245 afterwards, so the size computed
			// here does not last.
			ClientSize = new System.Drawing.Size(Width-10, Height-36);
			InitializeComponent();
			
		}

        public int AU_Stop_StartSmesh
        {
            // The decimal is cast to int, which truncates. The control allows 0 to 10000, and the
            // setter throws ArgumentOutOfRangeException outside that range.
            get { return (int)this.numericUpDownAUmove.Value; }
            set { this.numericUpDownAUmove.Value = value; }
        }
        public bool AU_Stop_TrailStat
        {
            get { return this.checkBoxStopMove.Checked; }
            set { this.checkBoxStopMove.Checked = value; }
        }
        public int AU_Stop_TrailStep
        {
            // Range is 0 to 100000, and the control starts at 1 on a fresh form.
            get { return (int)this.numericUpDownStopMoveStep.Value; }
            set { this.numericUpDownStopMoveStep.Value = value; }
        }
        public bool AU_FMT_ORDER
        {
            // radioButtonB_A and radioButtonA_B share groupBox8, so checking one clears the other.
            // Setting either one to false can leave both unchecked.
            get { return this.radioButtonB_A.Checked; }
            set { this.radioButtonB_A.Checked = value; }
        }
        public bool AU_FMT_ALL
        {
            get { return this.radioButtonA_B.Checked; }
            set { this.radioButtonA_B.Checked = value; }
        }

        public bool AU_TAKE_STD
        {
            // The two take-mode buttons share groupBox2 and pair up the same way.
            get { return this.radioButton1.Checked; }
            set { this.radioButton1.Checked = value; }
        }
        public bool AU_TAKE_LVL
        {
            get { return this.radioButton2.Checked; }
            set { this.radioButton2.Checked = value; }
        }

        private void buttonHLP_Click(object sender, EventArgs e)
        {
           Help.ShowHelp(this, @"c:\BeldaZo\manual.chm", HelpNavigator.TopicId, "3030");
        }

		protected override void Dispose( bool disposing )
		{
		    if( disposing )
            {
			    if(components != null)
			    {
				    components.Dispose();
			    }
		    }
		    base.Dispose( disposing );
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownAUmove = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxStopMove = new System.Windows.Forms.CheckBox();
            this.numericUpDownStopMoveStep = new System.Windows.Forms.NumericUpDown();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonHLP = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButtonB_A = new System.Windows.Forms.RadioButton();
            this.radioButtonA_B = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAUmove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStopMoveStep)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numericUpDownAUmove);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.checkBoxStopMove);
            this.groupBox1.Controls.Add(this.numericUpDownStopMoveStep);
            this.groupBox1.Location = new System.Drawing.Point(5, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(149, 90);
            this.groupBox1.TabIndex = 69;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "СТОП";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 73;
            this.label1.Text = "Смещение";
            // 
            // numericUpDownAUmove
            // 
            this.numericUpDownAUmove.Location = new System.Drawing.Point(77, 14);
            this.numericUpDownAUmove.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownAUmove.Name = "numericUpDownAUmove";
            this.numericUpDownAUmove.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownAUmove.TabIndex = 72;
            this.numericUpDownAUmove.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 71;
            this.label5.Text = "Скольжение";
            // 
            // checkBoxStopMove
            // 
            this.checkBoxStopMove.AutoSize = true;
            this.checkBoxStopMove.Location = new System.Drawing.Point(7, 40);
            this.checkBoxStopMove.Name = "checkBoxStopMove";
            this.checkBoxStopMove.Size = new System.Drawing.Size(116, 17);
            this.checkBoxStopMove.TabIndex = 64;
            this.checkBoxStopMove.Text = "Скользящий стоп";
            this.checkBoxStopMove.UseVisualStyleBackColor = true;
            // 
            // numericUpDownStopMoveStep
            // 
            this.numericUpDownStopMoveStep.Location = new System.Drawing.Point(77, 62);
            this.numericUpDownStopMoveStep.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownStopMoveStep.Name = "numericUpDownStopMoveStep";
            this.numericUpDownStopMoveStep.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownStopMoveStep.TabIndex = 70;
            this.numericUpDownStopMoveStep.TabStop = false;
            this.numericUpDownStopMoveStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(81, 190);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 76;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(3, 190);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 75;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonHLP
            // 
            this.buttonHLP.Anchor = AnchorStyles.Bottom;
            this.buttonHLP.Location = new System.Drawing.Point(47, 217);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 79;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButtonB_A);
            this.groupBox8.Controls.Add(this.radioButtonA_B);
            this.groupBox8.Location = new System.Drawing.Point(5, 91);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(149, 47);
            this.groupBox8.TabIndex = 91;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Формат";
            // 
            // radioButtonB_A
            // 
            this.radioButtonB_A.AutoSize = true;
            this.radioButtonB_A.Location = new System.Drawing.Point(6, 13);
            this.radioButtonB_A.Name = "radioButtonB_A";
            this.radioButtonB_A.Size = new System.Drawing.Size(93, 17);
            this.radioButtonB_A.TabIndex = 23;
            this.radioButtonB_A.TabStop = true;
            this.radioButtonB_A.Text = "Посл. заявка";
            this.radioButtonB_A.UseVisualStyleBackColor = true;
            // 
            // radioButtonA_B
            // 
            this.radioButtonA_B.AutoSize = true;
            this.radioButtonA_B.Location = new System.Drawing.Point(6, 28);
            this.radioButtonA_B.Name = "radioButtonA_B";
            this.radioButtonA_B.Size = new System.Drawing.Size(89, 17);
            this.radioButtonA_B.TabIndex = 24;
            this.radioButtonA_B.TabStop = true;
            this.radioButtonA_B.Text = "Вся позиция";
            this.radioButtonA_B.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Location = new System.Drawing.Point(5, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(149, 47);
            this.groupBox2.TabIndex = 92;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Take";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 13);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(92, 17);
            this.radioButton1.TabIndex = 23;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Стандартный";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 28);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(69, 17);
            this.radioButton2.TabIndex = 24;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Уровень";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // FormMNTauto
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(159, 245);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMNTauto";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAUmove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStopMoveStep)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
