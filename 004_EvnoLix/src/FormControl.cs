/*
 * Presents a fixed-size dialog where each action and preset is bound to one keyboard key picked
 * from a combo box. The constructor builds the ConKeys table and fills every combo with the same
 * 73 entries, so a combo's SelectedIndex is also an index into ConKeys. The owner sets the combo
 * selections before showing the form. Load then snapshots those selections, Cancel puts them back,
 * and Ok turns each selection into a public Keys field. Ok keeps the dialog open when a combo has
 * no list selection or, with KEYS_TST on, when two actions share a key.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace EvnoLix
{
	/// <summary>
	/// The public combo boxes are the dialog's input and the public Keys fields are its output;
	/// nothing in this class reads the Keys fields back.
	/// </summary>
	public class FormControl : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;

		/// <summary>
		/// Public so the owner can set SelectedIndex before the form is shown; FormControl_Load
		/// records that index as the value Cancel restores and Ok falls back to.
		/// </summary>
		public System.Windows.Forms.ComboBox comboBoxSellDob;
		public System.Windows.Forms.ComboBox comboBoxBuyDob;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox comboBoxCancel;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.ComboBox comboBoxCanAll;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.ComboBox comboBoxPre1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox4;
		public System.Windows.Forms.ComboBox comboBoxPre7;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.ComboBox comboBoxPre6;
		private System.Windows.Forms.Label label12;
		public System.Windows.Forms.ComboBox comboBoxPre5;
		private System.Windows.Forms.Label label11;
		public System.Windows.Forms.ComboBox comboBoxPre4;
		private System.Windows.Forms.Label label10;
		public System.Windows.Forms.ComboBox comboBoxPre3;
		private System.Windows.Forms.Label label9;
		public System.Windows.Forms.ComboBox comboBoxPre2;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.ComboBox comboBoxPre10;
		private System.Windows.Forms.Label label16;
		public System.Windows.Forms.ComboBox comboBoxPre9;
		private System.Windows.Forms.Label label15;
		public System.Windows.Forms.ComboBox comboBoxPre8;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label17;
		public System.Windows.Forms.ComboBox comboBoxBuy;
		public System.Windows.Forms.ComboBox comboBoxSell;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox comboBoxStop;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label19;
		public System.Windows.Forms.ComboBox comboBoxTakeCancel;

		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox comboBoxTakePlus;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label20;
		public System.Windows.Forms.ComboBox comboBoxTakePlusA2;
		private System.Windows.Forms.Label label21;
		public System.Windows.Forms.ComboBox comboBoxTakePlusA1;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label22;
		public System.Windows.Forms.ComboBox comboBoxUhu;
		private System.Windows.Forms.Button buttonHLP;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label23;
		public System.Windows.Forms.ComboBox comboBoxRZR_Sel;
		private System.Windows.Forms.Label label24;
		public System.Windows.Forms.ComboBox comboBoxRZR_Buy;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label25;
		public System.Windows.Forms.ComboBox comboBoxSNE_M2;
		private System.Windows.Forms.Label label26;
		public System.Windows.Forms.ComboBox comboBoxSNE_M1;
		private System.Windows.Forms.Label label27;
		public System.Windows.Forms.ComboBox comboBoxSNE_M3;

		/// <summary>
		/// Lookup table from combo item index to key, with 73 slots. The constructor fills slots 0
		/// to 71, so slot 72 keeps the default value of Keys, which is Keys.None.
		/// </summary>
		public System.Windows.Forms.Keys[] ConKeys = new System.Windows.Forms.Keys[73];
 
		/// <summary>
		/// Key bindings written by buttonOk_Click, one per combo box; each is ConKeys at that
		/// combo's selected index.
		/// </summary>
		public Keys KSell   ;
		public Keys KSellDob;
		public Keys KBuy       ;
		public Keys KBuyDob ;  
		public Keys KCancel ;
		public Keys KCanAll  ;
		public Keys KStop;   
		public Keys Pres1 ;
		public Keys Pres2 ;
		public Keys Pres3 ;
		public Keys Pres4 ;
		public Keys Pres5 ;
		public Keys Pres6 ;
		public Keys Pres7 ;
		public Keys Pres8 ;
		public Keys Pres9 ;
		public Keys Pres10;
		public Keys Tplus  ;
		public Keys Tcan;
		public Keys TplusA1 ;
		public Keys TplusA2 ;
		public Keys Uhu;
		public Keys RZR_Buy;
		public Keys RZR_Sel;
		public Keys KSNE_M1  ;
		public Keys KSNE_M2 ;
		public Keys KSNE_M3  ;

 
		/// <summary>
		/// SelectedIndex of each combo as captured in FormControl_Load. buttonCancel_Click restores
		/// these, and buttonOk_Click uses ConKeys at this index when a combo has no selection.
		/// </summary>
		public int isellX;
		public int isellDobX;
		public int ibuyX    ;
		public int ibuydobX;
		public int icanX    ;
		public int icanAllX ;
		public int istopX   ;
		public int iPres1X;
		public int iPres2X;
		public int iPres3X;
		public int iPres4X;
		public int iPres5X;
		public int iPres6X;
		public int iPres7X;
		public int iPres8X;
		public int iPres9X;
		public int iPres10X;
		public int iTplusX    ;
		public int iTcanX;
		public int iTplusXA1;
		public int iTplusXA2;
		public int iUhu;
		public int iRZR_Buy;
		public int iRZR_Sel;
		public int iKSNE_M1;
		public int iKSNE_M2;
		public int iKSNE_M3;
		/// <summary>
		/// Number of items put into each combo and the upper bound in buttonOk_Click's index check;
		/// it equals the length of ConKeys.
		/// </summary>
		public const int But = 73;

		/// <summary>
		/// When true, buttonOk_Click also rejects any two actions bound to the same key; it stays
		/// false unless set from outside the class.
		/// </summary>
		public bool KEYS_TST=false;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer component container together with the form when called for managed
		/// cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and lays out every group box, label and combo box. The single placeholder item
		/// each combo gets here is removed by the constructor. The OK and Cancel buttons carry
		/// DialogResult values that close a modally shown form.
		/// </summary>
		private void  InitializeComponent()
		{
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.comboBoxSellDob = new System.Windows.Forms.ComboBox();
			this.comboBoxBuyDob = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxCancel = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxCanAll = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.comboBoxPre1 = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.comboBoxPre10 = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.comboBoxPre9 = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.comboBoxPre8 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.comboBoxPre7 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBoxPre6 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBoxPre5 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBoxPre4 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBoxPre3 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.comboBoxPre2 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxStop = new System.Windows.Forms.ComboBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label17 = new System.Windows.Forms.Label();
			this.comboBoxBuy = new System.Windows.Forms.ComboBox();
			this.comboBoxSell = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.comboBoxTakeCancel = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxTakePlus = new System.Windows.Forms.ComboBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.comboBoxTakePlusA2 = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.comboBoxTakePlusA1 = new System.Windows.Forms.ComboBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.comboBoxUhu = new System.Windows.Forms.ComboBox();
			this.buttonHLP = new System.Windows.Forms.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label23 = new System.Windows.Forms.Label();
			this.comboBoxRZR_Sel = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.comboBoxRZR_Buy = new System.Windows.Forms.ComboBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label27 = new System.Windows.Forms.Label();
			this.comboBoxSNE_M3 = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.comboBoxSNE_M2 = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.comboBoxSNE_M1 = new System.Windows.Forms.ComboBox();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(120, 464);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 45;
			this.buttonCancel.Text = "Отмена";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(34, 464);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 44;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// comboBoxSellDob
			// 
			this.comboBoxSellDob.FormattingEnabled = true;
			this.comboBoxSellDob.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxSellDob.Location = new System.Drawing.Point(68, 14);
			this.comboBoxSellDob.Name = "comboBoxSellDob";
			this.comboBoxSellDob.Size = new System.Drawing.Size(92, 21);
			this.comboBoxSellDob.TabIndex = 51;
			// 
			// comboBoxBuyDob
			// 
			this.comboBoxBuyDob.FormattingEnabled = true;
			this.comboBoxBuyDob.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxBuyDob.Location = new System.Drawing.Point(68, 37);
			this.comboBoxBuyDob.Name = "comboBoxBuyDob";
			this.comboBoxBuyDob.Size = new System.Drawing.Size(92, 21);
			this.comboBoxBuyDob.TabIndex = 52;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 17);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 53;
			this.label3.Text = "Продать";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(14, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 13);
			this.label4.TabIndex = 54;
			this.label4.Text = "Купить";
			// 
			// comboBoxCancel
			// 
			this.comboBoxCancel.FormattingEnabled = true;
			this.comboBoxCancel.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxCancel.Location = new System.Drawing.Point(66, 13);
			this.comboBoxCancel.Name = "comboBoxCancel";
			this.comboBoxCancel.Size = new System.Drawing.Size(92, 21);
			this.comboBoxCancel.TabIndex = 55;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(51, 13);
			this.label5.TabIndex = 56;
			this.label5.Text = " Послед.";
			// 
			// comboBoxCanAll
			// 
			this.comboBoxCanAll.FormattingEnabled = true;
			this.comboBoxCanAll.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxCanAll.Location = new System.Drawing.Point(66, 36);
			this.comboBoxCanAll.Name = "comboBoxCanAll";
			this.comboBoxCanAll.Size = new System.Drawing.Size(92, 21);
			this.comboBoxCanAll.TabIndex = 57;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(23, 39);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 13);
			this.label6.TabIndex = 58;
			this.label6.Text = "Всех";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.comboBoxBuyDob);
			this.groupBox2.Controls.Add(this.comboBoxSellDob);
			this.groupBox2.Location = new System.Drawing.Point(5, 63);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(165, 61);
			this.groupBox2.TabIndex = 60;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Дополнительное";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.comboBoxCanAll);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.comboBoxCancel);
			this.groupBox3.Location = new System.Drawing.Point(5, 125);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(166, 61);
			this.groupBox3.TabIndex = 61;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Отмена";
			// 
			// comboBoxPre1
			// 
			this.comboBoxPre1.FormattingEnabled = true;
			this.comboBoxPre1.Location = new System.Drawing.Point(32, 18);
			this.comboBoxPre1.Name = "comboBoxPre1";
			this.comboBoxPre1.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre1.TabIndex = 52;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 21);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(13, 13);
			this.label7.TabIndex = 51;
			this.label7.Text = "1";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.comboBoxPre10);
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.comboBoxPre9);
			this.groupBox4.Controls.Add(this.label15);
			this.groupBox4.Controls.Add(this.comboBoxPre8);
			this.groupBox4.Controls.Add(this.label14);
			this.groupBox4.Controls.Add(this.comboBoxPre7);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.comboBoxPre6);
			this.groupBox4.Controls.Add(this.label12);
			this.groupBox4.Controls.Add(this.comboBoxPre5);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.comboBoxPre4);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.comboBoxPre3);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.comboBoxPre2);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.comboBoxPre1);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Location = new System.Drawing.Point(179, 2);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(131, 254);
			this.groupBox4.TabIndex = 62;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Пресеты";
			// 
			// comboBoxPre10
			// 
			this.comboBoxPre10.FormattingEnabled = true;
			this.comboBoxPre10.Location = new System.Drawing.Point(32, 225);
			this.comboBoxPre10.Name = "comboBoxPre10";
			this.comboBoxPre10.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre10.TabIndex = 70;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(7, 228);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(19, 13);
			this.label16.TabIndex = 69;
			this.label16.Text = "10";
			// 
			// comboBoxPre9
			// 
			this.comboBoxPre9.FormattingEnabled = true;
			this.comboBoxPre9.Location = new System.Drawing.Point(32, 202);
			this.comboBoxPre9.Name = "comboBoxPre9";
			this.comboBoxPre9.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre9.TabIndex = 68;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(10, 205);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(13, 13);
			this.label15.TabIndex = 67;
			this.label15.Text = "9";
			// 
			// comboBoxPre8
			// 
			this.comboBoxPre8.FormattingEnabled = true;
			this.comboBoxPre8.Location = new System.Drawing.Point(32, 179);
			this.comboBoxPre8.Name = "comboBoxPre8";
			this.comboBoxPre8.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre8.TabIndex = 66;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 182);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(13, 13);
			this.label14.TabIndex = 65;
			this.label14.Text = "8";
			// 
			// comboBoxPre7
			// 
			this.comboBoxPre7.FormattingEnabled = true;
			this.comboBoxPre7.Location = new System.Drawing.Point(32, 156);
			this.comboBoxPre7.Name = "comboBoxPre7";
			this.comboBoxPre7.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre7.TabIndex = 64;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(10, 159);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(13, 13);
			this.label13.TabIndex = 63;
			this.label13.Text = "7";
			// 
			// comboBoxPre6
			// 
			this.comboBoxPre6.FormattingEnabled = true;
			this.comboBoxPre6.Location = new System.Drawing.Point(32, 133);
			this.comboBoxPre6.Name = "comboBoxPre6";
			this.comboBoxPre6.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre6.TabIndex = 62;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 136);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(13, 13);
			this.label12.TabIndex = 61;
			this.label12.Text = "6";
			// 
			// comboBoxPre5
			// 
			this.comboBoxPre5.FormattingEnabled = true;
			this.comboBoxPre5.Location = new System.Drawing.Point(32, 110);
			this.comboBoxPre5.Name = "comboBoxPre5";
			this.comboBoxPre5.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre5.TabIndex = 60;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 113);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(13, 13);
			this.label11.TabIndex = 59;
			this.label11.Text = "5";
			// 
			// comboBoxPre4
			// 
			this.comboBoxPre4.FormattingEnabled = true;
			this.comboBoxPre4.Location = new System.Drawing.Point(32, 87);
			this.comboBoxPre4.Name = "comboBoxPre4";
			this.comboBoxPre4.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre4.TabIndex = 58;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(10, 90);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(13, 13);
			this.label10.TabIndex = 57;
			this.label10.Text = "4";
			// 
			// comboBoxPre3
			// 
			this.comboBoxPre3.FormattingEnabled = true;
			this.comboBoxPre3.Location = new System.Drawing.Point(32, 64);
			this.comboBoxPre3.Name = "comboBoxPre3";
			this.comboBoxPre3.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre3.TabIndex = 56;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 67);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(13, 13);
			this.label9.TabIndex = 55;
			this.label9.Text = "3";
			// 
			// comboBoxPre2
			// 
			this.comboBoxPre2.FormattingEnabled = true;
			this.comboBoxPre2.Location = new System.Drawing.Point(32, 41);
			this.comboBoxPre2.Name = "comboBoxPre2";
			this.comboBoxPre2.Size = new System.Drawing.Size(92, 21);
			this.comboBoxPre2.TabIndex = 54;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 44);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(13, 13);
			this.label8.TabIndex = 53;
			this.label8.Text = "2";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.comboBoxStop);
			this.groupBox5.Location = new System.Drawing.Point(5, 185);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(166, 35);
			this.groupBox5.TabIndex = 63;
			this.groupBox5.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 60;
			this.label1.Text = "Стоп";
			// 
			// comboBoxStop
			// 
			this.comboBoxStop.FormattingEnabled = true;
			this.comboBoxStop.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxStop.Location = new System.Drawing.Point(66, 11);
			this.comboBoxStop.Name = "comboBoxStop";
			this.comboBoxStop.Size = new System.Drawing.Size(92, 21);
			this.comboBoxStop.TabIndex = 59;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label17);
			this.groupBox6.Controls.Add(this.comboBoxBuy);
			this.groupBox6.Controls.Add(this.comboBoxSell);
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Location = new System.Drawing.Point(5, 2);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(166, 61);
			this.groupBox6.TabIndex = 59;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Основное";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(15, 39);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(42, 13);
			this.label17.TabIndex = 50;
			this.label17.Text = "Купить";
			// 
			// comboBoxBuy
			// 
			this.comboBoxBuy.FormattingEnabled = true;
			this.comboBoxBuy.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxBuy.Location = new System.Drawing.Point(69, 36);
			this.comboBoxBuy.Name = "comboBoxBuy";
			this.comboBoxBuy.Size = new System.Drawing.Size(92, 21);
			this.comboBoxBuy.TabIndex = 49;
			// 
			// comboBoxSell
			// 
			this.comboBoxSell.FormattingEnabled = true;
			this.comboBoxSell.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxSell.Location = new System.Drawing.Point(69, 13);
			this.comboBoxSell.Name = "comboBoxSell";
			this.comboBoxSell.Size = new System.Drawing.Size(92, 21);
			this.comboBoxSell.TabIndex = 48;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(7, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(50, 13);
			this.label18.TabIndex = 47;
			this.label18.Text = "Продать";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.comboBoxTakeCancel);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.comboBoxTakePlus);
			this.groupBox1.Location = new System.Drawing.Point(6, 259);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(304, 42);
			this.groupBox1.TabIndex = 64;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "TAKE+ base";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(183, 18);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(17, 13);
			this.label19.TabIndex = 64;
			this.label19.Text = "-T";
			// 
			// comboBoxTakeCancel
			// 
			this.comboBoxTakeCancel.FormattingEnabled = true;
			this.comboBoxTakeCancel.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxTakeCancel.Location = new System.Drawing.Point(205, 15);
			this.comboBoxTakeCancel.Name = "comboBoxTakeCancel";
			this.comboBoxTakeCancel.Size = new System.Drawing.Size(92, 21);
			this.comboBoxTakeCancel.TabIndex = 63;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(22, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 13);
			this.label2.TabIndex = 62;
			this.label2.Text = "+T";
			// 
			// comboBoxTakePlus
			// 
			this.comboBoxTakePlus.FormattingEnabled = true;
			this.comboBoxTakePlus.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxTakePlus.Location = new System.Drawing.Point(65, 15);
			this.comboBoxTakePlus.Name = "comboBoxTakePlus";
			this.comboBoxTakePlus.Size = new System.Drawing.Size(92, 21);
			this.comboBoxTakePlus.TabIndex = 61;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label20);
			this.groupBox7.Controls.Add(this.comboBoxTakePlusA2);
			this.groupBox7.Controls.Add(this.label21);
			this.groupBox7.Controls.Add(this.comboBoxTakePlusA1);
			this.groupBox7.Location = new System.Drawing.Point(6, 303);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(304, 42);
			this.groupBox7.TabIndex = 65;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "TAKE+ Advantage";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(173, 18);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(26, 13);
			this.label20.TabIndex = 64;
			this.label20.Text = "+T2";
			// 
			// comboBoxTakePlusA2
			// 
			this.comboBoxTakePlusA2.FormattingEnabled = true;
			this.comboBoxTakePlusA2.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxTakePlusA2.Location = new System.Drawing.Point(205, 15);
			this.comboBoxTakePlusA2.Name = "comboBoxTakePlusA2";
			this.comboBoxTakePlusA2.Size = new System.Drawing.Size(92, 21);
			this.comboBoxTakePlusA2.TabIndex = 63;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(22, 18);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(26, 13);
			this.label21.TabIndex = 62;
			this.label21.Text = "+T1";
			// 
			// comboBoxTakePlusA1
			// 
			this.comboBoxTakePlusA1.FormattingEnabled = true;
			this.comboBoxTakePlusA1.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxTakePlusA1.Location = new System.Drawing.Point(65, 15);
			this.comboBoxTakePlusA1.Name = "comboBoxTakePlusA1";
			this.comboBoxTakePlusA1.Size = new System.Drawing.Size(92, 21);
			this.comboBoxTakePlusA1.TabIndex = 61;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label22);
			this.groupBox8.Controls.Add(this.comboBoxUhu);
			this.groupBox8.Location = new System.Drawing.Point(5, 221);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(166, 35);
			this.groupBox8.TabIndex = 64;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Uhu";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(23, 14);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(27, 13);
			this.label22.TabIndex = 60;
			this.label22.Text = "Uhu";
			// 
			// comboBoxUhu
			// 
			this.comboBoxUhu.FormattingEnabled = true;
			this.comboBoxUhu.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxUhu.Location = new System.Drawing.Point(66, 11);
			this.comboBoxUhu.Name = "comboBoxUhu";
			this.comboBoxUhu.Size = new System.Drawing.Size(92, 21);
			this.comboBoxUhu.TabIndex = 59;
			// 
			// buttonHLP
			// 
			this.buttonHLP.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
			this.buttonHLP.Location = new System.Drawing.Point(206, 464);
			this.buttonHLP.Name = "buttonHLP";
			this.buttonHLP.Size = new System.Drawing.Size(75, 23);
			this.buttonHLP.TabIndex = 79;
			this.buttonHLP.Text = "Справка";
			this.buttonHLP.UseVisualStyleBackColor = true;
			this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label23);
			this.groupBox9.Controls.Add(this.comboBoxRZR_Sel);
			this.groupBox9.Controls.Add(this.label24);
			this.groupBox9.Controls.Add(this.comboBoxRZR_Buy);
			this.groupBox9.Location = new System.Drawing.Point(6, 344);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(304, 62);
			this.groupBox9.TabIndex = 66;
			this.groupBox9.TabStop = false;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(45, 39);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(118, 13);
			this.label23.TabIndex = 64;
			this.label23.Text = "Перевернуть позиции";
			// 
			// comboBoxRZR_Sel
			// 
			this.comboBoxRZR_Sel.FormattingEnabled = true;
			this.comboBoxRZR_Sel.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxRZR_Sel.Location = new System.Drawing.Point(205, 36);
			this.comboBoxRZR_Sel.Name = "comboBoxRZR_Sel";
			this.comboBoxRZR_Sel.Size = new System.Drawing.Size(93, 21);
			this.comboBoxRZR_Sel.TabIndex = 63;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(46, 14);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(117, 13);
			this.label24.TabIndex = 62;
			this.label24.Text = "Закрыть все позиции";
			// 
			// comboBoxRZR_Buy
			// 
			this.comboBoxRZR_Buy.FormattingEnabled = true;
			this.comboBoxRZR_Buy.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxRZR_Buy.Location = new System.Drawing.Point(206, 11);
			this.comboBoxRZR_Buy.Name = "comboBoxRZR_Buy";
			this.comboBoxRZR_Buy.Size = new System.Drawing.Size(92, 21);
			this.comboBoxRZR_Buy.TabIndex = 61;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label27);
			this.groupBox10.Controls.Add(this.comboBoxSNE_M3);
			this.groupBox10.Controls.Add(this.label25);
			this.groupBox10.Controls.Add(this.comboBoxSNE_M2);
			this.groupBox10.Controls.Add(this.label26);
			this.groupBox10.Controls.Add(this.comboBoxSNE_M1);
			this.groupBox10.Location = new System.Drawing.Point(6, 411);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(304, 42);
			this.groupBox10.TabIndex = 65;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Seine";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(203, 18);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(22, 13);
			this.label27.TabIndex = 66;
			this.label27.Text = "M3";
			// 
			// comboBoxSNE_M3
			// 
			this.comboBoxSNE_M3.FormattingEnabled = true;
			this.comboBoxSNE_M3.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxSNE_M3.Location = new System.Drawing.Point(228, 15);
			this.comboBoxSNE_M3.Name = "comboBoxSNE_M3";
			this.comboBoxSNE_M3.Size = new System.Drawing.Size(70, 21);
			this.comboBoxSNE_M3.TabIndex = 65;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(102, 18);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(22, 13);
			this.label25.TabIndex = 64;
			this.label25.Text = "M2";
			// 
			// comboBoxSNE_M2
			// 
			this.comboBoxSNE_M2.FormattingEnabled = true;
			this.comboBoxSNE_M2.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxSNE_M2.Location = new System.Drawing.Point(127, 15);
			this.comboBoxSNE_M2.Name = "comboBoxSNE_M2";
			this.comboBoxSNE_M2.Size = new System.Drawing.Size(70, 21);
			this.comboBoxSNE_M2.TabIndex = 63;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(4, 18);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(22, 13);
			this.label26.TabIndex = 62;
			this.label26.Text = "M1";
			// 
			// comboBoxSNE_M1
			// 
			this.comboBoxSNE_M1.FormattingEnabled = true;
			this.comboBoxSNE_M1.Items.AddRange(new object[] {
            "ConKeys"});
			this.comboBoxSNE_M1.Location = new System.Drawing.Point(26, 15);
			this.comboBoxSNE_M1.Name = "comboBoxSNE_M1";
			this.comboBoxSNE_M1.Size = new System.Drawing.Size(70, 21);
			this.comboBoxSNE_M1.TabIndex = 61;
			// 
			// FormControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(314, 492);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.buttonHLP);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Управление";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormControl_Load);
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
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.ResumeLayout(false);

		}


		public FormControl()
		{
			// InitializeComponent assigns ClientSize itself afterwards, so the size set here does
			// not last.
			this.ClientSize=new System.Drawing.Size(this.Width-10, this.Height-36);
			InitializeComponent();

			// Table order defines item order in every combo: index 30 is Keys.A, so choosing the
			// 31st entry in any combo binds A.
			ConKeys[0]= System.Windows.Forms.Keys.Up;
			ConKeys[1]= System.Windows.Forms.Keys.Down;
			ConKeys[2]= System.Windows.Forms.Keys.Left;
			ConKeys[3]= System.Windows.Forms.Keys.Right;
			ConKeys[4]= System.Windows.Forms.Keys.F1;
			ConKeys[5]= System.Windows.Forms.Keys.F2;
			ConKeys[6]= System.Windows.Forms.Keys.F3;
			ConKeys[7]= System.Windows.Forms.Keys.F4;
			ConKeys[8]= System.Windows.Forms.Keys.F5;
			ConKeys[9]= System.Windows.Forms.Keys.F6;
			ConKeys[10]= System.Windows.Forms.Keys.F7;
			ConKeys[11]= System.Windows.Forms.Keys.F8;
			ConKeys[12]= System.Windows.Forms.Keys.F9;
			ConKeys[13]= System.Windows.Forms.Keys.F10;
			ConKeys[14]= System.Windows.Forms.Keys.F11;
			ConKeys[15]= System.Windows.Forms.Keys.F12;
			ConKeys[16]= System.Windows.Forms.Keys.Escape;
			ConKeys[17]= System.Windows.Forms.Keys.Space;
			ConKeys[18]= System.Windows.Forms.Keys.Return;
			ConKeys[19]= System.Windows.Forms.Keys.Back;
			ConKeys[20]= System.Windows.Forms.Keys.Prior;
			ConKeys[21]= System.Windows.Forms.Keys.Next;
			ConKeys[22]= System.Windows.Forms.Keys.Home;
			ConKeys[23]= System.Windows.Forms.Keys.End;
			ConKeys[24]= System.Windows.Forms.Keys.Insert;
			ConKeys[25]= System.Windows.Forms.Keys.Delete;
			ConKeys[26]= System.Windows.Forms.Keys.RControlKey;
			ConKeys[27]= System.Windows.Forms.Keys.LControlKey;
			ConKeys[28]= System.Windows.Forms.Keys.RShiftKey;
			ConKeys[29]= System.Windows.Forms.Keys.LShiftKey;
			ConKeys[30]= System.Windows.Forms.Keys.A;
			ConKeys[31]= System.Windows.Forms.Keys.B;
			ConKeys[32]= System.Windows.Forms.Keys.C;
			ConKeys[33]= System.Windows.Forms.Keys.D;
			ConKeys[34]= System.Windows.Forms.Keys.E;
			ConKeys[35]= System.Windows.Forms.Keys.F;
			ConKeys[36]= System.Windows.Forms.Keys.G;
			ConKeys[37]= System.Windows.Forms.Keys.H;
			ConKeys[38]= System.Windows.Forms.Keys.I;
			ConKeys[39]= System.Windows.Forms.Keys.J;
			ConKeys[40]= System.Windows.Forms.Keys.K;
			ConKeys[41]= System.Windows.Forms.Keys.L;
			ConKeys[42]= System.Windows.Forms.Keys.M;
			ConKeys[43]= System.Windows.Forms.Keys.N;
			ConKeys[44]= System.Windows.Forms.Keys.O;
			ConKeys[45]= System.Windows.Forms.Keys.P;
			ConKeys[46]= System.Windows.Forms.Keys.Q;
			ConKeys[47]= System.Windows.Forms.Keys.R;
			ConKeys[48]= System.Windows.Forms.Keys.S;
			ConKeys[49]= System.Windows.Forms.Keys.T;
			ConKeys[50]= System.Windows.Forms.Keys.U;
			ConKeys[51]= System.Windows.Forms.Keys.V;
			ConKeys[52]= System.Windows.Forms.Keys.W;
			ConKeys[53]= System.Windows.Forms.Keys.X;
			ConKeys[54]= System.Windows.Forms.Keys.Y;
			ConKeys[55]= System.Windows.Forms.Keys.Z;
			ConKeys[56]= System.Windows.Forms.Keys.MediaNextTrack;
			ConKeys[57]= System.Windows.Forms.Keys.MediaPreviousTrack;
			ConKeys[58]= System.Windows.Forms.Keys.MediaPlayPause;
			ConKeys[59]= System.Windows.Forms.Keys.MediaStop;
			ConKeys[60]= System.Windows.Forms.Keys.VolumeDown;
			ConKeys[61]= System.Windows.Forms.Keys.VolumeDown;
			ConKeys[62]= System.Windows.Forms.Keys.NumPad0;
			ConKeys[63]= System.Windows.Forms.Keys.NumPad1;
			ConKeys[64]= System.Windows.Forms.Keys.NumPad2;
			ConKeys[65]= System.Windows.Forms.Keys.NumPad3;
			ConKeys[66]= System.Windows.Forms.Keys.NumPad4;
			ConKeys[67]= System.Windows.Forms.Keys.NumPad5;
			ConKeys[68]= System.Windows.Forms.Keys.NumPad6;
			ConKeys[69]= System.Windows.Forms.Keys.NumPad7;
			ConKeys[70]= System.Windows.Forms.Keys.NumPad8;
			ConKeys[71]= System.Windows.Forms.Keys.NumPad9;

			// Each combo is cleared first to drop the designer's placeholder, then gets all But
			// entries, so item i is ConKeys[i] in all 27 combos. The last entry, index 72, is
			// Keys.None and displays as "None".
			comboBoxSell.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxSell.Items.Add(ConKeys[i]);  
			comboBoxSellDob.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxSellDob.Items.Add(ConKeys[i]);  
			comboBoxBuy.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxBuy.Items.Add(ConKeys[i]);  
			comboBoxBuyDob.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxBuyDob.Items.Add(ConKeys[i]);  
			comboBoxCancel.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxCancel.Items.Add(ConKeys[i]);  
			comboBoxCanAll.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxCanAll.Items.Add(ConKeys[i]);  
			comboBoxStop.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxStop.Items.Add(ConKeys[i]);  
			comboBoxPre1.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre1.Items.Add(ConKeys[i]);  
			comboBoxPre2.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre2.Items.Add(ConKeys[i]);  
			comboBoxPre3.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre3.Items.Add(ConKeys[i]);  
			comboBoxPre4.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre4.Items.Add(ConKeys[i]);  
			comboBoxPre5.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre5.Items.Add(ConKeys[i]);  
			comboBoxPre6.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre6.Items.Add(ConKeys[i]);  
			comboBoxPre7.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre7.Items.Add(ConKeys[i]);  
			comboBoxPre8.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre8.Items.Add(ConKeys[i]);  
			comboBoxPre9.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre9.Items.Add(ConKeys[i]);  
			comboBoxPre10.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxPre10.Items.Add(ConKeys[i]);  
			comboBoxTakePlus.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxTakePlus.Items.Add(ConKeys[i]);  
			comboBoxTakeCancel.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxTakeCancel.Items.Add(ConKeys[i]);  
			comboBoxTakePlusA1.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxTakePlusA1.Items.Add(ConKeys[i]); 
			comboBoxTakePlusA2.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxTakePlusA2.Items.Add(ConKeys[i]); 
			comboBoxUhu.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxUhu.Items.Add(ConKeys[i]); 
			comboBoxRZR_Buy.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxRZR_Buy.Items.Add(ConKeys[i]); 
			comboBoxRZR_Sel.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxRZR_Sel.Items.Add(ConKeys[i]); 
			comboBoxSNE_M1.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxSNE_M1.Items.Add(ConKeys[i]); 
			comboBoxSNE_M2.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxSNE_M2.Items.Add(ConKeys[i]); 
			comboBoxSNE_M3.Items.Clear();
			for(int i=0;i<But;i++) 
				comboBoxSNE_M3.Items.Add(ConKeys[i]); 

		}

		/// <summary>
		/// Runs after the button's own DialogResult of OK has reached the form. Setting
		/// DialogResult to None anywhere below keeps a modally shown dialog open so the user can
		/// correct the choices.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Starts from OK; each failed check below lowers it to None, and no later successful
			// check raises it again.
			DialogResult=DialogResult.OK;

			// Shown once for each combo with no list selection. It tells the user that typed-in
			// keys cannot be added and will not be used.
			string s="Нельзя добавлять новые клавиши!\r\nВведенные клавиши не будут использоваиться!";
			// Same pattern for every combo. An index n in range maps through ConKeys, e.g. n = 0
			// gives Keys.Up. An index of -1 (no item selected) takes the key at the index saved in
			// FormControl_Load, shows the message and blocks closing.
			int n=comboBoxSell.SelectedIndex;
			if ((n>=0)&&(n<=But))KSell=ConKeys[n]; else {KSell=ConKeys[isellX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxSellDob.SelectedIndex;
			if ((n>=0)&&(n<=But))KSellDob=ConKeys[n];   else {KSellDob=ConKeys[isellDobX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxBuy.SelectedIndex;
			if ((n>=0)&&(n<=But))KBuy=ConKeys[n]; else {KBuy=ConKeys[ibuyX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxBuyDob.SelectedIndex;
			if ((n>=0)&&(n<=But))KBuyDob=ConKeys[n]; else {KBuyDob=ConKeys[ibuydobX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxCancel.SelectedIndex;
			if ((n>=0)&&(n<=But))KCancel=ConKeys[n]; else {KCancel=ConKeys[icanX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxCanAll.SelectedIndex;
			if ((n>=0)&&(n<=But))KCanAll=ConKeys[n]; else {KCanAll=ConKeys[icanAllX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxStop.SelectedIndex;
			if ((n>=0)&&(n<=But))KStop=ConKeys[n]; else {KStop=ConKeys[istopX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre1.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres1=ConKeys[n]; else {Pres1=ConKeys[iPres1X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre2.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres2=ConKeys[n]; else {Pres2=ConKeys[iPres2X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre3.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres3=ConKeys[n]; else {Pres3=ConKeys[iPres3X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre4.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres4=ConKeys[n]; else {Pres4=ConKeys[iPres4X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre5.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres5=ConKeys[n]; else {Pres5=ConKeys[iPres5X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre6.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres6=ConKeys[n]; else {Pres6=ConKeys[iPres6X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre7.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres7=ConKeys[n]; else {Pres7=ConKeys[iPres7X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre8.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres8=ConKeys[n]; else {Pres8=ConKeys[iPres8X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre9.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres9=ConKeys[n]; else {Pres9=ConKeys[iPres9X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxPre10.SelectedIndex;
			if ((n>=0)&&(n<=But))Pres10=ConKeys[n]; else {Pres10=ConKeys[iPres10X];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxTakePlus.SelectedIndex;
			if ((n>=0)&&(n<=But))Tplus=ConKeys[n]; else {Tplus=ConKeys[iTplusX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxTakeCancel.SelectedIndex;
			if ((n>=0)&&(n<=But))Tcan=ConKeys[n]; else {Tcan=ConKeys[iTcanX];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxTakePlusA1.SelectedIndex;
			if ((n>=0)&&(n<=But))TplusA1=ConKeys[n]; else {TplusA1=ConKeys[iTplusXA1];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxTakePlusA2.SelectedIndex;
			if ((n>=0)&&(n<=But))TplusA2=ConKeys[n]; else {TplusA2=ConKeys[iTplusXA2];MessageBox.Show(s); DialogResult=DialogResult.None;}
 
			// Remaining bindings follow the same rule. Their fallback fields (iUhu, iRZR_Buy and
			// so on) lack the X suffix but play the same role as isellX.
			n=comboBoxUhu.SelectedIndex;
			if ((n>=0)&&(n<=But))Uhu=ConKeys[n]; else {Uhu=ConKeys[iUhu];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxRZR_Buy.SelectedIndex;
			if ((n>=0)&&(n<=But))RZR_Buy=ConKeys[n]; else {RZR_Buy=ConKeys[iRZR_Buy];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxRZR_Sel.SelectedIndex;
			if ((n>=0)&&(n<=But))RZR_Sel=ConKeys[n]; else {RZR_Sel=ConKeys[iRZR_Sel];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxSNE_M1.SelectedIndex;
			if ((n>=0)&&(n<=But))KSNE_M1=ConKeys[n]; else {KSNE_M1=ConKeys[iKSNE_M1];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxSNE_M2.SelectedIndex;
			if ((n>=0)&&(n<=But))KSNE_M2=ConKeys[n]; else {KSNE_M2=ConKeys[iKSNE_M2];MessageBox.Show(s); DialogResult=DialogResult.None;}
			n=comboBoxSNE_M3.SelectedIndex;
			if ((n>=0)&&(n<=But))KSNE_M3=ConKeys[n]; else {KSNE_M3=ConKeys[iKSNE_M3];MessageBox.Show(s); DialogResult=DialogResult.None;}

			//число клавиш для управления!!!
			//проверка на то, чтоб небыло одинаковых клавиш 
			if (KEYS_TST)
			{
				// Count of entries in Kps; it has to match the number of bindings listed below
				// whenever one is added or removed, or the loops read past the array or skip
				// entries.
				int kpos=27; 
				// Keys are compared by their printed names, so two bindings count as equal exactly
				// when their enum values print the same.
				string[] Kps={								  //KEYSP 
					KSell.ToString(),KSellDob.ToString(),KBuy.ToString(),KBuyDob.ToString(),		//4
					KCancel.ToString(),KCanAll.ToString(),KStop.ToString(),
					Pres1.ToString(),Pres2.ToString(),Pres3.ToString(),Pres4.ToString(),Pres5.ToString(),
					Pres6.ToString(),Pres7.ToString(),Pres8.ToString(),Pres9.ToString(),Pres10.ToString(),
					Tplus.ToString(),Tcan.ToString(),TplusA1.ToString(),TplusA2.ToString(),
					Uhu.ToString(),		//21
					RZR_Buy.ToString(),RZR_Sel.ToString(),KSNE_M1.ToString(),KSNE_M2.ToString(),KSNE_M3.ToString()							 //26 KEYSP
				};

				// Visits every ordered pair, so each duplicate pair is found twice; that only sets
				// None twice and has no further effect.
				for(int l=0;l<kpos;l++) 
				{
					for(int ll=0;ll<kpos;ll++) 
					{
						// Pairs involving Keys.None are skipped, so several actions may stay
						// unbound without counting as a repeat.
						if ((l!=ll)&&(Kps[l]==Kps[ll])&&(Kps[l]!="None")&&(Kps[ll]!="None")) DialogResult=DialogResult.None;
					}
				}

				// Tests the form's overall result, so this message also appears when an earlier
				// combo without a selection already set None, even if no keys repeat.
				if (DialogResult==DialogResult.None) MessageBox.Show("Клавиши повторяются!");
			}


		}

		/// <summary>
		/// Puts every combo back to the selection recorded at Load, so the combos again show the
		/// bindings they had when the form loaded. The public Keys fields are not touched, and the
		/// button's DialogResult of Cancel closes the dialog.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			comboBoxSell   . SelectedIndex=isellX;
			comboBoxSellDob. SelectedIndex=isellDobX;
			comboBoxBuy    . SelectedIndex=ibuyX;
			comboBoxBuyDob . SelectedIndex=ibuydobX;
			comboBoxCancel . SelectedIndex=icanX;
			comboBoxCanAll . SelectedIndex=icanAllX;
			comboBoxStop   . SelectedIndex=istopX;
			comboBoxPre1   . SelectedIndex=iPres1X;
			comboBoxPre2   . SelectedIndex=iPres2X;
			comboBoxPre3   . SelectedIndex=iPres3X;
			comboBoxPre4   . SelectedIndex=iPres4X;
			comboBoxPre5   . SelectedIndex=iPres5X;
			comboBoxPre6   . SelectedIndex=iPres6X;
			comboBoxPre7   . SelectedIndex=iPres7X;
			comboBoxPre8   . SelectedIndex=iPres8X;
			comboBoxPre9   . SelectedIndex=iPres9X;
			comboBoxPre10  . SelectedIndex=iPres10X;
			comboBoxTakePlus    . SelectedIndex=iTplusX;
			comboBoxTakeCancel  . SelectedIndex=iTcanX;
			comboBoxTakePlusA1  . SelectedIndex=iTplusXA1;
			comboBoxTakePlusA2  . SelectedIndex=iTplusXA2;
			comboBoxUhu    . SelectedIndex=iUhu;
			comboBoxRZR_Buy . SelectedIndex=iRZR_Buy;
			comboBoxRZR_Sel . SelectedIndex=iRZR_Sel;
			comboBoxSNE_M1 . SelectedIndex=iKSNE_M1;
			comboBoxSNE_M2 . SelectedIndex=iKSNE_M2;
			comboBoxSNE_M3 . SelectedIndex=iKSNE_M3;

		}

		/// <summary>
		/// Runs on load, after the owner has had the chance to set each combo's SelectedIndex. The
		/// recorded indices are Ok's fallback and Cancel's target; a combo with nothing selected is
		/// recorded as -1.
		/// </summary>
		private void FormControl_Load(object sender, System.EventArgs e)
		{
			isellX    =comboBoxSell		.SelectedIndex   ;
			isellDobX =comboBoxSellDob	.SelectedIndex;
			ibuyX     =comboBoxBuy		.SelectedIndex;
			ibuydobX  =comboBoxBuyDob	.SelectedIndex;
			icanX     =comboBoxCancel	.SelectedIndex;
			icanAllX  =comboBoxCanAll	.SelectedIndex;
			istopX    =comboBoxStop		.SelectedIndex;
			iPres1X   =comboBoxPre1		.SelectedIndex;
			iPres2X   =comboBoxPre2		.SelectedIndex;
			iPres3X   =comboBoxPre3		.SelectedIndex;
			iPres4X   =comboBoxPre4		.SelectedIndex;
			iPres5X   =comboBoxPre5		.SelectedIndex;
			iPres6X   =comboBoxPre6		.SelectedIndex;
			iPres7X   =comboBoxPre7		.SelectedIndex;
			iPres8X   =comboBoxPre8		.SelectedIndex;
			iPres9X   =comboBoxPre9		.SelectedIndex;
			iPres10X  =comboBoxPre10    .SelectedIndex;
			iTplusX    =comboBoxTakePlus.SelectedIndex;
			iTcanX  =comboBoxTakeCancel.SelectedIndex;
			iTplusXA1 =comboBoxTakePlusA1.SelectedIndex;
			iTplusXA2 =comboBoxTakePlusA2.SelectedIndex;
			iUhu    =comboBoxUhu.SelectedIndex;
			iRZR_Buy=comboBoxRZR_Buy.SelectedIndex;
			iRZR_Sel=comboBoxRZR_Sel.SelectedIndex;
			iKSNE_M1=comboBoxSNE_M1.SelectedIndex;
			iKSNE_M2=comboBoxSNE_M2.SelectedIndex;
			iKSNE_M3=comboBoxSNE_M3.SelectedIndex;

		}

		/// <summary>
		/// Opens a compiled HTML help file at a fixed absolute path on a fixed topic id, with this
		/// form as the help window's parent.
		/// </summary>
		private void buttonHLP_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, "c:\\PrivodKurz\\manual.chm", HelpNavigator.TopicId ,"904");
		}


    }
}
