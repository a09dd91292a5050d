using System.Data;
using System.Threading;
using System.Windows.Forms;
using QuikModule.Transactions;

namespace EvnoLix
{
    public partial class FormMonolit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown numericUpDownLotCountF1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelUP;
        private System.Windows.Forms.Panel panelDown;
        private System.Windows.Forms.Label labelExec;
        private System.Windows.Forms.Panel panelPlateD;
        private System.Windows.Forms.Panel panelPlateU;
        private System.Windows.Forms.Button buttonP1;
        private System.Windows.Forms.Button buttonP3;
        private System.Windows.Forms.Button buttonP2;
        private System.Windows.Forms.HelpProvider helpProviderMNT;
        private System.Windows.Forms.Button buttonP5;
        private System.Windows.Forms.Button buttonP6;
        private System.Windows.Forms.Button buttonP4;
        private System.Windows.Forms.Button buttonSell;
        private System.Windows.Forms.Button buttonBuy;
        private System.Windows.Forms.Button buttonCanAll;
        private System.Windows.Forms.GroupBox groupBoxAuto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonAUTOstop;
        private System.Windows.Forms.Label labelAUTOtk;
        private System.Windows.Forms.Label labelAUTOst;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem VisualtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PresetstoolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxLastKick;
        private System.Windows.Forms.Label labelLLask;
        private System.Windows.Forms.Label labelLLbid;
        private System.Windows.Forms.Label labelLLaskz;
        private System.Windows.Forms.Label labelLLbidz;
        private System.Windows.Forms.ContextMenuStrip InfoAUTOcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem iNFOStopToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip InfoTakecontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem iNFOTakeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoToolStripMenuItem;
        public System.Windows.Forms.NumericUpDown numericUpDownAUTOtakeSlide;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonCLS;
        private System.Windows.Forms.ContextMenuStrip BasecontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem controlPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem baseToolStripMenuItem;
        private System.Windows.Forms.Button buttonIlots;
        private System.Windows.Forms.Button buttoniLotsDobir;
        private System.Windows.Forms.ToolStripMenuItem rZRToolStripMenuItem;
        private System.Windows.Forms.Button buttonUhu;
        private System.Windows.Forms.ToolStripMenuItem uhuToolStripMenuItem;
        private System.Windows.Forms.Label labelSPRD;
        private System.Windows.Forms.DataGridView dataGridViewMon;
        private System.Windows.Forms.ToolStripMenuItem accountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mMVBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rTSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem d1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem d2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem placeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mMVBToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rTSToolStripMenuItem1;
        private System.Windows.Forms.Label labelAC;
        private System.Windows.Forms.ToolStripMenuItem soundToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBlade;
        private System.Windows.Forms.ToolStripMenuItem покупкаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem продажаToolStripMenuItem;
        private System.Windows.Forms.Label labelAXE_BUY;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripMenuItem отменитьВсеToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNull;
        private System.Windows.Forms.Button buttonAXE_KIll;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripSet;
        public System.Windows.Forms.Label labelAXE_SELL;
        public System.Windows.Forms.ToolStripMenuItem axeToolStripMenuItem;
        public System.Windows.Forms.GroupBox groupBoxAxe;
        private System.Windows.Forms.ToolStripMenuItem scaToolStripMenuItem;
        private System.Windows.Forms.Label labelPOSI;
        private System.Windows.Forms.Label labelProfit;
        private System.Windows.Forms.NumericUpDown numericUpDownPRICE;
        private System.Windows.Forms.DataGridViewButtonColumn Sell1;
        private System.Windows.Forms.DataGridViewButtonColumn Sell2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewButtonColumn buy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Volu;
        private System.Windows.Forms.DataGridViewButtonColumn Cancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn GVol;
        private System.Windows.Forms.DataGridViewTextBoxColumn BS;
        private System.Windows.Forms.DataGridViewTextBoxColumn GVOLbuy;
        private System.Windows.Forms.DataGridViewTextBoxColumn GVOLsel;
        /// <summary>
        /// Ladder state is kept as fields so the grid can be redrawn from the last snapshot without
        /// reloading.
        /// </summary>
        double[,] DGV_prices;
        int[] DGV_Vol;
        double DGV_ask;
        double DGV_bid;
        /// <summary>
        /// The spread is held both as a tick count and as a price value; the two need to be updated
        /// together or the ladder shows inconsistent figures.
        /// </summary>
        int DGV_SpredTick;
        double DGV_spredValue;
        double DGV_oMax;
        double DGV_oMin;
        long DGV_PrTriadsNat;
        long DGV_L_BS_S;
        long DGV_L_BS_B;
        int DGV_sch;
        public int FN;
        float Fsize;
        /// <summary>
        /// Five separate connections are held, one per data source; each is exposed as public so
        /// other forms can use them.
        /// </summary>
        public IDbConnection connection;    // Подключение к базе
        public IDbConnection connectionGL;  // Подключение к базе
        public IDbConnection connectionSD;  // Подключение к базе
        public IDbConnection connectionQ1;  // Подключение к базе
        public IDbConnection connectionQ2;  // Подключение к базе
        /// <summary>
        /// The designer registers non-control components here (context menus, help provider), and
        /// Dispose frees them through this container.
        /// </summary>
        System.ComponentModel.IContainer components;	// Required designer variable.
        int id;
        int stepPoint;
        /// <summary>
        /// Orders are sent through this transaction manager; it stays unset until the form is
        /// started.
        /// </summary>
        QuikModule.Transactions.ClientTransactionManager trMng ;
        /// <summary>
        /// Guards against starting twice; it stays false until start succeeds.
        /// </summary>
        bool StartStatus = false;
        bool test = false;
        #region SPEED INTERVALS
        /// <summary>
        /// Each order action has its own delegate so buttons start a new worker thread instead of
        /// blocking the UI thread.
        /// </summary>
        System.Threading.ThreadStart threadDelegateSG;
        /// <summary>
        /// A single field is shared by the manual action threads, so only the most recently started
        /// one stays referenced.
        /// </summary>
        System.Threading.Thread thread;
        System.Threading.ThreadStart threadDelegateCAN;
        System.Threading.ThreadStart threadDelegateBUY;
        System.Threading.ThreadStart threadDelegateSEL;
        System.Threading.ThreadStart threadDelegateMarkBUY;
        System.Threading.ThreadStart threadDelegateMarkSEL;
        System.Threading.ThreadStart threadDelegateCLS;
        /// <summary>
        /// Automatic stop and take share one thread field, so only one of them can be tracked at a
        /// time.
        /// </summary>
        System.Threading.Thread threadAU;	// поток автоторговли
        System.Threading.ThreadStart threadDelegateAUST;	// Stop
        System.Threading.ThreadStart threadDelegateAUTK;	// Take
        System.Threading.ThreadStart threadDelegateLK;
        System.Threading.Thread threadLK;
        System.Threading.ThreadStart threadDelegateWSP;
        System.Threading.Thread threadSIG;
        System.Threading.ThreadStart threadDelegateSIG;
        #endregion
        int idMOLast;
        /// <summary>
        /// The Check fields and their X twins hold two parallel sets of order data; writes need to
        /// go to the matching set.
        /// </summary>
        public long CheckID;
        public long CheckLot;
        public long CheckLotOst;
        public double CheckPrice;
        public long CheckIDX;
        public long CheckLotX;
        public long CheckLotOstX;
        public double CheckPriceX;
        /// <summary>
        /// Set from worker threads and read by the UI; no locking is applied to it here.
        /// </summary>
        public double uPrice;    // цена в последней подхваченной заявке
        public double CheckGLprice;
        public double CheckGLpriceX;
        public long CheckGLvol;
        public long CheckGLvolX;
        //------------------------------- автоматизация
        public bool AUTO_TakeUP;	// режим автоторговли
        /// <summary>
        /// These flags are written by the UI and read by the auto-trading thread without
        /// synchronization.
        /// </summary>
        public bool AUStopEnabled;
        public bool AUTakeEnabled;
        /// <summary>
        /// Last stop and take numbers are kept so an automatic order is not placed twice for the
        /// same level.
        /// </summary>
        public int AUnumberLastST;
        public int AUnumberLastTK;
        int GlobFormW;
        /// <summary>
        /// Each Flag_WESPE pair holds the current value and the previous one, so a change can be
        /// detected by comparing the two.
        /// </summary>
        bool Flag_WESPE = false;
        bool Flag_WespeLast = false;
        bool Flag_WESPEM2 = false;
        bool Flag_WespeLastM2 = false;
        bool Flag_WESPEM3 = false;
        bool Flag_WespeLastM3 = false;

       
        /// <summary>
        /// Default AXE levels, also shown in labelAXE_BUY and labelAXE_SELL; changing one without
        /// the other puts them out of step.
        /// </summary>
        double AXE_BUY = 2, AXE_SELL = 5;

