namespace EvnoLix
{
	partial class FormVol25SD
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
			this.chartsFrameSetCtrl2 = new ChartsFrameSet.ChartsFrameSetCtrl();
			this.chartsFrameSetCtrl1 = new ChartsFrameSet.ChartsFrameSetCtrl();
			this.chartsFrameSetCtrl3 = new ChartsFrameSet.ChartsFrameSetCtrl();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chartsFrameSetCtrl2
			// 
			this.chartsFrameSetCtrl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.chartsFrameSetCtrl2.BackColor = System.Drawing.Color.Firebrick;
			this.chartsFrameSetCtrl2.Location = new System.Drawing.Point(4, 461);
			this.chartsFrameSetCtrl2.Name = "chartsFrameSetCtrl2";
			this.chartsFrameSetCtrl2.Size = new System.Drawing.Size(624, 236);
			this.chartsFrameSetCtrl2.TabIndex = 4;
			// 
			// chartsFrameSetCtrl1
			// 
			this.chartsFrameSetCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.chartsFrameSetCtrl1.BackColor = System.Drawing.Color.Firebrick;
			this.chartsFrameSetCtrl1.Location = new System.Drawing.Point(4, 3);
			this.chartsFrameSetCtrl1.Name = "chartsFrameSetCtrl1";
			this.chartsFrameSetCtrl1.Size = new System.Drawing.Size(624, 222);
			this.chartsFrameSetCtrl1.TabIndex = 3;
			this.chartsFrameSetCtrl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartsFrameSetCtrl1_MouseDown);
			this.chartsFrameSetCtrl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartsFrameSetCtrl1_MouseUp);
			// 
			// chartsFrameSetCtrl3
			// 
			this.chartsFrameSetCtrl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.chartsFrameSetCtrl3.BackColor = System.Drawing.Color.Firebrick;
			this.chartsFrameSetCtrl3.Location = new System.Drawing.Point(4, 229);
			this.chartsFrameSetCtrl3.Name = "chartsFrameSetCtrl3";
			this.chartsFrameSetCtrl3.Size = new System.Drawing.Size(624, 228);
			this.chartsFrameSetCtrl3.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(7, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Сделки";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label2.Location = new System.Drawing.Point(6, 232);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Объемы";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label3.Location = new System.Drawing.Point(7, 464);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(37, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Цена";
			// 
			// FormVol25SD
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(632, 700);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chartsFrameSetCtrl3);
			this.Controls.Add(this.chartsFrameSetCtrl2);
			this.Controls.Add(this.chartsFrameSetCtrl1);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1280, 736);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(100, 736);
			this.Name = "FormVol25SD";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormVol25SD";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVol25SD_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private ChartsFrameSet.ChartsFrameSetCtrl chartsFrameSetCtrl2;
		private ChartsFrameSet.ChartsFrameSetCtrl chartsFrameSetCtrl1;
		private ChartsFrameSet.ChartsFrameSetCtrl chartsFrameSetCtrl3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
	}
}
