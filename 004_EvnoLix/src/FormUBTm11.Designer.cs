namespace EvnoLix
{
    partial class FormUBTm11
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.numericUpDownS1_MM_STOP = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_TRAIL2_POINT = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_TRAIL2 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_TRAIL = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_PROSADKA = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_TAKE = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_SPRD_FOR_PAS = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_UXOD_LVL = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_KILLER_LVL = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownS1_CLOSE_KILLER_LOT = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numericUpDownSB_PRICE_RANGE = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDownSB_SUMKILL_ORDERS = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSB_KILLER_ORDER = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownPB_OUR_ORDERPLACE = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDeep = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPB_Size_MINoESH = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownSize_ESH = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPB_SUMMICATOR_ESH = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownSize_POD = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownPB_SUMMICATOR = new System.Windows.Forms.NumericUpDown();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDownS1_TimeLock = new System.Windows.Forms.NumericUpDown();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_MM_STOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_TRAIL2_POINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_TRAIL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_TRAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_PROSADKA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_TAKE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_SPRD_FOR_PAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_UXOD_LVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_KILLER_LVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_KILLER_LOT)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSB_PRICE_RANGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSB_SUMKILL_ORDERS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSB_KILLER_ORDER)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPB_OUR_ORDERPLACE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPB_Size_MINoESH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize_ESH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPB_SUMMICATOR_ESH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize_POD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPB_SUMMICATOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_TimeLock)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.numericUpDownS1_MM_STOP);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_TRAIL2_POINT);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_SPRD_FOR_PAS);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_TRAIL2);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_TRAIL);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_PROSADKA);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_TAKE);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_UXOD_LVL);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_KILLER_LVL);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.numericUpDownS1_CLOSE_KILLER_LOT);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(244, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(248, 209);
            this.groupBox4.TabIndex = 88;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Закрытие";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 179);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 13);
            this.label18.TabIndex = 48;
            this.label18.Text = "Мамба Стоп";
            // 
            // numericUpDownS1_MM_STOP
            // 
            this.numericUpDownS1_MM_STOP.Location = new System.Drawing.Point(98, 177);
            this.numericUpDownS1_MM_STOP.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_MM_STOP.Name = "numericUpDownS1_MM_STOP";
            this.numericUpDownS1_MM_STOP.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_MM_STOP.TabIndex = 47;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(154, 156);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 13);
            this.label17.TabIndex = 46;
            this.label17.Text = "от";
            // 
            // numericUpDownS1_CLOSE_TRAIL2_POINT
            // 
            this.numericUpDownS1_CLOSE_TRAIL2_POINT.Location = new System.Drawing.Point(178, 154);
            this.numericUpDownS1_CLOSE_TRAIL2_POINT.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_TRAIL2_POINT.Name = "numericUpDownS1_CLOSE_TRAIL2_POINT";
            this.numericUpDownS1_CLOSE_TRAIL2_POINT.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_TRAIL2_POINT.TabIndex = 45;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 156);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 44;
            this.label16.Text = "Трейлинг 2";
            // 
            // numericUpDownS1_CLOSE_TRAIL2
            // 
            this.numericUpDownS1_CLOSE_TRAIL2.Location = new System.Drawing.Point(98, 154);
            this.numericUpDownS1_CLOSE_TRAIL2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_TRAIL2.Name = "numericUpDownS1_CLOSE_TRAIL2";
            this.numericUpDownS1_CLOSE_TRAIL2.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_TRAIL2.TabIndex = 43;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "Трейлинг  1";
            // 
            // numericUpDownS1_CLOSE_TRAIL
            // 
            this.numericUpDownS1_CLOSE_TRAIL.Location = new System.Drawing.Point(98, 131);
            this.numericUpDownS1_CLOSE_TRAIL.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_TRAIL.Name = "numericUpDownS1_CLOSE_TRAIL";
            this.numericUpDownS1_CLOSE_TRAIL.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_TRAIL.TabIndex = 41;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 40;
            this.label7.Text = "Просадка";
            // 
            // numericUpDownS1_CLOSE_PROSADKA
            // 
            this.numericUpDownS1_CLOSE_PROSADKA.Location = new System.Drawing.Point(98, 108);
            this.numericUpDownS1_CLOSE_PROSADKA.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_PROSADKA.Name = "numericUpDownS1_CLOSE_PROSADKA";
            this.numericUpDownS1_CLOSE_PROSADKA.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_PROSADKA.TabIndex = 39;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "Take";
            // 
            // numericUpDownS1_CLOSE_TAKE
            // 
            this.numericUpDownS1_CLOSE_TAKE.Location = new System.Drawing.Point(98, 85);
            this.numericUpDownS1_CLOSE_TAKE.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_TAKE.Name = "numericUpDownS1_CLOSE_TAKE";
            this.numericUpDownS1_CLOSE_TAKE.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_TAKE.TabIndex = 37;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(160, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "Пассив, Спред";
            this.label5.Visible = false;
            // 
            // numericUpDownS1_CLOSE_SPRD_FOR_PAS
            // 
            this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.Enabled = false;
            this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.Location = new System.Drawing.Point(178, 14);
            this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.Name = "numericUpDownS1_CLOSE_SPRD_FOR_PAS";
            this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.TabIndex = 35;
            this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Уход цены, уров";
            // 
            // numericUpDownS1_CLOSE_UXOD_LVL
            // 
            this.numericUpDownS1_CLOSE_UXOD_LVL.Location = new System.Drawing.Point(98, 61);
            this.numericUpDownS1_CLOSE_UXOD_LVL.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_UXOD_LVL.Name = "numericUpDownS1_CLOSE_UXOD_LVL";
            this.numericUpDownS1_CLOSE_UXOD_LVL.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_UXOD_LVL.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Киллер, уров";
            // 
            // numericUpDownS1_CLOSE_KILLER_LVL
            // 
            this.numericUpDownS1_CLOSE_KILLER_LVL.Location = new System.Drawing.Point(98, 37);
            this.numericUpDownS1_CLOSE_KILLER_LVL.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_KILLER_LVL.Name = "numericUpDownS1_CLOSE_KILLER_LVL";
            this.numericUpDownS1_CLOSE_KILLER_LVL.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_KILLER_LVL.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Киллер, лоты";
            // 
            // numericUpDownS1_CLOSE_KILLER_LOT
            // 
            this.numericUpDownS1_CLOSE_KILLER_LOT.Location = new System.Drawing.Point(98, 14);
            this.numericUpDownS1_CLOSE_KILLER_LOT.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_CLOSE_KILLER_LOT.Name = "numericUpDownS1_CLOSE_KILLER_LOT";
            this.numericUpDownS1_CLOSE_KILLER_LOT.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_CLOSE_KILLER_LOT.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "  ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDownSB_PRICE_RANGE);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.numericUpDownSB_SUMKILL_ORDERS);
            this.groupBox2.Controls.Add(this.numericUpDownSB_KILLER_ORDER);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Location = new System.Drawing.Point(5, 114);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(129, 84);
            this.groupBox2.TabIndex = 87;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Другой край";
            // 
            // numericUpDownSB_PRICE_RANGE
            // 
            this.numericUpDownSB_PRICE_RANGE.Location = new System.Drawing.Point(70, 14);
            this.numericUpDownSB_PRICE_RANGE.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownSB_PRICE_RANGE.Name = "numericUpDownSB_PRICE_RANGE";
            this.numericUpDownSB_PRICE_RANGE.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownSB_PRICE_RANGE.TabIndex = 29;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 64);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 34;
            this.label26.Text = "Кил. сум";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 30;
            this.label24.Text = "Диапазон";
            // 
            // numericUpDownSB_SUMKILL_ORDERS
            // 
            this.numericUpDownSB_SUMKILL_ORDERS.Location = new System.Drawing.Point(70, 60);
            this.numericUpDownSB_SUMKILL_ORDERS.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownSB_SUMKILL_ORDERS.Name = "numericUpDownSB_SUMKILL_ORDERS";
            this.numericUpDownSB_SUMKILL_ORDERS.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownSB_SUMKILL_ORDERS.TabIndex = 33;
            // 
            // numericUpDownSB_KILLER_ORDER
            // 
            this.numericUpDownSB_KILLER_ORDER.Location = new System.Drawing.Point(70, 37);
            this.numericUpDownSB_KILLER_ORDER.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownSB_KILLER_ORDER.Name = "numericUpDownSB_KILLER_ORDER";
            this.numericUpDownSB_KILLER_ORDER.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownSB_KILLER_ORDER.TabIndex = 31;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 41);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 13);
            this.label25.TabIndex = 32;
            this.label25.Text = "Киллер";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.numericUpDownPB_OUR_ORDERPLACE);
            this.groupBox3.Controls.Add(this.numericUpDownDeep);
            this.groupBox3.Controls.Add(this.numericUpDownPB_Size_MINoESH);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.numericUpDownSize_ESH);
            this.groupBox3.Controls.Add(this.numericUpDownPB_SUMMICATOR_ESH);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.numericUpDownSize_POD);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.numericUpDownPB_SUMMICATOR);
            this.groupBox3.Location = new System.Drawing.Point(5, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(235, 109);
            this.groupBox3.TabIndex = 86;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Пробка";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(115, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Сумма Под";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(115, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Отступ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(115, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 13);
            this.label15.TabIndex = 28;
            this.label15.Text = "Эш >=";
            // 
            // numericUpDownPB_OUR_ORDERPLACE
            // 
            this.numericUpDownPB_OUR_ORDERPLACE.Location = new System.Drawing.Point(181, 85);
            this.numericUpDownPB_OUR_ORDERPLACE.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownPB_OUR_ORDERPLACE.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDownPB_OUR_ORDERPLACE.Name = "numericUpDownPB_OUR_ORDERPLACE";
            this.numericUpDownPB_OUR_ORDERPLACE.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownPB_OUR_ORDERPLACE.TabIndex = 23;
            // 
            // numericUpDownDeep
            // 
            this.numericUpDownDeep.Location = new System.Drawing.Point(59, 14);
            this.numericUpDownDeep.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDeep.Name = "numericUpDownDeep";
            this.numericUpDownDeep.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownDeep.TabIndex = 14;
            // 
            // numericUpDownPB_Size_MINoESH
            // 
            this.numericUpDownPB_Size_MINoESH.Location = new System.Drawing.Point(181, 61);
            this.numericUpDownPB_Size_MINoESH.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownPB_Size_MINoESH.Name = "numericUpDownPB_Size_MINoESH";
            this.numericUpDownPB_Size_MINoESH.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownPB_Size_MINoESH.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Глубина";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(115, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "Сумма Эш";
            // 
            // numericUpDownSize_ESH
            // 
            this.numericUpDownSize_ESH.Location = new System.Drawing.Point(59, 37);
            this.numericUpDownSize_ESH.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownSize_ESH.Name = "numericUpDownSize_ESH";
            this.numericUpDownSize_ESH.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownSize_ESH.TabIndex = 16;
            // 
            // numericUpDownPB_SUMMICATOR_ESH
            // 
            this.numericUpDownPB_SUMMICATOR_ESH.Location = new System.Drawing.Point(181, 37);
            this.numericUpDownPB_SUMMICATOR_ESH.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownPB_SUMMICATOR_ESH.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownPB_SUMMICATOR_ESH.Name = "numericUpDownPB_SUMMICATOR_ESH";
            this.numericUpDownPB_SUMMICATOR_ESH.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownPB_SUMMICATOR_ESH.TabIndex = 25;
            this.numericUpDownPB_SUMMICATOR_ESH.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Эшелон";
            // 
            // numericUpDownSize_POD
            // 
            this.numericUpDownSize_POD.Location = new System.Drawing.Point(59, 61);
            this.numericUpDownSize_POD.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownSize_POD.Name = "numericUpDownSize_POD";
            this.numericUpDownSize_POD.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownSize_POD.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(2, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Подпорка";
            // 
            // numericUpDownPB_SUMMICATOR
            // 
            this.numericUpDownPB_SUMMICATOR.Location = new System.Drawing.Point(181, 14);
            this.numericUpDownPB_SUMMICATOR.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownPB_SUMMICATOR.Name = "numericUpDownPB_SUMMICATOR";
            this.numericUpDownPB_SUMMICATOR.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownPB_SUMMICATOR.TabIndex = 21;
            this.numericUpDownPB_SUMMICATOR.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(264, 225);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 85;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(177, 225);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 84;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 206);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 13);
            this.label19.TabIndex = 50;
            this.label19.Text = "Простой, сек";
            // 
            // numericUpDownS1_TimeLock
            // 
            this.numericUpDownS1_TimeLock.Location = new System.Drawing.Point(107, 204);
            this.numericUpDownS1_TimeLock.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownS1_TimeLock.Name = "numericUpDownS1_TimeLock";
            this.numericUpDownS1_TimeLock.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownS1_TimeLock.TabIndex = 49;
            // 
            // FormUBTm11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 260);
            this.ControlBox = false;
            this.Controls.Add(this.label19);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.numericUpDownS1_TimeLock);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormUBTm11";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "M11";
            this.TopMost = true;
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_MM_STOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_TRAIL2_POINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_TRAIL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_TRAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_PROSADKA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_TAKE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_SPRD_FOR_PAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_UXOD_LVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_KILLER_LVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_CLOSE_KILLER_LOT)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSB_PRICE_RANGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSB_SUMKILL_ORDERS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSB_KILLER_ORDER)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPB_OUR_ORDERPLACE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPB_Size_MINoESH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize_ESH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPB_SUMMICATOR_ESH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize_POD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPB_SUMMICATOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS1_TimeLock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_MM_STOP;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_TRAIL2_POINT;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_TRAIL2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_TRAIL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_PROSADKA;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_TAKE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_SPRD_FOR_PAS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_UXOD_LVL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_KILLER_LVL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_CLOSE_KILLER_LOT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numericUpDownSB_PRICE_RANGE;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numericUpDownSB_SUMKILL_ORDERS;
        private System.Windows.Forms.NumericUpDown numericUpDownSB_KILLER_ORDER;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDownPB_OUR_ORDERPLACE;
        private System.Windows.Forms.NumericUpDown numericUpDownDeep;
        private System.Windows.Forms.NumericUpDown numericUpDownPB_Size_MINoESH;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDownSize_ESH;
        private System.Windows.Forms.NumericUpDown numericUpDownPB_SUMMICATOR_ESH;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownSize_POD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownPB_SUMMICATOR;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDownS1_TimeLock;
    }
}
