namespace EvnoLix
{
    partial class UserRZR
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDownV8 = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDownV7 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDownV6 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDownV5 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDownV4 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownO1 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownO3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownO2 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownV3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownV2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownV1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownV9 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownV10 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownO4 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownO6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownO5 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownO7 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownO9 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownO8 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownO10 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO10)).BeginInit();
            this.SuspendLayout();
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 177);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 13);
            this.label23.TabIndex = 122;
            this.label23.Text = "Вес 8";
            // 
            // numericUpDownV8
            // 
            this.numericUpDownV8.Location = new System.Drawing.Point(55, 175);
            this.numericUpDownV8.Name = "numericUpDownV8";
            this.numericUpDownV8.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV8.TabIndex = 121;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 13);
            this.label22.TabIndex = 120;
            this.label22.Text = "Вес 7";
            // 
            // numericUpDownV7
            // 
            this.numericUpDownV7.Location = new System.Drawing.Point(55, 151);
            this.numericUpDownV7.Name = "numericUpDownV7";
            this.numericUpDownV7.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV7.TabIndex = 119;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 129);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 118;
            this.label21.Text = "Вес 6";
            // 
            // numericUpDownV6
            // 
            this.numericUpDownV6.Location = new System.Drawing.Point(55, 127);
            this.numericUpDownV6.Name = "numericUpDownV6";
            this.numericUpDownV6.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV6.TabIndex = 117;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 105);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 116;
            this.label20.Text = "Вес 5";
            // 
            // numericUpDownV5
            // 
            this.numericUpDownV5.Location = new System.Drawing.Point(55, 103);
            this.numericUpDownV5.Name = "numericUpDownV5";
            this.numericUpDownV5.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV5.TabIndex = 115;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 81);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 13);
            this.label19.TabIndex = 114;
            this.label19.Text = "Вес 4";
            // 
            // numericUpDownV4
            // 
            this.numericUpDownV4.Location = new System.Drawing.Point(55, 79);
            this.numericUpDownV4.Name = "numericUpDownV4";
            this.numericUpDownV4.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV4.TabIndex = 113;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(125, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 112;
            this.label1.Text = "Отс. 1";
            // 
            // numericUpDownO1
            // 
            this.numericUpDownO1.Location = new System.Drawing.Point(166, 7);
            this.numericUpDownO1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO1.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO1.Name = "numericUpDownO1";
            this.numericUpDownO1.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO1.TabIndex = 111;
            this.numericUpDownO1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(126, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 110;
            this.label7.Text = "Отс. 3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(125, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 109;
            this.label8.Text = "Отс. 2";
            // 
            // numericUpDownO3
            // 
            this.numericUpDownO3.Location = new System.Drawing.Point(166, 55);
            this.numericUpDownO3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO3.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO3.Name = "numericUpDownO3";
            this.numericUpDownO3.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO3.TabIndex = 108;
            this.numericUpDownO3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownO2
            // 
            this.numericUpDownO2.Location = new System.Drawing.Point(166, 31);
            this.numericUpDownO2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO2.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO2.Name = "numericUpDownO2";
            this.numericUpDownO2.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO2.TabIndex = 107;
            this.numericUpDownO2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 106;
            this.label4.Text = "Вес 3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 105;
            this.label5.Text = "Вес 2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 101;
            this.label6.Text = "Вес 1";
            // 
            // numericUpDownV3
            // 
            this.numericUpDownV3.Location = new System.Drawing.Point(55, 55);
            this.numericUpDownV3.Name = "numericUpDownV3";
            this.numericUpDownV3.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV3.TabIndex = 104;
            // 
            // numericUpDownV2
            // 
            this.numericUpDownV2.Location = new System.Drawing.Point(55, 31);
            this.numericUpDownV2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownV2.Name = "numericUpDownV2";
            this.numericUpDownV2.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV2.TabIndex = 103;
            this.numericUpDownV2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownV1
            // 
            this.numericUpDownV1.Location = new System.Drawing.Point(55, 7);
            this.numericUpDownV1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownV1.Name = "numericUpDownV1";
            this.numericUpDownV1.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV1.TabIndex = 102;
            this.numericUpDownV1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 201);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 124;
            this.label2.Text = "Вес 9";
            // 
            // numericUpDownV9
            // 
            this.numericUpDownV9.Location = new System.Drawing.Point(55, 199);
            this.numericUpDownV9.Name = "numericUpDownV9";
            this.numericUpDownV9.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV9.TabIndex = 123;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 126;
            this.label3.Text = "Вес 10";
            // 
            // numericUpDownV10
            // 
            this.numericUpDownV10.Location = new System.Drawing.Point(55, 223);
            this.numericUpDownV10.Name = "numericUpDownV10";
            this.numericUpDownV10.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownV10.TabIndex = 125;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(125, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 132;
            this.label9.Text = "Отс. 1";
            // 
            // numericUpDownO4
            // 
            this.numericUpDownO4.Location = new System.Drawing.Point(166, 79);
            this.numericUpDownO4.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO4.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO4.Name = "numericUpDownO4";
            this.numericUpDownO4.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO4.TabIndex = 131;
            this.numericUpDownO4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(126, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 130;
            this.label10.Text = "Отс. 3";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(125, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = "Отс. 2";
            // 
            // numericUpDownO6
            // 
            this.numericUpDownO6.Location = new System.Drawing.Point(166, 127);
            this.numericUpDownO6.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO6.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO6.Name = "numericUpDownO6";
            this.numericUpDownO6.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO6.TabIndex = 128;
            this.numericUpDownO6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownO5
            // 
            this.numericUpDownO5.Location = new System.Drawing.Point(166, 103);
            this.numericUpDownO5.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO5.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO5.Name = "numericUpDownO5";
            this.numericUpDownO5.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO5.TabIndex = 127;
            this.numericUpDownO5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(125, 153);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 138;
            this.label12.Text = "Отс. 1";
            // 
            // numericUpDownO7
            // 
            this.numericUpDownO7.Location = new System.Drawing.Point(166, 151);
            this.numericUpDownO7.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO7.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO7.Name = "numericUpDownO7";
            this.numericUpDownO7.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO7.TabIndex = 137;
            this.numericUpDownO7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(126, 201);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 136;
            this.label13.Text = "Отс. 3";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(125, 177);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 135;
            this.label14.Text = "Отс. 2";
            // 
            // numericUpDownO9
            // 
            this.numericUpDownO9.Location = new System.Drawing.Point(166, 199);
            this.numericUpDownO9.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO9.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO9.Name = "numericUpDownO9";
            this.numericUpDownO9.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO9.TabIndex = 134;
            this.numericUpDownO9.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownO8
            // 
            this.numericUpDownO8.Location = new System.Drawing.Point(166, 175);
            this.numericUpDownO8.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO8.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO8.Name = "numericUpDownO8";
            this.numericUpDownO8.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO8.TabIndex = 133;
            this.numericUpDownO8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(126, 225);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 140;
            this.label15.Text = "Отс. 3";
            // 
            // numericUpDownO10
            // 
            this.numericUpDownO10.Location = new System.Drawing.Point(166, 223);
            this.numericUpDownO10.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownO10.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownO10.Name = "numericUpDownO10";
            this.numericUpDownO10.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownO10.TabIndex = 139;
            this.numericUpDownO10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // UserRZR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label15);
            this.Controls.Add(this.numericUpDownO10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.numericUpDownO7);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.numericUpDownO9);
            this.Controls.Add(this.numericUpDownO8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDownO4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numericUpDownO6);
            this.Controls.Add(this.numericUpDownO5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownV10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownV9);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.numericUpDownV8);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.numericUpDownV7);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.numericUpDownV6);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.numericUpDownV5);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.numericUpDownV4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownO1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numericUpDownO3);
            this.Controls.Add(this.numericUpDownO2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownV3);
            this.Controls.Add(this.numericUpDownV2);
            this.Controls.Add(this.numericUpDownV1);
            this.Name = "UserRZR";
            this.Size = new System.Drawing.Size(251, 262);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownO10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDownV8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numericUpDownV7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numericUpDownV6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numericUpDownV5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDownV4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownV3;
        private System.Windows.Forms.NumericUpDown numericUpDownV2;
        private System.Windows.Forms.NumericUpDown numericUpDownV1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownV9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownV10;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numericUpDownO1;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown numericUpDownO3;
        public System.Windows.Forms.NumericUpDown numericUpDownO2;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.NumericUpDown numericUpDownO4;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.NumericUpDown numericUpDownO6;
        public System.Windows.Forms.NumericUpDown numericUpDownO5;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.NumericUpDown numericUpDownO7;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.NumericUpDown numericUpDownO9;
        public System.Windows.Forms.NumericUpDown numericUpDownO8;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.NumericUpDown numericUpDownO10;
    }
}
