namespace EvnoLix
{
    partial class FormORD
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownBuyMax = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownSelMin = new System.Windows.Forms.NumericUpDown();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.listViewOrders = new System.Windows.Forms.ListView();
            this.columnHeaderNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOper = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrice = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLots = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOst = new System.Windows.Forms.ColumnHeader();
            this.timerScan = new System.Windows.Forms.Timer(this.components);
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSelMin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.textBoxID);
            this.panelTop.Controls.Add(this.buttonStart);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.numericUpDownBuyMax);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.numericUpDownSelMin);
            this.panelTop.Controls.Add(this.buttonCancel);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(626, 32);
            this.panelTop.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Text = "ID";
            this.label1.TabIndex = 0;
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(30, 6);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(90, 20);
            this.textBoxID.TabIndex = 1;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(125, 5);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(60, 22);
            this.buttonStart.TabIndex = 2;
            this.buttonStart.Text = "Старт";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(195, 9);
            this.label2.Name = "label2";
            this.label2.Text = "Купля до";
            this.label2.TabIndex = 3;
            // 
            // numericUpDownBuyMax
            // 
            this.numericUpDownBuyMax.DecimalPlaces = 4;
            this.numericUpDownBuyMax.Location = new System.Drawing.Point(255, 6);
            this.numericUpDownBuyMax.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownBuyMax.Name = "numericUpDownBuyMax";
            this.numericUpDownBuyMax.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownBuyMax.TabIndex = 4;
            this.numericUpDownBuyMax.ValueChanged += new System.EventHandler(this.numericUpDownCorid_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(355, 9);
            this.label3.Name = "label3";
            this.label3.Text = "Продажа от";
            this.label3.TabIndex = 5;
            // 
            // numericUpDownSelMin
            // 
            this.numericUpDownSelMin.DecimalPlaces = 4;
            this.numericUpDownSelMin.Location = new System.Drawing.Point(428, 6);
            this.numericUpDownSelMin.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownSelMin.Name = "numericUpDownSelMin";
            this.numericUpDownSelMin.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownSelMin.TabIndex = 6;
            this.numericUpDownSelMin.ValueChanged += new System.EventHandler(this.numericUpDownCorid_ValueChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(528, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 22);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Снять";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // listViewOrders
            // 
            this.listViewOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNum,
            this.columnHeaderOper,
            this.columnHeaderPrice,
            this.columnHeaderLots,
            this.columnHeaderOst});
            this.listViewOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewOrders.FullRowSelect = true;
            this.listViewOrders.HideSelection = false;
            this.listViewOrders.Location = new System.Drawing.Point(0, 32);
            this.listViewOrders.MultiSelect = false;
            this.listViewOrders.Name = "listViewOrders";
            this.listViewOrders.Size = new System.Drawing.Size(626, 268);
            this.listViewOrders.TabIndex = 1;
            this.listViewOrders.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderNum
            // 
            this.columnHeaderNum.Text = "Номер";
            this.columnHeaderNum.Width = 120;
            // 
            // columnHeaderOper
            // 
            this.columnHeaderOper.Text = "Операция";
            this.columnHeaderOper.Width = 90;
            // 
            // columnHeaderPrice
            // 
            this.columnHeaderPrice.Text = "Цена";
            this.columnHeaderPrice.Width = 100;
            // 
            // columnHeaderLots
            // 
            this.columnHeaderLots.Text = "Количество";
            this.columnHeaderLots.Width = 90;
            // 
            // columnHeaderOst
            // 
            this.columnHeaderOst.Text = "Остаток";
            this.columnHeaderOst.Width = 90;
            // 
            // timerScan
            // 
            this.timerScan.Interval = 1000;
            this.timerScan.Tick += new System.EventHandler(this.timerScan_Tick);
            // 
            // FormORD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(626, 300);
            this.Controls.Add(this.listViewOrders);
            this.Controls.Add(this.panelTop);
            this.Name = "FormORD";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Scaner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormORD_FormClosing);
            this.Load += new System.EventHandler(this.FormORD_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSelMin)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownBuyMax;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownSelMin;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ListView listViewOrders;
        private System.Windows.Forms.ColumnHeader columnHeaderNum;
        private System.Windows.Forms.ColumnHeader columnHeaderOper;
        private System.Windows.Forms.ColumnHeader columnHeaderPrice;
        private System.Windows.Forms.ColumnHeader columnHeaderLots;
        private System.Windows.Forms.ColumnHeader columnHeaderOst;
        private System.Windows.Forms.Timer timerScan;
    }
}
