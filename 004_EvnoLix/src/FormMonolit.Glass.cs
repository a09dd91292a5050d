/*
 * Polls a quote source and an order table over ODBC on a loop and keeps a price-ladder grid,
 * dataGridViewMon, in sync with them. StartGlass runs LoadData, enables the trading controls and
 * then, while StartStatus holds, calls GetPrice and GetOrders on each tick and CreateGlass only
 * when one of them set ReDrawPR or ReDrawSD. Each reader sums what it read into Check* values and
 * compares them with the stored *X copies, so the grid is redrawn only when a sum changed.
 * CreateTable builds the GlassSize rows that ClearGlass later indexes, and all of them read
 * layout, colours, queries and timing from Msets.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.Odbc;
using System.Drawing;
using QuikModule.Logging;
using System.Threading;
using System.Windows.Forms;

namespace EvnoLix
{
    #region FormMonolit
    public partial class FormMonolit : Form
    {
        #region Компоненты
        private GETDATA GD = new GETDATA();
        private bool DGV_spEx = true;
        private string DGV_PrTriadsRes = "";

        public string AccountMMVB = "";
        public string clientCodeMMVB = "";
        public string AccountRTS = "";
        public string clientCodeRTS = "";
        public string AccountD1 = "";
        public string clientCodeD1 = "";
        public string AccountD2 = "";
        public string clientCodeD2 = "";
        string cc ="";
        #endregion
        #region Компоненты для автоматического воспроизводства
        CreateTriads ct = new CreateTriads();
        SND snd = new SND();
        QuikModule.Logging.Log log = new QuikModule.Logging.Log();
        
        /// <summary>
        /// Both start true. GetPrice overwrites ReDrawPR only in the DM_Real, MODE_SCA or
        /// DM_Virtual modes, while GetOrders overwrites ReDrawSD on every call, so in no price mode
        /// ReDrawPR stays true.
        /// </summary>
        bool ReDrawPR = true;
        bool ReDrawSD = true;
        /// <summary>
        /// Settings read throughout: column positions, colours, row count, PosAsk and PosBid split
        /// rows, table names, data modes and the poll interval TimeREF.
        /// </summary>
        public CompanyDataMNT Msets = new CompanyDataMNT();
        /// <summary>
        /// Holds the current bid and ask, plus askLast and bidLast, which only the DM_Virtual path
        /// of GetPrice uses to detect a change.
        /// </summary>
        public MonolitPrice Mprice = new MonolitPrice();
        /// <summary>
        /// OrdersS and OrdersB are cleared and refilled on every GetOrders call: rows whose
        /// operation column is "Купля" go to OrdersB with operation 1, all others to OrdersS with
        /// operation 0.
        /// </summary>
        public ArrayList OrdersS = new ArrayList();
        public ArrayList OrdersB = new ArrayList();

		/// <summary>
		/// Latest order in the done or removed state that has a partial fill. GetOrders refreshes
		/// it only when that order's id differs from idMOLast, so it can hold values from an
		/// earlier tick.
		/// </summary>
		MonolitOrder MOlast = new MonolitOrder();
		MonolitOrder WOlast = new MonolitOrder();
		string SST = "Активна";
		/// <summary>
		/// GetPrice clears and refills both lists on each DM_Real or MODE_SCA read: rows with a
		/// nonzero second column go to GL_PRICE_S, rows with a nonzero third column to GL_PRICE_B.
		/// </summary>
		public ArrayList GL_PRICE_S = new ArrayList();
		public ArrayList GL_PRICE_B = new ArrayList();
		
        bool PanelOn = true;

        ArrayList WESPE_Ticks = new ArrayList();
        ArrayList WESPE_LastOrders = new ArrayList();

        public double[] WESPE_M2_VES = new double[3] { 0,0,0 };
        public double[] WESPE_M3_VES = new double[3] { 0,0,0 };
        public double[] WESPE_M3_OTS = new double[3] { 0,0,0 };


        public EVENT_SYNC_Mon_SAW LotEvent = new EVENT_SYNC_Mon_SAW();


        string GBstr = "";
        string GBstrG = "";
        EvnoLix.Order orderG = new Order();
        public string WordKey = "";
        #endregion



        public FormMonolit()
        {
            // This runs before InitializeComponent, so Width and Height here are the values the
            // form holds before the designer code runs.
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            InitializeComponent();

            #region Делегаты
            // Building these delegates starts nothing; a method runs only once a Thread is started
            // with its delegate, and threadDelegateSG wraps the StartGlass polling loop.
            threadDelegateSG = new ThreadStart(StartGlass);
            threadDelegateCAN = new ThreadStart(vCAN);
            threadDelegateBUY = new ThreadStart(vBuy);
            threadDelegateSEL = new ThreadStart(vSell);
            threadDelegateMarkBUY = new ThreadStart(MarkBuy);
            threadDelegateMarkSEL = new ThreadStart(MarkSel);
            threadDelegateAUST = new ThreadStart(AUStop);
            threadDelegateAUTK = new ThreadStart(AUTake);
            threadDelegateLK = new ThreadStart(LastKick);
            threadDelegateCLS = new ThreadStart(CLS);
            threadDelegateWSP = new ThreadStart(WESPEexecutor);
            #endregion
            threadDelegateSIG = new ThreadStart(SYS_SIGNAL_START);

        }
        #region Свойства
        public string ID
        {
            get { return textBoxID.Text; }
            set { textBoxID.Text = value; }
        }
        /// <summary>
        /// The getter casts the control's decimal value to int, dropping any fraction. The setter
        /// throws ArgumentOutOfRangeException if the value lies outside the control's Minimum and
        /// Maximum.
        /// </summary>
        public Int32 Lots
        {
            get
            {
                return (int)numericUpDownLotCountF1.Value;
            }
            set
            {
                numericUpDownLotCountF1.Value = (decimal)value;
            }
        }
        public Int32 AU_Take_Slide
        {
            get
            {
                return (int)numericUpDownAUTOtakeSlide.Value;
            }
            set
            {
                numericUpDownAUTOtakeSlide.Value = (decimal)value;
            }
        }
        /// <summary>
        /// Goes through decimal both ways. Setting NaN, infinity or a double beyond decimal's range
        /// throws OverflowException in the cast before the control sees it.
        /// </summary>
        public double PRICE
        {
            get
            {
                return (double)numericUpDownPRICE.Value;
            }
            set
            {
                numericUpDownPRICE.Value = (decimal)value;
            }
        }
        public string SPRD
        {
            get { return labelSPRD.Text; }
            set { labelSPRD.Text = value; }
        }
        #endregion

        #region Создание стакана и его заполнение
		/// <summary>
		/// Returns at once, with only the demo lot count and the hidden plates changed, when
		/// LoadData reports failure. Otherwise it blocks in the polling loop until StartStatus
		/// turns false, so it has to run on its own thread.
		/// </summary>
		private void StartGlass()
		{

			if (Demo)
			{
				// Demo mode forces one lot whatever the settings hold.
				Msets.Lots = 1;
			}
			try
			{
				panelPlateD.Visible = false;
				panelPlateU.Visible = false;
			}
			catch
			{

			}
			// LoadData fills test, and everything below runs only when it comes back true.
			LoadData(out test);

			if (test)
			{
				#region Заполнение ценовых точек	
				SCA_OTS();
				// If any control access in this block throws, the remaining assignments are
				// skipped and startup still goes on to the loop.
				try
				{
					buttonBuy.Enabled = true;
					buttonSell.Enabled = true;
					buttonCanAll.Enabled = true;
					panelUP.Visible = false;
					panelDown.Visible = false;
					buttonStart.Text = "Stop";
					button1.Enabled = false;
					textBoxID.Enabled = false;
					buttonCLS.Enabled = true;
				}
				catch
				{

				}
				#endregion
				// StartStatus is the loop's only exit check. Clearing it ends polling after the
				// current tick and its sleep.
				StartStatus = true;
				// Reports to MNT_IS_Event with the security ID and true before the first poll.
				MNT_IS_Event.OnLot(this, Msets.ID, true);
				if (Msets.LastOrderKick)
				{
					StartLastKick();
				}
				#region Цикл обработки стакана
				// An exception in a tick skips the rest of that tick, and polling goes on
				// with the next one after the usual sleep.
				try
				{
					while (StartStatus)
					{
						try
						{
						// While FLG_FRZ is set, nothing is read or drawn, but the loop keeps
						// sleeping and checking StartStatus.
						if (!FLG_FRZ)
						{
							// GetPrice and GetOrders must run first because they recompute the two
							// flags that decide whether CreateGlass is called on this tick.
							GetPrice();
							GetOrders();
							if (ReDrawPR || ReDrawSD)
							{
								CreateGlass();
							}
						}
						}
						catch { }
						// TimeREF is the pause in milliseconds. Zero only yields the thread, so
						// polling runs back to back, and -1 blocks forever. Any other negative
						// value throws outside the inner catch, so the outer catch ends the loop
						// silently.
						Thread.Sleep((int)(Msets.TimeREF));
					}
				}
				catch { }
				#endregion
			}
		}

		/// <summary>
		/// Lays out the grid: it sets column display order, clears the rows, chooses one font size,
		/// adds GlassSize rows styled by side, and then sets the divider, grid colour, column
		/// resizing and the initial scroll. Rows before PosAsk form one side of the ladder and the
		/// rest the other, and B_A decides which side is on top.
		/// </summary>
		private void CreateTable()
		{
			if (Demo)
			{
				// Demo mode fixes the ladder at 20 rows.
				Msets.GlassSize = 20;
			}
			#region Сортировка положения элементов
			// Each column keeps its index in Columns but is shown at the Place_*x position.
			// Setting a DisplayIndex shifts the other columns' display indexes, so the final order
			// depends on the order of these assignments.
			dataGridViewMon.Columns[Msets.Place_AUTO].DisplayIndex = Msets.Place_AUTOx;
			dataGridViewMon.Columns[Msets.Place_OpSC].DisplayIndex = Msets.Place_OpSCx;
			dataGridViewMon.Columns[Msets.Place_PRIC].DisplayIndex = Msets.Place_PRICx;
			dataGridViewMon.Columns[Msets.Place_OpFS].DisplayIndex = Msets.Place_OpFSx;
			dataGridViewMon.Columns[Msets.Place_VOLM].DisplayIndex = Msets.Place_VOLMx;
			dataGridViewMon.Columns[Msets.Place_CANCL].DisplayIndex = Msets.Place_CANCLx;
			dataGridViewMon.Columns[Msets.Place_GVOL].DisplayIndex = Msets.Place_GVOLx;
			dataGridViewMon.Columns[Msets.Place_BS].DisplayIndex = Msets.Place_BSx;
			dataGridViewMon.Columns[Msets.Place_GVOL_BUY].DisplayIndex = Msets.Place_GVOL_BUYx;
			dataGridViewMon.Columns[Msets.Place_GVOL_SEL].DisplayIndex = Msets.Place_GVOL_SELx;
			#endregion
			// Clearing first lets CreateTable be called again without stacking a second set of
			// rows.
			dataGridViewMon.Rows.Clear();
			#region Подгоняю размер объема
			// Only the first true flag counts, checked from largest to smallest: Big 15, Mid 12,
			// Sml 10, Vsm 8.5, Smt 7.5, SM14 6.75. With none set, Fsize keeps its previous value
			// and the grid font is left alone.
			if (Msets.Fonts_Big)
			{
				Fsize = 15;
				dataGridViewMon.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Regular);
			}
			else if (Msets.Fonts_Mid)
			{
				Fsize = 12;
				dataGridViewMon.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Regular);
			}
			else if (Msets.Fonts_Sml)
			{
				Fsize = 10;
				dataGridViewMon.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Regular);
			}
			else if (Msets.Fonts_Vsm)
			{
				Fsize = (float)8.50;
				dataGridViewMon.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Regular);
			}
			
			else if (Msets.Fonts_Smt)
			{
				Fsize = (float)7.50;
				dataGridViewMon.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Regular);
			}
			
			else if (Msets.Fonts_SM14)
			{
				Fsize = (float)6.75;
				dataGridViewMon.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Regular);
			}
			#endregion
			#region Создаю и настраиваю строки
            // With GlassSize 40 and PosAsk 20, rows 0 to 19 take the upper-side styling and rows
            // 20 to 39 the lower side.
            for (int i = 0; i < Msets.GlassSize; i++)
            {
                dataGridViewMon.Rows.Add();
                #region Подгоняю размер высоты строки (кирпичика)
                // Row height follows the same flag chain as the font, from 24 pixels for Big down
                // to 14 for SM14.
                if (Msets.Fonts_Big)
				{
					dataGridViewMon.Rows[i].Height = 24;
				}
				else if (Msets.Fonts_Mid)
				{
					dataGridViewMon.Rows[i].Height = 22;
				}
				else if (Msets.Fonts_Sml)
				{
					dataGridViewMon.Rows[i].Height = 20;
				}
				else if (Msets.Fonts_Vsm)
				{
					dataGridViewMon.Rows[i].Height = 18;
				}
				
				else if (Msets.Fonts_Smt)
				{
					dataGridViewMon.Rows[i].Height = 16;
				}
				
				else if (Msets.Fonts_SM14)
				{
					dataGridViewMon.Rows[i].Height = 14;
				}
                #endregion
				// Only the price cell gets contextMenuStripNull, so right-clicking a price shows
				// that menu instead of any other.
				dataGridViewMon.Rows[i].Cells[Msets.Place_PRIC].ContextMenuStrip  = contextMenuStripNull;
				// B_A layout: rows before PosAsk take bid colours and "Buy" in the OpSC column.
				// The OpFS column always carries the opposite label of OpSC in the same row.
				if(Msets.B_A)
				{
					#region Кнопки
					#region Кнопка AUTO

					if (Msets.En_AUTO) //кнопка AUTO
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_AUTO].Style.BackColor = Msets.CLR_BID;
						}
						else
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_AUTO].Style.BackColor = Msets.CLR_ASK;
						}
					}
					#endregion
					#region Кнопка OPRD
					if (Msets.En_OpSC) //Кнопка "Operation" seller - confirm
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Value = "Buy";
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Style.BackColor = Msets.CLR_BBY;
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Style.ForeColor = Msets.CLR_TBY;
						}
						else
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Value = "Sell";
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Style.BackColor = Msets.CLR_BSL;
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Style.ForeColor = Msets.CLR_TSL;
						}
					}
					#endregion
					#region Кнопка OPFS
					if (Msets.En_OpFS)//Кнопка "Operation" first - second
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Value = "Sell";
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Style.BackColor = Msets.CLR_BSL;
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Style.ForeColor = Msets.CLR_TSL;
						}
						else
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Value = "Buy";
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Style.BackColor = Msets.CLR_BBY;
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Style.ForeColor = Msets.CLR_TBY;
						}
					}
					#endregion
					#region Кнопка VOLM ( вывод лотов для покупки или продажи)
					if (Msets.En_VOLM) //кнопка Объем 
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Style.BackColor = Msets.CLR_BID;
							dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Style.ForeColor = Msets.CLR_TXT;
						}
						else
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Style.BackColor = Msets.CLR_ASK;
							dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Style.ForeColor = Msets.CLR_TXA;
						}
					}
					#endregion
					#region  Кнопка CANCL
					if (Msets.En_CANCL)
					{
						// The cancel column has the same colours on every row, whichever side the
						// row is on.
						dataGridViewMon.Rows[i].Cells[Msets.Place_CANCL].Style.BackColor = Msets.CLR_BCA;
						dataGridViewMon.Rows[i].Cells[Msets.Place_CANCL].Style.ForeColor = Msets.CLR_TCA;
					}
					#endregion

					#endregion
					#region Схема объема заявок
					//From Mono LT

					if (Msets.En_GVOL)
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.BackColor = Msets.CLR_BID;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.ForeColor = Msets.CLR_TXT;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.BackColor = Msets.CLR_ASK;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.ForeColor = Msets.CLR_TXA;
						}
						// The bold font reuses Fsize from the chain above, so it matches the
						// grid's size only when one font flag was set.
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.Font = new Font("Microsoft Sans Serif",Fsize, FontStyle.Bold);
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					}
					#endregion
					#region BS

					//B To S

					if (Msets.En_BS)
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Style.BackColor = Msets.CLR_BID;
							dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Style.ForeColor = Msets.CLR_TXT;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Style.BackColor = Msets.CLR_ASK;
							dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Style.ForeColor = Msets.CLR_TXA;
						}
					}
					#endregion
					#region Х на Х 

					// On the side where GVOL_BUY and GVOL_SEL are given white text on a white
					// background, any value is invisible, so each of these columns shows volume on
					// one side only.
					if (Msets.En_GVOL_BUY)
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.BackColor = Color.White;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.ForeColor = Color.White;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.BackColor = Msets.CLR_ASK;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.ForeColor = Msets.CLR_TXA;
						}
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.Font = new Font("Microsoft Sans Serif",Fsize, FontStyle.Bold);
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					}
	
					if (Msets.En_GVOL_SEL)
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.BackColor = Msets.CLR_BID;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.ForeColor = Msets.CLR_TXT;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.BackColor = Color.White;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.ForeColor = Color.White;
						}
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.Font = new Font("Microsoft Sans Serif",Fsize, FontStyle.Bold);
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					}	
					#endregion
				}
				else ///A_B
				{
					#region Кнопки
					//Авто
					if (Msets.En_AUTO) //кнопка AUTO
					{
						// A_B layout: every side-dependent colour and label is swapped compared
						// with the B_A branch, so rows before PosAsk take ask colours and "Sell"
						// in OpSC.
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_AUTO].Style.BackColor = Msets.CLR_ASK;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_AUTO].Style.BackColor = Msets.CLR_BID;
						}
					}
					#region Кнопка OPRD
					if (Msets.En_OpSC) //Кнопка "Operation" seller - confirm
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Value = "Sell";
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Style.BackColor = Msets.CLR_BSL;
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Style.ForeColor = Msets.CLR_TSL;
						}
						else
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Value = "Buy";
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Style.BackColor = Msets.CLR_BBY;
							dataGridViewMon.Rows[i].Cells[Msets.Place_OpSC].Style.ForeColor = Msets.CLR_TBY;
						}
					}
					#endregion
					#region Кнопка OPFS
					//выбор операции для заявки
					if (Msets.En_OpFS)//Кнопка "Operation" first - second
					{
						if (i <	Msets.PosAsk)
						{
							 dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Value = "Buy";
							 dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Style.BackColor = Msets.CLR_BBY;
							 dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Style.ForeColor = Msets.CLR_TBY;
						}
                        else
                        {
							 dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Value = "Sell";
							 dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Style.BackColor = Msets.CLR_BSL;
							 dataGridViewMon.Rows[i].Cells[Msets.Place_OpFS].Style.ForeColor = Msets.CLR_TSL;
						}
					}
					#endregion
					//Объем лотов для покупки или продажи
					#region Кнопка VOLM ( вывод лотов для покупки или продажи)
					if (Msets.En_VOLM) //кнопка Объем 
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Style.BackColor = Msets.CLR_ASK;
							dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Style.ForeColor = Msets.CLR_TXA;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Style.BackColor = Msets.CLR_BID;
							dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Style.ForeColor = Msets.CLR_TXT;
						}
					}
					#endregion
					//Снять заявки
					#region  Кнопка CANCL
					if (Msets.En_CANCL)
					{
						dataGridViewMon.Rows[i].Cells[Msets.Place_CANCL].Style.BackColor = Msets.CLR_BCA;
						dataGridViewMon.Rows[i].Cells[Msets.Place_CANCL].Style.ForeColor = Msets.CLR_TCA;
					}
				#endregion
					#endregion
					#region Схема объема заявок
					//From Mono LT

					if (Msets.En_GVOL)
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.BackColor = Msets.CLR_ASK;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.ForeColor = Msets.CLR_TXA;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.BackColor = Msets.CLR_BID;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.ForeColor = Msets.CLR_TXT;
						}
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.Font = new Font("Microsoft Sans Serif",Fsize, FontStyle.Bold);
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					}
					#endregion
					#region BS

					//B To S

					if (Msets.En_BS)
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Style.BackColor = Msets.CLR_ASK;
							dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Style.ForeColor = Msets.CLR_TXA;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Style.BackColor = Msets.CLR_BID;
							dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Style.ForeColor = Msets.CLR_TXT;

						}
					}
					#endregion
					#region Х на Х 
					if (Msets.En_GVOL_BUY)
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.BackColor = Msets.CLR_ASK;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.ForeColor = Msets.CLR_TXA;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.BackColor = Color.White;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.ForeColor = Color.White;
						}
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.Font = new Font("Microsoft Sans Serif",Fsize, FontStyle.Bold);
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					}

					if (Msets.En_GVOL_SEL)
					{
						if (i < Msets.PosAsk)
						{
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.BackColor = Color.White;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.ForeColor = Color.White;
						}
                        else
                        {
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.BackColor = Msets.CLR_BID;
							dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.ForeColor = Msets.CLR_TXT;
						}
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.Font = new Font("Microsoft Sans Serif",Fsize, FontStyle.Bold);
						dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					}
					#endregion

				}

	
            }
			
			
			#region Ставим делитель привель Mark-2
			if (Msets.GlassDivider)
			{
				// DividerHeight adds a 2-pixel line under row PosBid. PosBid must be less than
				// GlassSize, or the Rows indexer throws ArgumentOutOfRangeException.
				dataGridViewMon.Rows[Msets.PosBid].DividerHeight=2;
			}
			#endregion
			#region Настройка цветов
			//From Mono LT

			Color dgv_color = Color.FromArgb((int)Msets.CLR_DGV.R, (int)Msets.CLR_DGV.G, (int)Msets.CLR_DGV.B);
			// Rebuilt from R, G and B only, so the grid colour is fully opaque whatever alpha
			// CLR_DGV carries.
			dataGridViewMon.GridColor = dgv_color;
			#endregion
			#region Ресайз
			//From Mono LT

			if (Msets.COL_IsSizeble)
			{
				// All ten columns are made resizable or fixed together.
				dataGridViewMon.Columns[Msets.Place_AUTO].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_OpSC].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_PRIC].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_OpFS].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_VOLM].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_CANCL].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_GVOL].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_BS].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_GVOL_BUY].Resizable = DataGridViewTriState.True;
				dataGridViewMon.Columns[Msets.Place_GVOL_SEL].Resizable = DataGridViewTriState.True;
			}
			else
			{
				dataGridViewMon.Columns[Msets.Place_AUTO].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_OpSC].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_PRIC].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_OpFS].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_VOLM].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_CANCL].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_GVOL].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_BS].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_GVOL_BUY].Resizable = DataGridViewTriState.False;
				dataGridViewMon.Columns[Msets.Place_GVOL_SEL].Resizable = DataGridViewTriState.False;
			}
			#endregion
			// The first visible row is half the row count minus an offset that depends on the
			// font, checked from the smallest font first. With GlassSize 100 and Fonts_Mid this
			// gives 50 - 12 = 38. In demo mode with Fonts_Big it gives 10 - 10 = 0.
			int ives = 0;
			if (Msets.Fonts_SM14)
			{
				ives = (Msets.GlassSize / 2) - 20;

			}
			else if (Msets.Fonts_Smt)
			{
				ives = (Msets.GlassSize / 2) - 18;
			}
			else if (Msets.Fonts_Vsm)
			{
				ives = (Msets.GlassSize / 2) - 16;
			}
			else if (Msets.Fonts_Sml)
			{
				ives = (Msets.GlassSize / 2) - 14;
			}
			else if (Msets.Fonts_Mid)
			{
				ives = (Msets.GlassSize / 2) - 12;
			}
			else if (Msets.Fonts_Big)
			{
				ives = (Msets.GlassSize / 2) - 10;
			}
			// Only a positive result is applied. A result of zero or below leaves the scroll where
			// it is.
			if (ives > 0)
			{
				dataGridViewMon.FirstDisplayedScrollingRowIndex = ives;
			}
			#endregion
		}
		/// <summary>
		/// Blanks the ladder between redraws. It assumes the grid already holds GlassSize rows from
		/// CreateTable, or the Rows indexer throws. It resets the price cell to black on white,
		/// nulls the values of every enabled column, and restores the AUTO background with bid
		/// colour before PosAsk and ask colour after it.
		/// </summary>
		private void ClearGlass()
		{
			for (int i = 0; i < Msets.GlassSize; i++)
			{
				dataGridViewMon.Rows[i].Cells[Msets.Place_PRIC].Style.BackColor = Color.White;
				dataGridViewMon.Rows[i].Cells[Msets.Place_PRIC].Style.ForeColor = Color.Black;
				dataGridViewMon.Rows[i].Cells[Msets.Place_PRIC].Value = null;

				if (Msets.En_BS)
				{
					dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Value = null;
				}
				if (Msets.En_GVOL)
				{
					dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL].Value = null;
				}
                if (Msets.En_BS)
                {
                    dataGridViewMon.Rows[i].Cells[Msets.Place_BS].Value = null;
                }
				if (Msets.En_VOLM)
				{
					dataGridViewMon.Rows[i].Cells[Msets.Place_VOLM].Value = null;
				}
				if (Msets.En_CANCL)
				{
					dataGridViewMon.Rows[i].Cells[Msets.Place_CANCL].Value = null;
				}
				if (Msets.En_GVOL_BUY)
				{
				dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_BUY].Value = null;
				}
				if (Msets.En_GVOL_SEL)
				{
				dataGridViewMon.Rows[i].Cells[Msets.Place_GVOL_SEL].Value = null;
				}
				if (Msets.En_AUTO)
				{
					dataGridViewMon.Rows[i].Cells[Msets.Place_AUTO].Value = null;
					if (i < Msets.PosAsk)
					{
						dataGridViewMon.Rows[i].Cells[Msets.Place_AUTO].Style.BackColor = Msets.CLR_BID;
					}
					else
					{
						dataGridViewMon.Rows[i].Cells[Msets.Place_AUTO].Style.BackColor = Msets.CLR_ASK;
					}
				}
			}
		}
        /// <summary>
        /// Resets the checksums and both lists, then reads prices by the mode flags. If both a real
        /// mode and DM_Virtual are set, both blocks run and the virtual block's result decides
        /// ReDrawPR. With no mode set, the lists stay empty and ReDrawPR keeps its old value.
        /// </summary>
        private void GetPrice()
        {
            bool ccV = true;
            CheckGLprice = 0;
            CheckGLvol = 0;
            GL_PRICE_S.Clear();
            GL_PRICE_B.Clear();

            if (Msets.DM_Real || Msets.MODE_SCA)
            {
                using (OdbcCommand cmd = new OdbcCommand(GBstrG, (OdbcConnection)connectionGL))
                {
                    // Each row holds the price in column 0 and two volumes in columns 1 and 2. A
                    // NULL in any of them makes Get* throw, which abandons the tick in
                    // StartGlass's catch.
                    OdbcDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        MNT_GL_ITEM item = new MNT_GL_ITEM();
                        item.Price = dr.GetDouble(0);
                        // Every row's price goes into the sum, including rows whose volumes are
                        // both zero.
                        CheckGLprice = CheckGLprice + item.Price;

                        if (dr.GetInt32(1) != 0)
                        {
                            // ccV lets only the first row with a nonzero column 1 set the bid,
                            // while the ask below is overwritten by each qualifying row, so it
                            // ends on the last. For rows (100.5, 3, 0) then (100.4, 0, 5): bid
                            // 100.5, ask 100.4, price sum 200.9, volume sum 8.
                            if (ccV)
                            {
                                Mprice.bid = item.Price;
                                ccV = false;
                            }
                            item.Vol = dr.GetInt32(1);
                            CheckGLvol = CheckGLvol + item.Vol;
                            GL_PRICE_S.Add(item);
                        }
                        if (dr.GetInt32(2) != 0)
                        {
                            Mprice.ask = item.Price;
                            item.Vol = dr.GetInt32(2);
                            CheckGLvol = CheckGLvol + item.Vol;
                            GL_PRICE_B.Add(item);
                        }
                    }
                    dr.Dispose();
                    dr.Close();
                }

                // Rounding to stepPoint digits stops floating-point summation noise from looking
                // like a change. stepPoint must be between 0 and 15, or Math.Round throws.
                CheckGLprice = Math.Round(CheckGLprice, stepPoint);
                if (CheckGLprice != CheckGLpriceX || CheckGLvol != CheckGLvolX)
                {
                    CheckGLpriceX = CheckGLprice;
                    CheckGLvolX = CheckGLvol;
                    ReDrawPR = true;
                }
                else
                {
                    ReDrawPR = false;
                }
            }
            if (Msets.DM_Virtual)
            {
                // In this mode the ask and bid come back through the out parameters, and change
                // detection compares the pair itself rather than sums.
                string str = "select * from " + Msets.TableCompanies + " where id = " + id; 
                GD.Get_TableASKBID(connection, str, stepPoint, out Mprice.ask, out Mprice.bid);
                if (Mprice.askLast != Mprice.ask || Mprice.bidLast != Mprice.bid)
                {
                    Mprice.askLast = Mprice.ask;
                    Mprice.bidLast = Mprice.bid;
                    ReDrawPR = true;
                }
                else
                {
                    ReDrawPR = false;
                }
            }
        }
        /// <summary>
        /// Loads the selected security's orders in the SST state into the buy and sell lists and
        /// sums their id, quantity, remainder and price. It also refreshes MOlast and the iLots
        /// buttons, then sets ReDrawSD when any sum differs from the last stored one.
        /// </summary>
        public void GetOrders()
        {
            bool checkV = true;
            CheckID = 0;
            CheckLot = 0;
            CheckLotOst = 0;
            CheckPrice = 0;
            OrdersB.Clear();
            OrdersS.Clear();
            // ODBC placeholders are positional, so the two AddWithValue calls must stay in the
            // same order as the question marks; their names are ignored.
            using (OdbcCommand cmd = new OdbcCommand("select * from " + Msets.TableOrder + " where код_бумаги = ? and состояние = ?", (OdbcConnection)connection))
            {
                // A null security ID is sent as an empty string, which matches no rows instead of
                // passing a null parameter.
                cmd.Parameters.AddWithValue("@code", Msets.ID ?? "");
                cmd.Parameters.AddWithValue("@state", SST);
                OdbcDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    MonolitOrder MO = new MonolitOrder();
                    // Fields are read by ordinal from select *: 0 id, 1 number, 6 quantity, 7
                    // remainder, 9 operation, 10 price. Changing the table's column order breaks
                    // these reads.
                    MO.number = dr.GetInt32(1);
                    MO.kol = dr.GetInt32(6);
                    MO.ost = dr.GetInt32(7);
                    MO.price = dr.GetDouble(10);
                    CheckID = CheckID + dr.GetInt32(0);
                    // SYS_Ord_id takes the id of the first row whose id is at least its current
                    // value and ignores later rows in this call, even larger ones, so it never
                    // decreases.
                    if (SYS_Ord_id <= dr.GetInt32(0))
                    {
                        if (checkV)
                        {
                            SYS_Ord_id = dr.GetInt32(0);
                            checkV = false;
                        }
                    }

                    CheckLot = CheckLot + MO.kol;
                    CheckPrice = CheckPrice + MO.price;
                    CheckLotOst = CheckLotOst + MO.ost;

                    // Only an exact match counts as a buy; any other text in column 9 is filed as
                    // a sell.
                    if (dr.GetString(9) == "Купля")
                    {
                        MO.operation = 1;
                        OrdersB.Add(MO);
                    }
                    else
                    {
                        MO.operation = 0;
                        OrdersS.Add(MO);
                    }
                }
                dr.Dispose();
                dr.Close();
            }
            // Finds the highest id among orders for this security in either closed state whose
            // quantity differs from their remainder, that is, orders with at least one lot filled.
            // Single quotes in the ID are doubled so they stay inside the SQL literal.
            int tMID = GD.TABORD_GET_MAX_id(connection, "select max(id) from " + Msets.TableOrder + " where (состояние = 'Исполнена' or состояние = 'Снята') and код_бумаги = '" + (Msets.ID ?? "").Replace("'", "''") + "' and количество <> остаток");

            // The full row is fetched only when that id changes. Its id is then added to CheckID,
            // so a new last-filled order forces a redraw on that call.
            if (tMID != idMOLast)
            {
                GDFU_TABORDERS dfu_O = new GDFU_TABORDERS();
                GD.TABORD_GET_ALL(connection, "select * from " + Msets.TableOrder + " where id = " + tMID, ref dfu_O);

                MOlast.number = dfu_O.ORD_Number;
                MOlast.kol = dfu_O.ORD_Lots;
                MOlast.ost = dfu_O.ORD_Ost;
                MOlast.price = Math.Round(dfu_O.ORD_Price, stepPoint);
                CheckID = CheckID + dfu_O.ORD_id;

                if (dfu_O.ORD_Oper == "Купля") { MOlast.operation = 1; } else { MOlast.operation = 0; }
                idMOLast = tMID;
            }

            try
            {
                // When MOlast is partly filled and Flag_WespeLast is off, the two buttons show
                // filled and remaining lots: quantity 10 with 4 left shows "6" and "4". A fully
                // filled order (remainder 0) shows "iLots" on both.
                if ((MOlast.kol - MOlast.ost) > 0 && !Flag_WespeLast && MOlast.ost > 0)
                {
                    this.buttonIlots.Text = Convert.ToString(MOlast.kol - MOlast.ost);
                    this.buttoniLotsDobir.Text = MOlast.ost.ToString();
                }
                else
                {
                    this.buttonIlots.Text = "iLots";
                    this.buttoniLotsDobir.Text = "iLots";
                }
            }
            catch { }

            CheckPrice = Math.Round(CheckPrice, stepPoint);
            // When all four sums equal the stored ones, ReDrawSD is cleared and the stored values
            // stay. Any difference copies the new sums and requests a redraw.
            if (CheckID == CheckIDX && CheckLot == CheckLotX && CheckPrice == CheckPriceX && CheckLotOstX == CheckLotOst)
            {
                ReDrawSD = false;
                return;
            }
            CheckIDX = CheckID;
            CheckLotX = CheckLot;
            CheckPriceX = CheckPrice;
            CheckLotOstX = CheckLotOst;
            ReDrawSD = true;
        }
        #endregion
    }
    #endregion
}