        /// <summary>
        /// Each KM flag selects the offset of the same number from SCA_Otstup1..3; when none is
        /// set, SCA_OtstupDef (0) applies.
        /// </summary>
        bool KM_Otstup1 = false, KM_Otstup2 = false, KM_Otstup3 = false;
        double SCA_OtstupDef = 0;

        double SCA_Otstup1 = 3;
        double SCA_Otstup2 = 15;
        double SCA_Otstup3 = 30;
        int POSI_i = 0;
        int lPOSI = 0;
        int CC_MODE;
        int SYS_Ord_id;
        byte SYS_FLG_DIN_posi;
        public bool FLG_FRZ;
        public bool Demo;
        public bool ForSale;
        /// <summary>
        /// True while an automatic order is running, so a second one is not started before the
        /// first ends.
        /// </summary>
        bool AUexecNow;
        /// <summary>
        /// Last mouse position, kept for dragging the form; it is not valid until the first press.
        /// </summary>
        int oldX;
        int oldY;
		#region Dispose
		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose call, never from the
			// finalizer, since other managed objects may already be finalized by then.
			if (disposing)
            {
                // The container may be null if designer initialization never created it, so it is
                // checked before disposing.
                if (components != null)
				components.Dispose();
            }
			// Base disposal runs last and on both paths, so the form's own window handle and
			// controls are released after the container is gone.
			base.Dispose(disposing);
		}
		#endregion
	}
}
