namespace EvnoLix
{
    partial class FormAlarma
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFrom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLogin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSMTP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxPOP = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownPOPport = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSSL = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxTo1 = new System.Windows.Forms.TextBox();
            this.checkBoxALOn2 = new System.Windows.Forms.CheckBox();
            this.textBoxTo2 = new System.Windows.Forms.TextBox();
            this.checkBoxALOn3 = new System.Windows.Forms.CheckBox();
            this.textBoxTo3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownRead = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownSend = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.checkBoxOnID1 = new System.Windows.Forms.CheckBox();
            this.textBoxID1 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID2 = new System.Windows.Forms.CheckBox();
            this.textBoxID2 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID3 = new System.Windows.Forms.CheckBox();
            this.textBoxID3 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID4 = new System.Windows.Forms.CheckBox();
            this.textBoxID4 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID5 = new System.Windows.Forms.CheckBox();
            this.textBoxID5 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID6 = new System.Windows.Forms.CheckBox();
            this.textBoxID6 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID7 = new System.Windows.Forms.CheckBox();
            this.textBoxID7 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID8 = new System.Windows.Forms.CheckBox();
            this.textBoxID8 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID9 = new System.Windows.Forms.CheckBox();
            this.textBoxID9 = new System.Windows.Forms.TextBox();
            this.checkBoxOnID10 = new System.Windows.Forms.CheckBox();
            this.textBoxID10 = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPOPport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSend)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Адрес отправителя";
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Location = new System.Drawing.Point(128, 10);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.Size = new System.Drawing.Size(160, 20);
            this.textBoxFrom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Пароль";
            // 
            // textBoxLogin
            // 
            this.textBoxLogin.PasswordChar = '*';
            this.textBoxLogin.Location = new System.Drawing.Point(128, 36);
            this.textBoxLogin.Name = "textBoxLogin";
            this.textBoxLogin.Size = new System.Drawing.Size(160, 20);
            this.textBoxLogin.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 65);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "SMTP сервер";
            // 
            // textBoxSMTP
            // 
            this.textBoxSMTP.Location = new System.Drawing.Point(128, 62);
            this.textBoxSMTP.Name = "textBoxSMTP";
            this.textBoxSMTP.Size = new System.Drawing.Size(160, 20);
            this.textBoxSMTP.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 91);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "SMTP порт";
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPort.Location = new System.Drawing.Point(128, 88);
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownPort.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 117);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "POP3 сервер";
            // 
            // textBoxPOP
            // 
            this.textBoxPOP.Location = new System.Drawing.Point(128, 114);
            this.textBoxPOP.Name = "textBoxPOP";
            this.textBoxPOP.Size = new System.Drawing.Size(160, 20);
            this.textBoxPOP.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 143);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "POP3 порт";
            // 
            // numericUpDownPOPport
            // 
            this.numericUpDownPOPport.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPOPport.Location = new System.Drawing.Point(128, 140);
            this.numericUpDownPOPport.Name = "numericUpDownPOPport";
            this.numericUpDownPOPport.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownPOPport.TabIndex = 11;
            // 
            // checkBoxSSL
            // 
            this.checkBoxSSL.AutoSize = true;
            this.checkBoxSSL.Location = new System.Drawing.Point(8, 166);
            this.checkBoxSSL.Name = "checkBoxSSL";
            this.checkBoxSSL.TabIndex = 12;
            this.checkBoxSSL.Text = "SSL";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 195);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Адрес 1";
            // 
            // textBoxTo1
            // 
            this.textBoxTo1.Location = new System.Drawing.Point(128, 192);
            this.textBoxTo1.Name = "textBoxTo1";
            this.textBoxTo1.Size = new System.Drawing.Size(160, 20);
            this.textBoxTo1.TabIndex = 14;
            // 
            // checkBoxALOn2
            // 
            this.checkBoxALOn2.AutoSize = true;
            this.checkBoxALOn2.Location = new System.Drawing.Point(8, 218);
            this.checkBoxALOn2.Name = "checkBoxALOn2";
            this.checkBoxALOn2.TabIndex = 15;
            this.checkBoxALOn2.Text = "Адрес 2";
            // 
            // textBoxTo2
            // 
            this.textBoxTo2.Location = new System.Drawing.Point(128, 218);
            this.textBoxTo2.Name = "textBoxTo2";
            this.textBoxTo2.Size = new System.Drawing.Size(160, 20);
            this.textBoxTo2.TabIndex = 16;
            // 
            // checkBoxALOn3
            // 
            this.checkBoxALOn3.AutoSize = true;
            this.checkBoxALOn3.Location = new System.Drawing.Point(8, 244);
            this.checkBoxALOn3.Name = "checkBoxALOn3";
            this.checkBoxALOn3.TabIndex = 17;
            this.checkBoxALOn3.Text = "Адрес 3";
            // 
            // textBoxTo3
            // 
            this.textBoxTo3.Location = new System.Drawing.Point(128, 244);
            this.textBoxTo3.Name = "textBoxTo3";
            this.textBoxTo3.Size = new System.Drawing.Size(160, 20);
            this.textBoxTo3.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 273);
            this.label8.Name = "label8";
            this.label8.TabIndex = 19;
            this.label8.Text = "Опрос данных, мин";
            // 
            // numericUpDownRead
            // 
            this.numericUpDownRead.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numericUpDownRead.Location = new System.Drawing.Point(128, 270);
            this.numericUpDownRead.Name = "numericUpDownRead";
            this.numericUpDownRead.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownRead.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 299);
            this.label9.Name = "label9";
            this.label9.TabIndex = 21;
            this.label9.Text = "Отправка, мин";
            // 
            // numericUpDownSend
            // 
            this.numericUpDownSend.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numericUpDownSend.Location = new System.Drawing.Point(128, 296);
            this.numericUpDownSend.Name = "numericUpDownSend";
            this.numericUpDownSend.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownSend.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 325);
            this.label10.Name = "label10";
            this.label10.TabIndex = 23;
            this.label10.Text = "Начало";
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.CustomFormat = "HH:mm:ss";
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerBegin.ShowUpDown = true;
            this.dateTimePickerBegin.Location = new System.Drawing.Point(128, 322);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(90, 20);
            this.dateTimePickerBegin.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 351);
            this.label11.Name = "label11";
            this.label11.TabIndex = 25;
            this.label11.Text = "Окончание";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.CustomFormat = "HH:mm:ss";
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.ShowUpDown = true;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(128, 348);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(90, 20);
            this.dateTimePickerEnd.TabIndex = 26;
            // 
            // checkBoxOnID1
            // 
            this.checkBoxOnID1.AutoSize = true;
            this.checkBoxOnID1.Location = new System.Drawing.Point(304, 10);
            this.checkBoxOnID1.Name = "checkBoxOnID1";
            this.checkBoxOnID1.TabIndex = 27;
            this.checkBoxOnID1.Text = "ID 1";
            // 
            // textBoxID1
            // 
            this.textBoxID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID1.Location = new System.Drawing.Point(364, 10);
            this.textBoxID1.Name = "textBoxID1";
            this.textBoxID1.Size = new System.Drawing.Size(100, 20);
            this.textBoxID1.TabIndex = 28;
            // 
            // checkBoxOnID2
            // 
            this.checkBoxOnID2.AutoSize = true;
            this.checkBoxOnID2.Location = new System.Drawing.Point(304, 36);
            this.checkBoxOnID2.Name = "checkBoxOnID2";
            this.checkBoxOnID2.TabIndex = 29;
            this.checkBoxOnID2.Text = "ID 2";
            // 
            // textBoxID2
            // 
            this.textBoxID2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID2.Location = new System.Drawing.Point(364, 36);
            this.textBoxID2.Name = "textBoxID2";
            this.textBoxID2.Size = new System.Drawing.Size(100, 20);
            this.textBoxID2.TabIndex = 30;
            // 
            // checkBoxOnID3
            // 
            this.checkBoxOnID3.AutoSize = true;
            this.checkBoxOnID3.Location = new System.Drawing.Point(304, 62);
            this.checkBoxOnID3.Name = "checkBoxOnID3";
            this.checkBoxOnID3.TabIndex = 31;
            this.checkBoxOnID3.Text = "ID 3";
            // 
            // textBoxID3
            // 
            this.textBoxID3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID3.Location = new System.Drawing.Point(364, 62);
            this.textBoxID3.Name = "textBoxID3";
            this.textBoxID3.Size = new System.Drawing.Size(100, 20);
            this.textBoxID3.TabIndex = 32;
            // 
            // checkBoxOnID4
            // 
            this.checkBoxOnID4.AutoSize = true;
            this.checkBoxOnID4.Location = new System.Drawing.Point(304, 88);
            this.checkBoxOnID4.Name = "checkBoxOnID4";
            this.checkBoxOnID4.TabIndex = 33;
            this.checkBoxOnID4.Text = "ID 4";
            // 
            // textBoxID4
            // 
            this.textBoxID4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID4.Location = new System.Drawing.Point(364, 88);
            this.textBoxID4.Name = "textBoxID4";
            this.textBoxID4.Size = new System.Drawing.Size(100, 20);
            this.textBoxID4.TabIndex = 34;
            // 
            // checkBoxOnID5
            // 
            this.checkBoxOnID5.AutoSize = true;
            this.checkBoxOnID5.Location = new System.Drawing.Point(304, 114);
            this.checkBoxOnID5.Name = "checkBoxOnID5";
            this.checkBoxOnID5.TabIndex = 35;
            this.checkBoxOnID5.Text = "ID 5";
            // 
            // textBoxID5
            // 
            this.textBoxID5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID5.Location = new System.Drawing.Point(364, 114);
            this.textBoxID5.Name = "textBoxID5";
            this.textBoxID5.Size = new System.Drawing.Size(100, 20);
            this.textBoxID5.TabIndex = 36;
            // 
            // checkBoxOnID6
            // 
            this.checkBoxOnID6.AutoSize = true;
            this.checkBoxOnID6.Location = new System.Drawing.Point(304, 140);
            this.checkBoxOnID6.Name = "checkBoxOnID6";
            this.checkBoxOnID6.TabIndex = 37;
            this.checkBoxOnID6.Text = "ID 6";
            // 
            // textBoxID6
            // 
            this.textBoxID6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID6.Location = new System.Drawing.Point(364, 140);
            this.textBoxID6.Name = "textBoxID6";
            this.textBoxID6.Size = new System.Drawing.Size(100, 20);
            this.textBoxID6.TabIndex = 38;
            // 
            // checkBoxOnID7
            // 
            this.checkBoxOnID7.AutoSize = true;
            this.checkBoxOnID7.Location = new System.Drawing.Point(304, 166);
            this.checkBoxOnID7.Name = "checkBoxOnID7";
            this.checkBoxOnID7.TabIndex = 39;
            this.checkBoxOnID7.Text = "ID 7";
            // 
            // textBoxID7
            // 
            this.textBoxID7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID7.Location = new System.Drawing.Point(364, 166);
            this.textBoxID7.Name = "textBoxID7";
            this.textBoxID7.Size = new System.Drawing.Size(100, 20);
            this.textBoxID7.TabIndex = 40;
            // 
            // checkBoxOnID8
            // 
            this.checkBoxOnID8.AutoSize = true;
            this.checkBoxOnID8.Location = new System.Drawing.Point(304, 192);
            this.checkBoxOnID8.Name = "checkBoxOnID8";
            this.checkBoxOnID8.TabIndex = 41;
            this.checkBoxOnID8.Text = "ID 8";
            // 
            // textBoxID8
            // 
            this.textBoxID8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID8.Location = new System.Drawing.Point(364, 192);
            this.textBoxID8.Name = "textBoxID8";
            this.textBoxID8.Size = new System.Drawing.Size(100, 20);
            this.textBoxID8.TabIndex = 42;
            // 
            // checkBoxOnID9
            // 
            this.checkBoxOnID9.AutoSize = true;
            this.checkBoxOnID9.Location = new System.Drawing.Point(304, 218);
            this.checkBoxOnID9.Name = "checkBoxOnID9";
            this.checkBoxOnID9.TabIndex = 43;
            this.checkBoxOnID9.Text = "ID 9";
            // 
            // textBoxID9
            // 
            this.textBoxID9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID9.Location = new System.Drawing.Point(364, 218);
            this.textBoxID9.Name = "textBoxID9";
            this.textBoxID9.Size = new System.Drawing.Size(100, 20);
            this.textBoxID9.TabIndex = 44;
            // 
            // checkBoxOnID10
            // 
            this.checkBoxOnID10.AutoSize = true;
            this.checkBoxOnID10.Location = new System.Drawing.Point(304, 244);
            this.checkBoxOnID10.Name = "checkBoxOnID10";
            this.checkBoxOnID10.TabIndex = 45;
            this.checkBoxOnID10.Text = "ID 10";
            // 
            // textBoxID10
            // 
            this.textBoxID10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID10.Location = new System.Drawing.Point(364, 244);
            this.textBoxID10.Name = "textBoxID10";
            this.textBoxID10.Size = new System.Drawing.Size(100, 20);
            this.textBoxID10.TabIndex = 46;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(304, 352);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 47;
            this.buttonOk.Text = "Ok";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(389, 352);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 48;
            this.buttonCancel.Text = "Отмена";
            // 
            // FormAlarma
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(474, 382);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxLogin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxSMTP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDownPort);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxPOP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownPOPport);
            this.Controls.Add(this.checkBoxSSL);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxTo1);
            this.Controls.Add(this.checkBoxALOn2);
            this.Controls.Add(this.textBoxTo2);
            this.Controls.Add(this.checkBoxALOn3);
            this.Controls.Add(this.textBoxTo3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numericUpDownRead);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDownSend);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dateTimePickerBegin);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.checkBoxOnID1);
            this.Controls.Add(this.textBoxID1);
            this.Controls.Add(this.checkBoxOnID2);
            this.Controls.Add(this.textBoxID2);
            this.Controls.Add(this.checkBoxOnID3);
            this.Controls.Add(this.textBoxID3);
            this.Controls.Add(this.checkBoxOnID4);
            this.Controls.Add(this.textBoxID4);
            this.Controls.Add(this.checkBoxOnID5);
            this.Controls.Add(this.textBoxID5);
            this.Controls.Add(this.checkBoxOnID6);
            this.Controls.Add(this.textBoxID6);
            this.Controls.Add(this.checkBoxOnID7);
            this.Controls.Add(this.textBoxID7);
            this.Controls.Add(this.checkBoxOnID8);
            this.Controls.Add(this.textBoxID8);
            this.Controls.Add(this.checkBoxOnID9);
            this.Controls.Add(this.textBoxID9);
            this.Controls.Add(this.checkBoxOnID10);
            this.Controls.Add(this.textBoxID10);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlarma";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alarm";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPOPport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSend)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLogin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSMTP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxPOP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownPOPport;
        private System.Windows.Forms.CheckBox checkBoxSSL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTo1;
        public System.Windows.Forms.CheckBox checkBoxALOn2;
        private System.Windows.Forms.TextBox textBoxTo2;
        public System.Windows.Forms.CheckBox checkBoxALOn3;
        private System.Windows.Forms.TextBox textBoxTo3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDownRead;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownSend;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.CheckBox checkBoxOnID1;
        private System.Windows.Forms.TextBox textBoxID1;
        public System.Windows.Forms.CheckBox checkBoxOnID2;
        private System.Windows.Forms.TextBox textBoxID2;
        public System.Windows.Forms.CheckBox checkBoxOnID3;
        private System.Windows.Forms.TextBox textBoxID3;
        public System.Windows.Forms.CheckBox checkBoxOnID4;
        private System.Windows.Forms.TextBox textBoxID4;
        public System.Windows.Forms.CheckBox checkBoxOnID5;
        private System.Windows.Forms.TextBox textBoxID5;
        public System.Windows.Forms.CheckBox checkBoxOnID6;
        private System.Windows.Forms.TextBox textBoxID6;
        public System.Windows.Forms.CheckBox checkBoxOnID7;
        private System.Windows.Forms.TextBox textBoxID7;
        public System.Windows.Forms.CheckBox checkBoxOnID8;
        private System.Windows.Forms.TextBox textBoxID8;
        public System.Windows.Forms.CheckBox checkBoxOnID9;
        private System.Windows.Forms.TextBox textBoxID9;
        public System.Windows.Forms.CheckBox checkBoxOnID10;
        private System.Windows.Forms.TextBox textBoxID10;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
