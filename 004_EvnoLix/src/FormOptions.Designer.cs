namespace EvnoLix
{
    partial class FormOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTriFile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxConnectionString = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.textBoxClientCode = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTableEmitent = new System.Windows.Forms.TextBox();
            this.textBoxTroFile = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.triopenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.troopenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tributton = new System.Windows.Forms.Button();
            this.trobutton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxSdelki = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxUserNameForts = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxClientCodeForts = new System.Windows.Forms.TextBox();
            this.radioButtonMMVB = new System.Windows.Forms.RadioButton();
            this.radioButtonRTS = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxUserNameD1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxClientCodeD1 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxUserNameD2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxClientCodeD2 = new System.Windows.Forms.TextBox();
            this.radioButtonD1 = new System.Windows.Forms.RadioButton();
            this.radioButtonD2 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxTriFileQ2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxTroFileQ2 = new System.Windows.Forms.TextBox();
            this.tributtonQ2 = new System.Windows.Forms.Button();
            this.trobuttonQ2 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButtonQ1 = new System.Windows.Forms.RadioButton();
            this.radioButtonQ2 = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButtonIQ1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIQ2 = new System.Windows.Forms.RadioButton();
            this.buttonHLP = new System.Windows.Forms.Button();
            this.groupBoxAPI = new System.Windows.Forms.GroupBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.textBoxQpath = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.radioButtonSTr_API = new System.Windows.Forms.RadioButton();
            this.radioButtonSTr_File = new System.Windows.Forms.RadioButton();
            this.openFileDialogQpath = new System.Windows.Forms.OpenFileDialog();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBoxAPI.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Путь к tri файлу";
            // 
            // textBoxTriFile
            // 
            this.textBoxTriFile.Location = new System.Drawing.Point(108, 16);
            this.textBoxTriFile.Name = "textBoxTriFile";
            this.textBoxTriFile.Size = new System.Drawing.Size(341, 20);
            this.textBoxTriFile.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(458, 311);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Строка соединения";
            this.label3.Visible = false;
            // 
            // textBoxConnectionString
            // 
            this.textBoxConnectionString.Location = new System.Drawing.Point(571, 308);
            this.textBoxConnectionString.Name = "textBoxConnectionString";
            this.textBoxConnectionString.ReadOnly = true;
            this.textBoxConnectionString.Size = new System.Drawing.Size(157, 20);
            this.textBoxConnectionString.TabIndex = 5;
            this.textBoxConnectionString.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Торговый счёт";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Код клиента";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(86, 12);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(117, 20);
            this.textBoxUserName.TabIndex = 8;
            // 
            // textBoxClientCode
            // 
            this.textBoxClientCode.Location = new System.Drawing.Point(86, 35);
            this.textBoxClientCode.Name = "textBoxClientCode";
            this.textBoxClientCode.Size = new System.Drawing.Size(117, 20);
            this.textBoxClientCode.TabIndex = 9;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(132, 396);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 10;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(217, 396);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxUserName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxClientCode);
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(6, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 64);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ММВБ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(458, 338);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Таблица эмитентов";
            this.label2.Visible = false;
            // 
            // textBoxTableEmitent
            // 
            this.textBoxTableEmitent.Location = new System.Drawing.Point(571, 334);
            this.textBoxTableEmitent.Name = "textBoxTableEmitent";
            this.textBoxTableEmitent.ReadOnly = true;
            this.textBoxTableEmitent.Size = new System.Drawing.Size(157, 20);
            this.textBoxTableEmitent.TabIndex = 13;
            this.textBoxTableEmitent.Visible = false;
            // 
            // textBoxTroFile
            // 
            this.textBoxTroFile.Location = new System.Drawing.Point(108, 41);
            this.textBoxTroFile.Name = "textBoxTroFile";
            this.textBoxTroFile.Size = new System.Drawing.Size(341, 20);
            this.textBoxTroFile.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Путь к tro файлу";
            // 
            // triopenFileDialog
            // 
            this.triopenFileDialog.AddExtension = false;
            this.triopenFileDialog.CheckFileExists = false;
            this.triopenFileDialog.CheckPathExists = false;
            this.triopenFileDialog.DereferenceLinks = false;
            this.triopenFileDialog.Filter = "*.tri|*.tri";
            this.triopenFileDialog.RestoreDirectory = true;
            this.triopenFileDialog.ValidateNames = false;
            // 
            // troopenFileDialog
            // 
            this.troopenFileDialog.Filter = "*.tro|*.tro";
            this.troopenFileDialog.RestoreDirectory = true;
            // 
            // tributton
            // 
            this.tributton.Location = new System.Drawing.Point(457, 14);
            this.tributton.Name = "tributton";
            this.tributton.Size = new System.Drawing.Size(30, 20);
            this.tributton.TabIndex = 17;
            this.tributton.Text = "...";
            this.tributton.UseVisualStyleBackColor = true;
            this.tributton.Click += new System.EventHandler(this.tributton_Click);
            // 
            // trobutton
            // 
            this.trobutton.Location = new System.Drawing.Point(457, 42);
            this.trobutton.Name = "trobutton";
            this.trobutton.Size = new System.Drawing.Size(30, 20);
            this.trobutton.TabIndex = 18;
            this.trobutton.Text = "...";
            this.trobutton.UseVisualStyleBackColor = true;
            this.trobutton.Click += new System.EventHandler(this.trobutton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(458, 364);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Таблица сделок";
            this.label7.Visible = false;
            // 
            // textBoxSdelki
            // 
            this.textBoxSdelki.Location = new System.Drawing.Point(571, 360);
            this.textBoxSdelki.Name = "textBoxSdelki";
            this.textBoxSdelki.ReadOnly = true;
            this.textBoxSdelki.Size = new System.Drawing.Size(157, 20);
            this.textBoxSdelki.TabIndex = 19;
            this.textBoxSdelki.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBoxUserNameForts);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBoxClientCodeForts);
            this.groupBox2.ForeColor = System.Drawing.Color.Red;
            this.groupBox2.Location = new System.Drawing.Point(6, 67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(211, 64);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "РТС";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Торговый счёт";
            // 
            // textBoxUserNameForts
            // 
            this.textBoxUserNameForts.Location = new System.Drawing.Point(86, 14);
            this.textBoxUserNameForts.Name = "textBoxUserNameForts";
            this.textBoxUserNameForts.Size = new System.Drawing.Size(117, 20);
            this.textBoxUserNameForts.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Код клиента";
            // 
            // textBoxClientCodeForts
            // 
            this.textBoxClientCodeForts.Location = new System.Drawing.Point(86, 37);
            this.textBoxClientCodeForts.Name = "textBoxClientCodeForts";
            this.textBoxClientCodeForts.Size = new System.Drawing.Size(117, 20);
            this.textBoxClientCodeForts.TabIndex = 9;
            // 
            // radioButtonMMVB
            // 
            this.radioButtonMMVB.AutoSize = true;
            this.radioButtonMMVB.Location = new System.Drawing.Point(6, 9);
            this.radioButtonMMVB.Name = "radioButtonMMVB";
            this.radioButtonMMVB.Size = new System.Drawing.Size(57, 17);
            this.radioButtonMMVB.TabIndex = 21;
            this.radioButtonMMVB.TabStop = true;
            this.radioButtonMMVB.Text = "ММВБ";
            this.radioButtonMMVB.UseVisualStyleBackColor = true;
            // 
            // radioButtonRTS
            // 
            this.radioButtonRTS.AutoSize = true;
            this.radioButtonRTS.Location = new System.Drawing.Point(6, 28);
            this.radioButtonRTS.Name = "radioButtonRTS";
            this.radioButtonRTS.Size = new System.Drawing.Size(46, 17);
            this.radioButtonRTS.TabIndex = 22;
            this.radioButtonRTS.TabStop = true;
            this.radioButtonRTS.Text = "РТС";
            this.radioButtonRTS.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBoxUserNameD1);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBoxClientCodeD1);
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(293, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(211, 64);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Доп. 1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Торговый счёт";
            // 
            // textBoxUserNameD1
            // 
            this.textBoxUserNameD1.Location = new System.Drawing.Point(86, 14);
            this.textBoxUserNameD1.Name = "textBoxUserNameD1";
            this.textBoxUserNameD1.Size = new System.Drawing.Size(117, 20);
            this.textBoxUserNameD1.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Код клиента";
            // 
            // textBoxClientCodeD1
            // 
            this.textBoxClientCodeD1.Location = new System.Drawing.Point(86, 37);
            this.textBoxClientCodeD1.Name = "textBoxClientCodeD1";
            this.textBoxClientCodeD1.Size = new System.Drawing.Size(117, 20);
            this.textBoxClientCodeD1.TabIndex = 9;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textBoxUserNameD2);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.textBoxClientCodeD2);
            this.groupBox4.ForeColor = System.Drawing.Color.Red;
            this.groupBox4.Location = new System.Drawing.Point(293, 67);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(211, 64);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Доп. 2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Торговый счёт";
            // 
            // textBoxUserNameD2
            // 
            this.textBoxUserNameD2.Location = new System.Drawing.Point(86, 14);
            this.textBoxUserNameD2.Name = "textBoxUserNameD2";
            this.textBoxUserNameD2.Size = new System.Drawing.Size(117, 20);
            this.textBoxUserNameD2.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Код клиента";
            // 
            // textBoxClientCodeD2
            // 
            this.textBoxClientCodeD2.Location = new System.Drawing.Point(86, 37);
            this.textBoxClientCodeD2.Name = "textBoxClientCodeD2";
            this.textBoxClientCodeD2.Size = new System.Drawing.Size(117, 20);
            this.textBoxClientCodeD2.TabIndex = 9;
            // 
            // radioButtonD1
            // 
            this.radioButtonD1.AutoSize = true;
            this.radioButtonD1.Location = new System.Drawing.Point(6, 48);
            this.radioButtonD1.Name = "radioButtonD1";
            this.radioButtonD1.Size = new System.Drawing.Size(61, 17);
            this.radioButtonD1.TabIndex = 23;
            this.radioButtonD1.TabStop = true;
            this.radioButtonD1.Text = "Доп. 1 ";
            this.radioButtonD1.UseVisualStyleBackColor = true;
            // 
            // radioButtonD2
            // 
            this.radioButtonD2.AutoSize = true;
            this.radioButtonD2.Location = new System.Drawing.Point(6, 68);
            this.radioButtonD2.Name = "radioButtonD2";
            this.radioButtonD2.Size = new System.Drawing.Size(61, 17);
            this.radioButtonD2.TabIndex = 24;
            this.radioButtonD2.TabStop = true;
            this.radioButtonD2.Text = "Доп. 2 ";
            this.radioButtonD2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxTriFile);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.textBoxTroFile);
            this.groupBox5.Controls.Add(this.tributton);
            this.groupBox5.Controls.Add(this.trobutton);
            this.groupBox5.ForeColor = System.Drawing.Color.Red;
            this.groupBox5.Location = new System.Drawing.Point(6, 132);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(498, 68);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "QUIK основной ";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxTriFileQ2);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.textBoxTroFileQ2);
            this.groupBox6.Controls.Add(this.tributtonQ2);
            this.groupBox6.Controls.Add(this.trobuttonQ2);
            this.groupBox6.ForeColor = System.Drawing.Color.Red;
            this.groupBox6.Location = new System.Drawing.Point(6, 204);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(498, 68);
            this.groupBox6.TabIndex = 26;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "QUIK дополнительный";
            // 
            // textBoxTriFileQ2
            // 
            this.textBoxTriFileQ2.Location = new System.Drawing.Point(108, 16);
            this.textBoxTriFileQ2.Name = "textBoxTriFileQ2";
            this.textBoxTriFileQ2.Size = new System.Drawing.Size(341, 20);
            this.textBoxTriFileQ2.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Путь к tri файлу";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(2, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 13);
            this.label15.TabIndex = 15;
            this.label15.Text = "Путь к tro файлу";
            // 
            // textBoxTroFileQ2
            // 
            this.textBoxTroFileQ2.Location = new System.Drawing.Point(108, 41);
            this.textBoxTroFileQ2.Name = "textBoxTroFileQ2";
            this.textBoxTroFileQ2.Size = new System.Drawing.Size(341, 20);
            this.textBoxTroFileQ2.TabIndex = 16;
            // 
            // tributtonQ2
            // 
            this.tributtonQ2.Location = new System.Drawing.Point(457, 14);
            this.tributtonQ2.Name = "tributtonQ2";
            this.tributtonQ2.Size = new System.Drawing.Size(30, 20);
            this.tributtonQ2.TabIndex = 17;
            this.tributtonQ2.Text = "...";
            this.tributtonQ2.UseVisualStyleBackColor = true;
            this.tributtonQ2.Click += new System.EventHandler(this.tributtonQ2_Click);
            // 
            // trobuttonQ2
            // 
            this.trobuttonQ2.Location = new System.Drawing.Point(457, 42);
            this.trobuttonQ2.Name = "trobuttonQ2";
            this.trobuttonQ2.Size = new System.Drawing.Size(30, 20);
            this.trobuttonQ2.TabIndex = 18;
            this.trobuttonQ2.Text = "...";
            this.trobuttonQ2.UseVisualStyleBackColor = true;
            this.trobuttonQ2.Click += new System.EventHandler(this.trobuttonQ2_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButtonMMVB);
            this.groupBox7.Controls.Add(this.radioButtonRTS);
            this.groupBox7.Controls.Add(this.radioButtonD1);
            this.groupBox7.Controls.Add(this.radioButtonD2);
            this.groupBox7.Location = new System.Drawing.Point(220, 21);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(68, 87);
            this.groupBox7.TabIndex = 27;
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButtonQ1);
            this.groupBox8.Controls.Add(this.radioButtonQ2);
            this.groupBox8.Location = new System.Drawing.Point(17, 322);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(167, 56);
            this.groupBox8.TabIndex = 28;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Выбор QUIK заявки гл. окно";
            // 
            // radioButtonQ1
            // 
            this.radioButtonQ1.AutoSize = true;
            this.radioButtonQ1.Location = new System.Drawing.Point(7, 16);
            this.radioButtonQ1.Name = "radioButtonQ1";
            this.radioButtonQ1.Size = new System.Drawing.Size(75, 17);
            this.radioButtonQ1.TabIndex = 23;
            this.radioButtonQ1.TabStop = true;
            this.radioButtonQ1.Text = "Основной";
            this.radioButtonQ1.UseVisualStyleBackColor = true;
            // 
            // radioButtonQ2
            // 
            this.radioButtonQ2.AutoSize = true;
            this.radioButtonQ2.Location = new System.Drawing.Point(7, 35);
            this.radioButtonQ2.Name = "radioButtonQ2";
            this.radioButtonQ2.Size = new System.Drawing.Size(113, 17);
            this.radioButtonQ2.TabIndex = 24;
            this.radioButtonQ2.TabStop = true;
            this.radioButtonQ2.Text = "Дополнительный";
            this.radioButtonQ2.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(495, 391);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(386, 26);
            this.label16.TabIndex = 10;
            this.label16.Text = "Соответствие источников данных: QUIK1 - privodKurz,   kurzinfo\r\nQUIK2 - privodKurzX, kurzinfoX";
            this.label16.Visible = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radioButtonIQ1);
            this.groupBox9.Controls.Add(this.radioButtonIQ2);
            this.groupBox9.ForeColor = System.Drawing.Color.Red;
            this.groupBox9.Location = new System.Drawing.Point(190, 322);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(122, 56);
            this.groupBox9.TabIndex = 29;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Выбор QUIK индик.";
            // 
            // radioButtonIQ1
            // 
            this.radioButtonIQ1.AutoSize = true;
            this.radioButtonIQ1.Location = new System.Drawing.Point(7, 16);
            this.radioButtonIQ1.Name = "radioButtonIQ1";
            this.radioButtonIQ1.Size = new System.Drawing.Size(75, 17);
            this.radioButtonIQ1.TabIndex = 23;
            this.radioButtonIQ1.TabStop = true;
            this.radioButtonIQ1.Text = "Основной";
            this.radioButtonIQ1.UseVisualStyleBackColor = true;
            // 
            // radioButtonIQ2
            // 
            this.radioButtonIQ2.AutoSize = true;
            this.radioButtonIQ2.Location = new System.Drawing.Point(7, 35);
            this.radioButtonIQ2.Name = "radioButtonIQ2";
            this.radioButtonIQ2.Size = new System.Drawing.Size(113, 17);
            this.radioButtonIQ2.TabIndex = 24;
            this.radioButtonIQ2.TabStop = true;
            this.radioButtonIQ2.Text = "Дополнительный";
            this.radioButtonIQ2.UseVisualStyleBackColor = true;
            // 
            // buttonHLP
            // 
            this.buttonHLP.Location = new System.Drawing.Point(301, 396);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 79;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // groupBoxAPI
            // 
            this.groupBoxAPI.Controls.Add(this.buttonTest);
            this.groupBoxAPI.Controls.Add(this.textBoxQpath);
            this.groupBoxAPI.Controls.Add(this.label17);
            this.groupBoxAPI.Controls.Add(this.button1);
            this.groupBoxAPI.ForeColor = System.Drawing.Color.Red;
            this.groupBoxAPI.Location = new System.Drawing.Point(6, 273);
            this.groupBoxAPI.Name = "groupBoxAPI";
            this.groupBoxAPI.Size = new System.Drawing.Size(498, 45);
            this.groupBoxAPI.TabIndex = 26;
            this.groupBoxAPI.TabStop = false;
            this.groupBoxAPI.Text = "API QUIK ";
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(458, 13);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(34, 23);
            this.buttonTest.TabIndex = 81;
            this.buttonTest.Text = "Tst";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // textBoxQpath
            // 
            this.textBoxQpath.Location = new System.Drawing.Point(108, 16);
            this.textBoxQpath.Name = "textBoxQpath";
            this.textBoxQpath.Size = new System.Drawing.Size(312, 20);
            this.textBoxQpath.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(2, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Путь к info.exe";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(425, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 20);
            this.button1.TabIndex = 17;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // radioButtonSTr_API
            // 
            this.radioButtonSTr_API.AutoSize = true;
            this.radioButtonSTr_API.Location = new System.Drawing.Point(6, 35);
            this.radioButtonSTr_API.Name = "radioButtonSTr_API";
            this.radioButtonSTr_API.Size = new System.Drawing.Size(77, 17);
            this.radioButtonSTr_API.TabIndex = 19;
            this.radioButtonSTr_API.TabStop = true;
            this.radioButtonSTr_API.Text = "Через API";
            this.radioButtonSTr_API.UseVisualStyleBackColor = true;
            // 
            // radioButtonSTr_File
            // 
            this.radioButtonSTr_File.AutoSize = true;
            this.radioButtonSTr_File.Location = new System.Drawing.Point(6, 16);
            this.radioButtonSTr_File.Name = "radioButtonSTr_File";
            this.radioButtonSTr_File.Size = new System.Drawing.Size(156, 17);
            this.radioButtonSTr_File.TabIndex = 18;
            this.radioButtonSTr_File.TabStop = true;
            this.radioButtonSTr_File.Text = "Через файлы транзакций";
            this.radioButtonSTr_File.UseVisualStyleBackColor = true;
            // 
            // openFileDialogQpath
            // 
            this.openFileDialogQpath.Filter = "info.exe|info.exe";
            this.openFileDialogQpath.RestoreDirectory = true;
            this.openFileDialogQpath.Title = "Путь к info.exe";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButtonSTr_File);
            this.groupBox10.Controls.Add(this.radioButtonSTr_API);
            this.groupBox10.ForeColor = System.Drawing.Color.Red;
            this.groupBox10.Location = new System.Drawing.Point(318, 322);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(174, 56);
            this.groupBox10.TabIndex = 80;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Метод импорта";
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(414, 396);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(75, 23);
            this.buttonFind.TabIndex = 81;
            this.buttonFind.Text = "find";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Visible = false;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // FormOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(508, 428);
            this.ControlBox = false;
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBoxAPI);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxSdelki);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxTableEmitent);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxConnectionString);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Основные настройки";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBoxAPI.ResumeLayout(false);
            this.groupBoxAPI.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTriFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxConnectionString;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTableEmitent;
        private System.Windows.Forms.TextBox textBoxTroFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.OpenFileDialog triopenFileDialog;
        private System.Windows.Forms.OpenFileDialog troopenFileDialog;
        private System.Windows.Forms.Button tributton;
        private System.Windows.Forms.Button trobutton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxSdelki;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton radioButtonMMVB;
        private System.Windows.Forms.RadioButton radioButtonRTS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton radioButtonD1;
        private System.Windows.Forms.RadioButton radioButtonD2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBoxTriFileQ2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxTroFileQ2;
        private System.Windows.Forms.Button tributtonQ2;
        private System.Windows.Forms.Button trobuttonQ2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButtonQ1;
        private System.Windows.Forms.RadioButton radioButtonQ2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radioButtonIQ1;
        private System.Windows.Forms.RadioButton radioButtonIQ2;
        private System.Windows.Forms.Button buttonHLP;
        private System.Windows.Forms.TextBox textBoxQpath;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.GroupBox groupBoxAPI;
        private System.Windows.Forms.RadioButton radioButtonSTr_API;
        private System.Windows.Forms.RadioButton radioButtonSTr_File;
        private System.Windows.Forms.OpenFileDialog openFileDialogQpath;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.Button buttonFind;
        public System.Windows.Forms.TextBox textBoxUserName;
        public System.Windows.Forms.TextBox textBoxClientCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox textBoxUserNameForts;
        public System.Windows.Forms.TextBox textBoxClientCodeForts;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.TextBox textBoxUserNameD1;
        public System.Windows.Forms.TextBox textBoxClientCodeD1;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.TextBox textBoxUserNameD2;
        public System.Windows.Forms.TextBox textBoxClientCodeD2;
    }
}
