namespace EvnoLix
{
    partial class FormSAWmain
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonSets = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownLots = new System.Windows.Forms.NumericUpDown();
            this.labelMNT = new System.Windows.Forms.Label();
            this.labelOts1 = new System.Windows.Forms.Label();
            this.numericUpDownOts1 = new System.Windows.Forms.NumericUpDown();
            this.labelOts2 = new System.Windows.Forms.Label();
            this.numericUpDownOts2 = new System.Windows.Forms.NumericUpDown();
            this.labelOts3 = new System.Windows.Forms.Label();
            this.numericUpDownOts3 = new System.Windows.Forms.NumericUpDown();
            this.labelOts4 = new System.Windows.Forms.Label();
            this.numericUpDownOts4 = new System.Windows.Forms.NumericUpDown();
            this.contextMenuStripSets = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.baseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mntToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uhuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.glassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.canorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clsrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topMostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clsrToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.clpToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOts4)).BeginInit();
            this.contextMenuStripSets.SuspendLayout();
            this.SuspendLayout();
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
            // buttonSets
            // 
            this.buttonSets.Location = new System.Drawing.Point(190, 5);
            this.buttonSets.Name = "buttonSets";
            this.buttonSets.Size = new System.Drawing.Size(30, 22);
            this.buttonSets.TabIndex = 3;
            this.buttonSets.Text = "...";
            this.buttonSets.UseVisualStyleBackColor = true;
            this.buttonSets.Click += new System.EventHandler(this.buttonSets_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 37);
            this.label2.Name = "label2";
            this.label2.Text = "Лоты";
            this.label2.TabIndex = 4;
            // 
            // numericUpDownLots
            // 
            this.numericUpDownLots.Location = new System.Drawing.Point(50, 34);
            this.numericUpDownLots.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDownLots.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLots.Name = "numericUpDownLots";
            this.numericUpDownLots.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownLots.TabIndex = 5;
            this.numericUpDownLots.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLots.ValueChanged += new System.EventHandler(this.numericUpDownLots_ValueChanged);
            // 
            // labelMNT
            // 
            this.labelMNT.AutoSize = true;
            this.labelMNT.Location = new System.Drawing.Point(130, 37);
            this.labelMNT.Name = "labelMNT";
            this.labelMNT.Text = "Монолит";
            this.labelMNT.TabIndex = 6;
            this.labelMNT.ForeColor = System.Drawing.Color.Red;
            this.labelMNT.Visible = false;
            // 
            // labelOts1
            // 
            this.labelOts1.AutoSize = true;
            this.labelOts1.Location = new System.Drawing.Point(6, 62);
            this.labelOts1.Name = "labelOts1";
            this.labelOts1.Text = "F1";
            this.labelOts1.TabIndex = 7;
            // 
            // numericUpDownOts1
            // 
            this.numericUpDownOts1.Location = new System.Drawing.Point(6, 78);
            this.numericUpDownOts1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownOts1.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDownOts1.Name = "numericUpDownOts1";
            this.numericUpDownOts1.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownOts1.TabIndex = 8;
            this.numericUpDownOts1.ValueChanged += new System.EventHandler(this.numericUpDownOts_ValueChanged);
            // 
            // labelOts2
            // 
            this.labelOts2.AutoSize = true;
            this.labelOts2.Location = new System.Drawing.Point(60, 62);
            this.labelOts2.Name = "labelOts2";
            this.labelOts2.Text = "F2";
            this.labelOts2.TabIndex = 9;
            // 
            // numericUpDownOts2
            // 
            this.numericUpDownOts2.Location = new System.Drawing.Point(60, 78);
            this.numericUpDownOts2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownOts2.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDownOts2.Name = "numericUpDownOts2";
            this.numericUpDownOts2.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownOts2.TabIndex = 10;
            this.numericUpDownOts2.ValueChanged += new System.EventHandler(this.numericUpDownOts_ValueChanged);
            // 
            // labelOts3
            // 
            this.labelOts3.AutoSize = true;
            this.labelOts3.Location = new System.Drawing.Point(114, 62);
            this.labelOts3.Name = "labelOts3";
            this.labelOts3.Text = "M";
            this.labelOts3.TabIndex = 11;
            // 
            // numericUpDownOts3
            // 
            this.numericUpDownOts3.Location = new System.Drawing.Point(114, 78);
            this.numericUpDownOts3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownOts3.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDownOts3.Name = "numericUpDownOts3";
            this.numericUpDownOts3.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownOts3.TabIndex = 12;
            this.numericUpDownOts3.ValueChanged += new System.EventHandler(this.numericUpDownOts_ValueChanged);
            // 
            // labelOts4
            // 
            this.labelOts4.AutoSize = true;
            this.labelOts4.Location = new System.Drawing.Point(168, 62);
            this.labelOts4.Name = "labelOts4";
            this.labelOts4.Text = "PR";
            this.labelOts4.TabIndex = 13;
            // 
            // numericUpDownOts4
            // 
            this.numericUpDownOts4.Location = new System.Drawing.Point(168, 78);
            this.numericUpDownOts4.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownOts4.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDownOts4.Name = "numericUpDownOts4";
            this.numericUpDownOts4.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownOts4.TabIndex = 14;
            this.numericUpDownOts4.ValueChanged += new System.EventHandler(this.numericUpDownOts_ValueChanged);
            // 
            // contextMenuStripSets
            // 
            this.contextMenuStripSets.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.baseToolStripMenuItem,
            this.controlToolStripMenuItem,
            this.soundToolStripMenuItem,
            this.mntToolStripMenuItem,
            this.uhuToolStripMenuItem,
            this.tableToolStripMenuItem,
            this.glassToolStripMenuItem,
            this.prToolStripMenuItem,
            this.canorToolStripMenuItem,
            this.clsrToolStripMenuItem,
            this.clpToolStripMenuItem,
            this.topMostToolStripMenuItem});
            this.contextMenuStripSets.Name = "contextMenuStripSets";
            this.contextMenuStripSets.Size = new System.Drawing.Size(181, 268);
            // 
            // baseToolStripMenuItem
            // 
            this.baseToolStripMenuItem.Name = "baseToolStripMenuItem";
            this.baseToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.baseToolStripMenuItem.Text = "Base";
            this.baseToolStripMenuItem.Click += new System.EventHandler(this.baseToolStripMenuItem_Click);
            // 
            // controlToolStripMenuItem
            // 
            this.controlToolStripMenuItem.Name = "controlToolStripMenuItem";
            this.controlToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.controlToolStripMenuItem.Text = "Control";
            this.controlToolStripMenuItem.Click += new System.EventHandler(this.controlToolStripMenuItem_Click);
            // 
            // soundToolStripMenuItem
            // 
            this.soundToolStripMenuItem.Name = "soundToolStripMenuItem";
            this.soundToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.soundToolStripMenuItem.Text = "Sound";
            this.soundToolStripMenuItem.Click += new System.EventHandler(this.soundToolStripMenuItem_Click);
            // 
            // mntToolStripMenuItem
            // 
            this.mntToolStripMenuItem.Name = "mntToolStripMenuItem";
            this.mntToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.mntToolStripMenuItem.Text = "Монолит";
            this.mntToolStripMenuItem.CheckOnClick = true;
            this.mntToolStripMenuItem.Click += new System.EventHandler(this.mntToolStripMenuItem_Click);
            // 
            // uhuToolStripMenuItem
            // 
            this.uhuToolStripMenuItem.Name = "uhuToolStripMenuItem";
            this.uhuToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.uhuToolStripMenuItem.Text = "UHU";
            this.uhuToolStripMenuItem.Click += new System.EventHandler(this.uhuToolStripMenuItem_Click);
            // 
            // tableToolStripMenuItem
            // 
            this.tableToolStripMenuItem.Name = "tableToolStripMenuItem";
            this.tableToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.tableToolStripMenuItem.Text = "Prices: table";
            this.tableToolStripMenuItem.Click += new System.EventHandler(this.pricesToolStripMenuItem_Click);
            // 
            // glassToolStripMenuItem
            // 
            this.glassToolStripMenuItem.Name = "glassToolStripMenuItem";
            this.glassToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.glassToolStripMenuItem.Text = "Prices: glass";
            this.glassToolStripMenuItem.Click += new System.EventHandler(this.pricesToolStripMenuItem_Click);
            // 
            // prToolStripMenuItem
            // 
            this.prToolStripMenuItem.Name = "prToolStripMenuItem";
            this.prToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.prToolStripMenuItem.Text = "Price keys";
            this.prToolStripMenuItem.CheckOnClick = true;
            this.prToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // canorToolStripMenuItem
            // 
            this.canorToolStripMenuItem.Name = "canorToolStripMenuItem";
            this.canorToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.canorToolStripMenuItem.Text = "Close: cancel orders";
            this.canorToolStripMenuItem.CheckOnClick = true;
            this.canorToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // clsrToolStripMenuItem
            // 
            this.clsrToolStripMenuItem.Name = "clsrToolStripMenuItem";
            this.clsrToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.clsrToolStripMenuItem.Text = "Close: otstup";
            this.clsrToolStripMenuItem.DropDownItems.Add(this.clsrToolStripTextBox);
            // 
            // clsrToolStripTextBox
            // 
            this.clsrToolStripTextBox.Name = "clsrToolStripTextBox";
            this.clsrToolStripTextBox.TextChanged += new System.EventHandler(this.clsrToolStripTextBox_TextChanged);
            // 
            // clpToolStripMenuItem
            // 
            this.clpToolStripMenuItem.Name = "clpToolStripMenuItem";
            this.clpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.clpToolStripMenuItem.Text = "Close: part, %";
            this.clpToolStripMenuItem.DropDownItems.Add(this.clpToolStripTextBox);
            // 
            // clpToolStripTextBox
            // 
            this.clpToolStripTextBox.Name = "clpToolStripTextBox";
            this.clpToolStripTextBox.TextChanged += new System.EventHandler(this.clpToolStripTextBox_TextChanged);
            // 
            // topMostToolStripMenuItem
            // 
            this.topMostToolStripMenuItem.Name = "topMostToolStripMenuItem";
            this.topMostToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.topMostToolStripMenuItem.Text = "TopMost";
            this.topMostToolStripMenuItem.CheckOnClick = true;
            this.topMostToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // FormSAWmain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 106);
            this.Controls.Add(this.numericUpDownOts4);
            this.Controls.Add(this.labelOts4);
            this.Controls.Add(this.numericUpDownOts3);
            this.Controls.Add(this.labelOts3);
            this.Controls.Add(this.numericUpDownOts2);
            this.Controls.Add(this.labelOts2);
            this.Controls.Add(this.numericUpDownOts1);
            this.Controls.Add(this.labelOts1);
            this.Controls.Add(this.labelMNT);
            this.Controls.Add(this.numericUpDownLots);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonSets);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormSAWmain";
            this.Text = "Прибор";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSAWmain_FormClosing);
            this.Load += new System.EventHandler(this.FormSAWmain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSAWmain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOts4)).EndInit();
            this.contextMenuStripSets.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonSets;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownLots;
        private System.Windows.Forms.Label labelMNT;
        private System.Windows.Forms.Label labelOts1;
        private System.Windows.Forms.NumericUpDown numericUpDownOts1;
        private System.Windows.Forms.Label labelOts2;
        private System.Windows.Forms.NumericUpDown numericUpDownOts2;
        private System.Windows.Forms.Label labelOts3;
        private System.Windows.Forms.NumericUpDown numericUpDownOts3;
        private System.Windows.Forms.Label labelOts4;
        private System.Windows.Forms.NumericUpDown numericUpDownOts4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSets;
        private System.Windows.Forms.ToolStripMenuItem baseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mntToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uhuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem glassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem canorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clsrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem topMostToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox clsrToolStripTextBox;
        private System.Windows.Forms.ToolStripTextBox clpToolStripTextBox;
    }
}
