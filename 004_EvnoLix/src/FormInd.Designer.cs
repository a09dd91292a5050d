namespace EvnoLix
{
    partial class FormInd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSell = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelSellVol = new System.Windows.Forms.Label();
            this.labelBuyVol = new System.Windows.Forms.Label();
            this.labelLotAll = new System.Windows.Forms.Label();
            this.labelVolAllVol = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelBuy = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.progressBarLotBuyVol = new ProgressBar.XpProgressBar();
            this.progressBarLotSelVol = new ProgressBar.XpProgressBar();
            this.progressBarLotBuy = new ProgressBar.XpProgressBar();
            this.progressBarLotSel = new ProgressBar.XpProgressBar();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSell
            // 
            this.labelSell.AutoSize = true;
            this.labelSell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSell.ForeColor = System.Drawing.Color.Red;
            this.labelSell.Location = new System.Drawing.Point(4, 27);
            this.labelSell.Name = "labelSell";
            this.labelSell.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelSell.Size = new System.Drawing.Size(60, 13);
            this.labelSell.TabIndex = 59;
            this.labelSell.Text = "Продажа";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(455, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Покупка";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(0, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "Продажа";
            // 
            // labelSellVol
            // 
            this.labelSellVol.AutoSize = true;
            this.labelSellVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSellVol.ForeColor = System.Drawing.Color.Red;
            this.labelSellVol.Location = new System.Drawing.Point(2, 28);
            this.labelSellVol.Name = "labelSellVol";
            this.labelSellVol.Size = new System.Drawing.Size(60, 13);
            this.labelSellVol.TabIndex = 67;
            this.labelSellVol.Text = "Продажа";
            // 
            // labelBuyVol
            // 
            this.labelBuyVol.AutoSize = true;
            this.labelBuyVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelBuyVol.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelBuyVol.Location = new System.Drawing.Point(395, 28);
            this.labelBuyVol.Name = "labelBuyVol";
            this.labelBuyVol.Size = new System.Drawing.Size(57, 13);
            this.labelBuyVol.TabIndex = 68;
            this.labelBuyVol.Text = "Покупка";
            this.labelBuyVol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLotAll
            // 
            this.labelLotAll.AutoSize = true;
            this.labelLotAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelLotAll.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelLotAll.Location = new System.Drawing.Point(231, 27);
            this.labelLotAll.Name = "labelLotAll";
            this.labelLotAll.Size = new System.Drawing.Size(42, 13);
            this.labelLotAll.TabIndex = 70;
            this.labelLotAll.Text = "Всего";
            // 
            // labelVolAllVol
            // 
            this.labelVolAllVol.AutoSize = true;
            this.labelVolAllVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVolAllVol.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelVolAllVol.Location = new System.Drawing.Point(231, 28);
            this.labelVolAllVol.Name = "labelVolAllVol";
            this.labelVolAllVol.Size = new System.Drawing.Size(14, 13);
            this.labelVolAllVol.TabIndex = 71;
            this.labelVolAllVol.Text = "0";
            this.labelVolAllVol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelBuy);
            this.groupBox1.Controls.Add(this.labelLotAll);
            this.groupBox1.Controls.Add(this.labelSell);
            this.groupBox1.Location = new System.Drawing.Point(3, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 42);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сделки";
            // 
            // labelBuy
            // 
            this.labelBuy.AutoSize = true;
            this.labelBuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelBuy.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelBuy.Location = new System.Drawing.Point(395, 28);
            this.labelBuy.Name = "labelBuy";
            this.labelBuy.Size = new System.Drawing.Size(57, 13);
            this.labelBuy.TabIndex = 78;
            this.labelBuy.Text = "Покупка";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.progressBarLotBuyVol);
            this.groupBox2.Controls.Add(this.progressBarLotSelVol);
            this.groupBox2.Controls.Add(this.labelVolAllVol);
            this.groupBox2.Controls.Add(this.labelSellVol);
            this.groupBox2.Controls.Add(this.labelBuyVol);
            this.groupBox2.Location = new System.Drawing.Point(3, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(504, 42);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Объем";
            // 
            // progressBarLotBuyVol
            // 
            this.progressBarLotBuyVol.ColorBackGround = System.Drawing.Color.White;
            this.progressBarLotBuyVol.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
            this.progressBarLotBuyVol.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
            this.progressBarLotBuyVol.ColorText = System.Drawing.Color.Black;
            this.progressBarLotBuyVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progressBarLotBuyVol.GradientStyle = ProgressBar.GradientMode.TopDown;
            this.progressBarLotBuyVol.Location = new System.Drawing.Point(252, 14);
            this.progressBarLotBuyVol.Name = "progressBarLotBuyVol";
            this.progressBarLotBuyVol.Position = 0;
            this.progressBarLotBuyVol.PositionMax = 50;
            this.progressBarLotBuyVol.PositionMin = 0;
            this.progressBarLotBuyVol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarLotBuyVol.RightToLeftLayout = false;
            this.progressBarLotBuyVol.Size = new System.Drawing.Size(248, 15);
            this.progressBarLotBuyVol.SteepDistance = ((byte)(0));
            this.progressBarLotBuyVol.SteepWidth = ((byte)(1));
            this.progressBarLotBuyVol.TabIndex = 77;
            this.progressBarLotBuyVol.TabStop = false;
            this.progressBarLotBuyVol.Text = "xpProgressBar2";
            this.progressBarLotBuyVol.TextShadow = false;
            // 
            // progressBarLotSelVol
            // 
            this.progressBarLotSelVol.ColorBackGround = System.Drawing.Color.White;
            this.progressBarLotSelVol.ColorBarBorder = System.Drawing.Color.Brown;
            this.progressBarLotSelVol.ColorBarCenter = System.Drawing.Color.LightSalmon;
            this.progressBarLotSelVol.ColorText = System.Drawing.SystemColors.ControlText;
            this.progressBarLotSelVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progressBarLotSelVol.ForeColor = System.Drawing.SystemColors.InfoText;
            this.progressBarLotSelVol.GradientStyle = ProgressBar.GradientMode.TopDown;
            this.progressBarLotSelVol.Location = new System.Drawing.Point(3, 14);
            this.progressBarLotSelVol.Name = "progressBarLotSelVol";
            this.progressBarLotSelVol.Position = 0;
            this.progressBarLotSelVol.PositionMax = 50;
            this.progressBarLotSelVol.PositionMin = 0;
            this.progressBarLotSelVol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarLotSelVol.RightToLeftLayout = true;
            this.progressBarLotSelVol.Size = new System.Drawing.Size(248, 15);
            this.progressBarLotSelVol.SteepDistance = ((byte)(0));
            this.progressBarLotSelVol.SteepWidth = ((byte)(1));
            this.progressBarLotSelVol.TabIndex = 76;
            this.progressBarLotSelVol.TabStop = false;
            this.progressBarLotSelVol.Text = "xpProgressBar1";
            this.progressBarLotSelVol.TextShadow = false;
            // 
            // progressBarLotBuy
            // 
            this.progressBarLotBuy.ColorBackGround = System.Drawing.Color.White;
            this.progressBarLotBuy.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
            this.progressBarLotBuy.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
            this.progressBarLotBuy.ColorText = System.Drawing.Color.Black;
            this.progressBarLotBuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progressBarLotBuy.GradientStyle = ProgressBar.GradientMode.TopDown;
            this.progressBarLotBuy.Location = new System.Drawing.Point(256, 53);
            this.progressBarLotBuy.Name = "progressBarLotBuy";
            this.progressBarLotBuy.Position = 0;
            this.progressBarLotBuy.PositionMax = 50;
            this.progressBarLotBuy.PositionMin = 0;
            this.progressBarLotBuy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarLotBuy.RightToLeftLayout = false;
            this.progressBarLotBuy.Size = new System.Drawing.Size(248, 15);
            this.progressBarLotBuy.SteepDistance = ((byte)(0));
            this.progressBarLotBuy.SteepWidth = ((byte)(1));
            this.progressBarLotBuy.TabIndex = 78;
            this.progressBarLotBuy.TabStop = false;
            this.progressBarLotBuy.Text = "xpProgressBar2";
            this.progressBarLotBuy.TextShadow = false;
            // 
            // progressBarLotSel
            // 
            this.progressBarLotSel.ColorBackGround = System.Drawing.Color.White;
            this.progressBarLotSel.ColorBarBorder = System.Drawing.Color.Brown;
            this.progressBarLotSel.ColorBarCenter = System.Drawing.Color.LightSalmon;
            this.progressBarLotSel.ColorText = System.Drawing.SystemColors.ControlText;
            this.progressBarLotSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progressBarLotSel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.progressBarLotSel.GradientStyle = ProgressBar.GradientMode.TopDown;
            this.progressBarLotSel.Location = new System.Drawing.Point(7, 53);
            this.progressBarLotSel.Name = "progressBarLotSel";
            this.progressBarLotSel.Position = 0;
            this.progressBarLotSel.PositionMax = 50;
            this.progressBarLotSel.PositionMin = 0;
            this.progressBarLotSel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarLotSel.RightToLeftLayout = true;
            this.progressBarLotSel.Size = new System.Drawing.Size(248, 15);
            this.progressBarLotSel.SteepDistance = ((byte)(0));
            this.progressBarLotSel.SteepWidth = ((byte)(1));
            this.progressBarLotSel.TabIndex = 78;
            this.progressBarLotSel.TabStop = false;
            this.progressBarLotSel.Text = "xpProgressBar1";
            this.progressBarLotSel.TextShadow = false;
            // 
            // FormInd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(510, 96);
            this.Controls.Add(this.progressBarLotBuy);
            this.Controls.Add(this.progressBarLotSel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormInd";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Индикатор";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormInd_FormClosed);
            this.Activated += new System.EventHandler(this.FormInd_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.Label labelSell;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelSellVol;
        private System.Windows.Forms.Label labelBuyVol;
        private System.Windows.Forms.Label labelLotAll;
        private System.Windows.Forms.Label labelVolAllVol;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private ProgressBar.XpProgressBar progressBarLotSelVol;
        private ProgressBar.XpProgressBar progressBarLotBuyVol;
        private ProgressBar.XpProgressBar progressBarLotSel;
        private ProgressBar.XpProgressBar progressBarLotBuy;
        private System.Windows.Forms.Label labelBuy;
    }
}
