/*
 * Drives a trading monitor window: it lays out the quote grid, starts and stops a monitoring
 * session over ODBC tables, sends and cancels orders through a transaction manager, and writes the
 * per-instrument settings back to file. StartStop is the hub. A start runs SaveContent and then a
 * background thread, while a stop clears StartStatus and then calls Unload, which stops the worker
 * threads, closes every connection, resets the cached order and price state and saves again.
 * LoadData must succeed before any order method is used, because it opens the main connection and
 * sets up trMng, id, cc and stepPoint. The background loop in LastKick and the order threads share
 * StartStatus, Msets and the connections with the UI handlers.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.Odbc;
using QuikModule;
using QuikModule.Transactions;

namespace EvnoLix
{
    public partial class FormMonolit : System.Windows.Forms.Form
    {
        
        #region Смена шрифта
        /// <summary>
        /// Sizes the form from the columns that are switched on: gridW starts at 20 and grows by
        /// each enabled column's stored width, and the window gets 145 more than the grid. Example:
        /// AUTO 40, PRIC 60 and VOLM 50 enabled give a grid of 170 and a window of 315, which is
        /// also kept in GlobFormW. The group boxes follow their feature flags, and AU_FMT_ALL
        /// forces the auto display to show prices and not lots.
        /// </summary>
        private void Gstyle() //Стиль окна
        {
            int winW = 145;
            int gridW = 20;
            if (Msets.En_AUTO)
            {
                dataGridViewMon.Columns[Msets.Place_AUTO].Visible = true;
                dataGridViewMon.Columns[Msets.Place_AUTO].Width = Msets.COL_WIDE_AUTO;
                gridW = gridW + Msets.COL_WIDE_AUTO;
            }
            else dataGridViewMon.Columns[Msets.Place_AUTO].Visible = false;

            if (Msets.En_OpSC)
            {
                dataGridViewMon.Columns[Msets.Place_OpSC].Visible = true;
                dataGridViewMon.Columns[Msets.Place_OpSC].Width = Msets.COL_WIDE_OpSC;
                gridW = gridW + Msets.COL_WIDE_OpSC;
            }
            else dataGridViewMon.Columns[Msets.Place_OpSC].Visible = false;

            if (Msets.En_PRIC)
            {
                dataGridViewMon.Columns[Msets.Place_PRIC].Visible = true;
                dataGridViewMon.Columns[Msets.Place_PRIC].Width = Msets.COL_WIDE_PRIC;
                gridW = gridW + Msets.COL_WIDE_PRIC;
            }
            
            
            if (Msets.En_OpFS)
            {
                dataGridViewMon.Columns[Msets.Place_OpFS].Visible = true;
                dataGridViewMon.Columns[Msets.Place_OpFS].Width = Msets.COL_WIDE_OpFS;
                gridW = gridW + Msets.COL_WIDE_OpFS;
            }
            else dataGridViewMon.Columns[Msets.Place_OpFS].Visible = false;
            
            if (Msets.En_VOLM)
            {
                dataGridViewMon.Columns[Msets.Place_VOLM].Visible = true; 
                dataGridViewMon.Columns[Msets.Place_VOLM].Width = Msets.COL_WIDE_VOLM;
                gridW = gridW + Msets.COL_WIDE_VOLM;
            }
            else dataGridViewMon.Columns[Msets.Place_VOLM].Visible = false;

            if (Msets.En_CANCL)
            {
                dataGridViewMon.Columns[Msets.Place_CANCL].Visible = true;
                dataGridViewMon.Columns[Msets.Place_CANCL].Width = Msets.COL_WIDE_CANCL;
                gridW = gridW + Msets.COL_WIDE_CANCL;
            }
            else dataGridViewMon.Columns[Msets.Place_CANCL].Visible = false;

            if (Msets.En_GVOL)
            {
                dataGridViewMon.Columns[Msets.Place_GVOL].Visible = true;               
                dataGridViewMon.Columns[Msets.Place_GVOL].Width = Msets.COL_WIDE_GVOL;
                gridW = gridW + Msets.COL_WIDE_GVOL;
            }
            else dataGridViewMon.Columns[Msets.Place_GVOL].Visible = false;

            if (Msets.En_BS)
            {
                dataGridViewMon.Columns[Msets.Place_BS].Visible = true;
                dataGridViewMon.Columns[Msets.Place_BS].Width = Msets.COL_WIDE_BS;
                gridW = gridW + Msets.COL_WIDE_BS;
            }
            else dataGridViewMon.Columns[Msets.Place_BS].Visible = false;

            if (Msets.En_GVOL_BUY)
            {
                dataGridViewMon.Columns[Msets.Place_GVOL_BUY].Visible = true;
                dataGridViewMon.Columns[Msets.Place_GVOL_BUY].Width = Msets.COL_WIDEGVOL_BUY;
                gridW = gridW + Msets.COL_WIDEGVOL_BUY;
            }
            else dataGridViewMon.Columns[Msets.Place_GVOL_BUY].Visible = false;

            if (Msets.En_GVOL_SEL)
            {
                dataGridViewMon.Columns[Msets.Place_GVOL_SEL].Visible = true;
                dataGridViewMon.Columns[Msets.Place_GVOL_SEL].Width = Msets.COL_WIDEGVOL_SEL;
                gridW = gridW + Msets.COL_WIDEGVOL_SEL;
            }
            else dataGridViewMon.Columns[Msets.Place_GVOL_SEL].Visible = false;

            dataGridViewMon.Width = gridW;
            winW = winW + gridW;
            this.Width = winW;
            GlobFormW = winW;
 
            if (Msets.En_AUTO) groupBoxAuto.Visible = true;
            else groupBoxAuto.Visible = false;
            
            if (Msets.LastOrderKick) groupBoxLastKick.Visible = true;
            else groupBoxLastKick.Visible = false;

            if (Msets.AX_Enabled) groupBoxAxe.Visible = true;
            else groupBoxAxe.Visible = false;
            
            labelLLbid.ForeColor = Msets.CLR_LKB;
            labelLLask.ForeColor = Msets.CLR_LKA;
            if (Msets.AU_FMT_ALL)
            {
                Msets.AU_Vis_Prices = true;
                Msets.AU_Vis_Lots   = false;
            }

        }//OK!

        #endregion

        /// <summary>
        /// Отслеживание последних значений БИД и АСК
        /// </summary>
        private void StartLastKick()
        {
            // Runs LastKick on a background thread, so the thread does not keep the process alive
            // when the form closes.
            threadLK = new Thread(threadDelegateLK);
            threadLK.IsBackground = true;
            threadLK.Start();
        }//OK!
        /// <summary>
        /// Polls the deals table for this instrument every TimeREF ms, with a floor of 150 ms, and
        /// writes the price from column 4 of the newest matching rows into the bid and ask labels.
        /// The loop ends once StartStatus turns false, and the outer catch ends the thread silently
        /// on any query or read error.
        /// </summary>
        private void LastKick()
        {
            try
            {
                bool UNdeal = false;
                string Exist = "";
                OdbcCommand CMDunDeal;
                string CMDstunDeal;
                // Looks at the операция value of a row for this instrument only once, before the
                // loop. If a non-empty value comes back, UNdeal is set and bid and ask are tracked
                // apart. A null result makes Length throw, the empty catch swallows that, and
                // UNdeal stays false.
                CMDstunDeal = "select операция from " + Msets.TableSdelki + " where код_бумаги = ?";
                try
                {
                    CMDunDeal = new OdbcCommand(CMDstunDeal, connectionSD);
                    CMDunDeal.Parameters.AddWithValue("@id", Msets.ID);
                    Exist = (string)CMDunDeal.ExecuteScalar();
                    CMDunDeal.Dispose();
                    if (Exist.Length > 0) UNdeal = true;
                }
                catch { }
                while (StartStatus)
                {
                    if (UNdeal)
                    {
                        int last_bid = 0;
                        // Finds the newest 'Продажа' row by its highest id and reads it in full,
                        // so its column 4 goes to the bid label.
                        string CMDstM       = "select max(id) from " + Msets.TableSdelki + " where код_бумаги = ? and операция = 'Продажа'";
                        OdbcCommand CMDmax_bid;
                        CMDmax_bid = new OdbcCommand(CMDstM, connectionSD);
                        CMDmax_bid.Parameters.AddWithValue("@id", Msets.ID);
                        last_bid = (int)CMDmax_bid.ExecuteScalar();
                        CMDmax_bid.Dispose();
                        OdbcCommand CMDlastB = new OdbcCommand("select * from " + Msets.TableSdelki + " where id = " + last_bid, connectionSD);
                        OdbcDataReader DREADER_CPU = CMDlastB.ExecuteReader();
                        DREADER_CPU.Read();
                        labelLLbid.Text = DREADER_CPU.GetDouble(4).ToString();
                        DREADER_CPU.Close();
                        DREADER_CPU.Dispose();
                        CMDlastB.Dispose();
                        //
                        int last_ask = 0;
                        // Finds the newest 'Купля' row the same way, so the ask label shows the
                        // latest buy-side price.
                        CMDstM              = "select max(id) from " + Msets.TableSdelki + " where код_бумаги = ? and операция = 'Купля'";
                        OdbcCommand CMDmax_ask;
                        CMDmax_ask = new OdbcCommand(CMDstM, connectionSD);
                        CMDmax_ask.Parameters.AddWithValue("@id", Msets.ID);
                        last_ask = (int)CMDmax_ask.ExecuteScalar();
                        CMDmax_ask.Dispose();
                        OdbcCommand CMDlastA = new OdbcCommand("select * from " + Msets.TableSdelki + " where id = " + last_ask, connectionSD);
                        OdbcDataReader DREADER_LPU = CMDlastA.ExecuteReader();
                        DREADER_LPU.Read();
                        labelLLask.Text = DREADER_LPU.GetDouble(4).ToString();
                        DREADER_LPU.Close();
                        DREADER_LPU.Dispose();
                        CMDlastA.Dispose();
                    }
                    else
                    {
                        int last_ask = 0;
                        // Without separate sides, the single newest row for the instrument feeds
                        // both labels with the same value.
                        string CMDstM = "select max(id) from " + Msets.TableSdelki + " where код_бумаги = ?";
                        OdbcCommand CMDmax_ask;
                        CMDmax_ask = new OdbcCommand(CMDstM, connectionSD);
                        CMDmax_ask.Parameters.AddWithValue("@id", Msets.ID);
                        last_ask = (int)CMDmax_ask.ExecuteScalar();
                        CMDmax_ask.Dispose();
                        OdbcCommand CMDlastA = new OdbcCommand("select * from " + Msets.TableSdelki + " where id = " + last_ask, connectionSD);
                        OdbcDataReader DREADER_LPU = CMDlastA.ExecuteReader();
                        DREADER_LPU.Read();
                        labelLLbid.Text = DREADER_LPU.GetDouble(4).ToString();
                        labelLLask.Text = DREADER_LPU.GetDouble(4).ToString();
                        DREADER_LPU.Close();
                        DREADER_LPU.Dispose();
                        CMDlastA.Dispose();
                    }
                    //
                    if (Msets.TimeREF < 150) Thread.Sleep(150);
                    else Thread.Sleep(Msets.TimeREF);
                }
            }
            catch { }
        }//OK!

        #region КНОПКИ!
        /// <summary>
        /// КНОПКИ!
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            StartStop(); 
        }//OK!        
        private void button1_Click(object sender, EventArgs e)
        {
            Point pos;
            Point pc = this.Location;
            // Opens the settings menu at the button's offset added to the form's screen location.
            pos = new Point(pc.X + button1.Location.X, this.Location.Y + button1.Location.Y);
            contextMenuStripSet.Show(pos);
        }//Настройки
        private void buttonIlots_Click(object sender, EventArgs e)
        {
            // Sets the order size to the filled part of the last order, kol minus ost. Example:
            // kol 10 and ost 3 give 7 lots. This acts only during a live session and not in demo
            // mode.
            if (StartStatus && (MOlast.kol - MOlast.ost) > 0 && Demo == false)
            {
                Lots = (MOlast.kol - MOlast.ost);
                Msets.Lots = Lots;
                snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
            }
            
        }//OK!
        private void buttoniLotsDobir_Click(object sender, EventArgs e)
        {
            // Sets the order size to the unfilled remainder of the last order, for example 3 when
            // ost is 3.
            if (StartStatus && MOlast.ost > 0 && Demo == false)
            {
                Lots = MOlast.ost;
                Msets.Lots = Lots;
                snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
            }
        }//OK!
        private void buttonUhu_Click(object sender, EventArgs e)
        {
            // A normal click passes 0 to SYS_UHU, and a right-button press, handled in MouseDown,
            // passes 1.
            SYS_UHU(0);
        }
        private void buttonUhu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SYS_UHU(1);
            }
        }
        private void buttonP1_Click(object sender, EventArgs e)
        {
            // Loads preset 1 into the lot counter and saves it at once. A preset outside the
            // control's Minimum and Maximum makes the Value setter throw
            // ArgumentOutOfRangeException. Presets 2 to 6 below repeat this with PRE2 to PRE6.
            numericUpDownLotCountF1.Value = Convert.ToDecimal(Msets.PRE1);
            SaveContent();
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);

        }
        private void buttonP2_Click(object sender, EventArgs e)
        {
            numericUpDownLotCountF1.Value = Convert.ToDecimal(Msets.PRE2);
            SaveContent();
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
        }
        private void buttonP3_Click(object sender, EventArgs e)
        {
            numericUpDownLotCountF1.Value = Convert.ToDecimal(Msets.PRE3);
            SaveContent();
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
        }
        private void buttonP4_Click(object sender, EventArgs e)
        {
            numericUpDownLotCountF1.Value = Convert.ToDecimal(Msets.PRE4);
            SaveContent();
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
        }
        private void buttonP5_Click(object sender, EventArgs e)
        {
            numericUpDownLotCountF1.Value = Convert.ToDecimal(Msets.PRE5);
            SaveContent();
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
        }
        private void buttonP6_Click(object sender, EventArgs e)
        {
            numericUpDownLotCountF1.Value = Convert.ToDecimal(Msets.PRE6);
            SaveContent();
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
        }
        private void buttonAXE_KIll_Click(object sender, EventArgs e)
        {
            AXE_CANCELfull();
        }
        #endregion
        // Старт/Стоп
        private void StartStop()
        {
            // A running session is stopped, and an idle one is started. The button text is set
            // back to "Start" only on the stop path.
            if (StartStatus)
            {
                try
                {
                    // Locks the trading controls and unlocks settings and the ID box, so the
                    // instrument can only be changed while no session is running.
                    buttonCLS.Enabled = false; //cls
                    buttonBuy.Enabled = false; //Купить
                    buttonSell.Enabled = false;  //Продать
                    buttonCanAll.Enabled = false; //Снять всё
                    panelPlateD.Visible = false;   //Платный вход
                    panelPlateU.Visible = false;
                    panelUP.Visible = false;
                    panelDown.Visible = false;
                    buttonStart.Text = "Start";
                    button1.Enabled = true; //Настройки разрешить
                    textBoxID.Enabled = true; //id разрешить
                    labelExec.Text = "";      //Очистить exec                    
                    labelSPRD.Text = "";      //Очистить spread after exec
                }
                catch { }
                try
                {
                    // StartStatus is cleared before Unload so that polling loops such as LastKick
                    // leave on their next pass while Unload closes the connections they use.
                    StartStatus = false;
                    Unload();
                }
                catch { }
            }
            else
            {
                // Saves first, so Msets carries the current ID and lot count before the startup
                // thread reads them.
                SaveContent();
                try
                {
                    panelUP.Visible = false ;
                    panelDown.Visible = false ;
                }
                catch { }
                try
                {
                    // The startup work runs on a background thread so the UI stays responsive
                    // while connecting.
                    thread = new Thread(threadDelegateSG);
                    thread.IsBackground = true;
                    thread.Start();
                }
                catch { }
            }
        }//OK!

        /// <summary>
        /// Сохраняет установки в файл.
        /// </summary>        
        private void SaveContent()
        {
            //Основные настройки конфигурации приложения
            Msets.ID = ID;
            // Copies the form's working values into Msets and then stores Msets in the loaded
            // settings at index FN, replacing the element that was there.
            Msets.Lots = Lots;
            Msets.AU_Take_Slide = AU_Take_Slide;

            //Спрэд в тик
            decimal SprD = (decimal)Msets.TickSpred / 2;
            if ((SprD - Math.Round(SprD, 0)) > 0) Msets.TickSpred = Msets.TickSpred + 1;
            // Centres the quote window on the glass: with GlassSize 20, PosAsk is 10 and PosBid is
            // 9, the row just above it.
            Msets.PosAsk = Convert.ToInt32(Msets.GlassSize / 2);
            Msets.PosBid = Convert.ToInt32(Msets.GlassSize / 2) - 1;

            //Загрузить значения из файла
            SettingsMNT set = SettingsMNT.Load();
            // FN must be a valid index into the funds list. RemoveAt followed by Insert at the
            // same index keeps the order of the other instruments.
            set.GetFundsList().RemoveAt(FN);      //Удалить элемент FN
            set.GetFundsList().Insert(FN, Msets); //Вставить изменённый

            #region Сунуть цвета по отдельности в иерархию
            //Таблица - заявки
            set.Funds[FN].CLRDGV_A = Msets.CLR_DGV.A;
            // Each Color is stored as separate A, R, G and B bytes on the saved entry, one group
            // per color setting.
            set.Funds[FN].CLRDGV_R = Msets.CLR_DGV.R;
            set.Funds[FN].CLRDGV_G = Msets.CLR_DGV.G;
            set.Funds[FN].CLRDGV_B = Msets.CLR_DGV.B;
            //Цены справа
            set.Funds[FN].CLRASK_A = Msets.CLR_ASK.A;
            set.Funds[FN].CLRASK_R = Msets.CLR_ASK.R;
            set.Funds[FN].CLRASK_G = Msets.CLR_ASK.G;
            set.Funds[FN].CLRASK_B = Msets.CLR_ASK.B;
            //Цены слева
            set.Funds[FN].CLRBID_A = Msets.CLR_BID.A;
            set.Funds[FN].CLRBID_R = Msets.CLR_BID.R;
            set.Funds[FN].CLRBID_G = Msets.CLR_BID.G;
            set.Funds[FN].CLRBID_B = Msets.CLR_BID.B;
            //Спрэд
            set.Funds[FN].CLRSPD_A = Msets.CLR_SPD.A;
            set.Funds[FN].CLRSPD_R = Msets.CLR_SPD.R;
            set.Funds[FN].CLRSPD_G = Msets.CLR_SPD.G;
            set.Funds[FN].CLRSPD_B = Msets.CLR_SPD.B;
            //Экстремумы
            set.Funds[FN].CLREXT_A = Msets.CLR_EXT.A;
            set.Funds[FN].CLREXT_R = Msets.CLR_EXT.R;
            set.Funds[FN].CLREXT_G = Msets.CLR_EXT.G;
            set.Funds[FN].CLREXT_B = Msets.CLR_EXT.B;
            //Экстремумы (автомат)
            set.Funds[FN].CLREXA_A = Msets.CLR_EXA.A;
            set.Funds[FN].CLREXA_R = Msets.CLR_EXA.R;
            set.Funds[FN].CLREXA_G = Msets.CLR_EXA.G;
            set.Funds[FN].CLREXA_B = Msets.CLR_EXA.B;

            //Экстремумы (текст)
            set.Funds[FN].CLRTXT_A = Msets.CLR_TXT.A;
            set.Funds[FN].CLRTXT_R = Msets.CLR_TXT.R;
            set.Funds[FN].CLRTXT_G = Msets.CLR_TXT.G;
            set.Funds[FN].CLRTXT_B = Msets.CLR_TXT.B;
            //Экстремумы (текст автомат)
            set.Funds[FN].CLRTXA_A = Msets.CLR_TXA.A;
            set.Funds[FN].CLRTXA_R = Msets.CLR_TXA.R;
            set.Funds[FN].CLRTXA_G = Msets.CLR_TXA.G;
            set.Funds[FN].CLRTXA_B = Msets.CLR_TXA.B;


            //Цвет текста спрэда
            set.Funds[FN].CLRSPT_A = Msets.CLR_SPT.A;
            set.Funds[FN].CLRSPT_R = Msets.CLR_SPT.R;
            set.Funds[FN].CLRSPT_G = Msets.CLR_SPT.G;
            set.Funds[FN].CLRSPT_B = Msets.CLR_SPT.B;

            //Таблица - цвета автомата покупки
            set.Funds[FN].CLRBCA_A  = Msets.CLR_BCA.A;
            set.Funds[FN].CLRBCA_R = Msets.CLR_BCA.R;
            set.Funds[FN].CLRBCA_G = Msets.CLR_BCA.G;
            set.Funds[FN].CLRBCA_B = Msets.CLR_BCA.B;
            //Таблица - цвета автомата покупки заявок
            set.Funds[FN].CLRBBY_A = Msets.CLR_BBY.A;
            set.Funds[FN].CLRBBY_R = Msets.CLR_BBY.R;
            set.Funds[FN].CLRBBY_G = Msets.CLR_BBY.G;
            set.Funds[FN].CLRBBY_B = Msets.CLR_BBY.B;
            //Таблица - цвета автомата покупки продаж
            set.Funds[FN].CLRBSL_A = Msets.CLR_BSL.A;
            set.Funds[FN].CLRBSL_R = Msets.CLR_BSL.R;
            set.Funds[FN].CLRBSL_G = Msets.CLR_BSL.G;
            set.Funds[FN].CLRBSL_B = Msets.CLR_BSL.B;

            //Таблица - цвета автомата продажи
            set.Funds[FN].CLRTCA_A = Msets.CLR_TCA.A;
            set.Funds[FN].CLRTCA_R = Msets.CLR_TCA.R;
            set.Funds[FN].CLRTCA_G = Msets.CLR_TCA.G;
            set.Funds[FN].CLRTCA_B = Msets.CLR_TCA.B;
            //Таблица - цвета автомата покупки заявок
            set.Funds[FN].CLRTBY_A = Msets.CLR_TBY.A;
            set.Funds[FN].CLRTBY_R = Msets.CLR_TBY.R;
            set.Funds[FN].CLRTBY_G = Msets.CLR_TBY.G;
            set.Funds[FN].CLRTBY_B = Msets.CLR_TBY.B;
            //Таблица - цвета автомата покупки продаж
            set.Funds[FN].CLRTSL_A = Msets.CLR_TSL.A;
            set.Funds[FN].CLRTSL_R = Msets.CLR_TSL.R;
            set.Funds[FN].CLRTSL_G = Msets.CLR_TSL.G;
            set.Funds[FN].CLRTSL_B = Msets.CLR_TSL.B;

            //Таблица - цвета стоп
            set.Funds[FN].CLRSTO_A = Msets.CLR_STO.A;
            set.Funds[FN].CLRSTO_R = Msets.CLR_STO.R;
            set.Funds[FN].CLRSTO_G = Msets.CLR_STO.G;
            set.Funds[FN].CLRSTO_B = Msets.CLR_STO.B;
            //Таблица - цвета тэйк
            set.Funds[FN].CLRSTT_A = Msets.CLR_STT.A;
            set.Funds[FN].CLRSTT_R = Msets.CLR_STT.R;
            set.Funds[FN].CLRSTT_G = Msets.CLR_STT.G;
            set.Funds[FN].CLRSTT_B = Msets.CLR_STT.B;

            //Таблица стоп
            set.Funds[FN].CLRTAK_A = Msets.CLR_TAK.A;
            set.Funds[FN].CLRTAK_R = Msets.CLR_TAK.R;
            set.Funds[FN].CLRTAK_G = Msets.CLR_TAK.G;
            set.Funds[FN].CLRTAK_B = Msets.CLR_TAK.B;
            //Таблица тэйк
            set.Funds[FN].CLRTAT_A = Msets.CLR_TAT.A;
            set.Funds[FN].CLRTAT_R = Msets.CLR_TAT.R;
            set.Funds[FN].CLRTAT_G = Msets.CLR_TAT.G;
            set.Funds[FN].CLRTAT_B = Msets.CLR_TAT.B;


            //Таблица 2 АСК
            set.Funds[FN].CLRLKA_A = Msets.CLR_LKA.A;
            set.Funds[FN].CLRLKA_R = Msets.CLR_LKA.R;
            set.Funds[FN].CLRLKA_G = Msets.CLR_LKA.G;
            set.Funds[FN].CLRLKA_B = Msets.CLR_LKA.B;
            //Таблица 2 БИД
            set.Funds[FN].CLRLKB_A = Msets.CLR_LKB.A;
            set.Funds[FN].CLRLKB_R = Msets.CLR_LKB.R;
            set.Funds[FN].CLRLKB_G = Msets.CLR_LKB.G;
            set.Funds[FN].CLRLKB_B = Msets.CLR_LKB.B;

            //Обьёмы в стакане
            set.Funds[FN].CLR_GVL_A = Msets.CLR_GVL.A;
            set.Funds[FN].CLR_GVL_R = Msets.CLR_GVL.R;
            set.Funds[FN].CLR_GVL_G = Msets.CLR_GVL.G;
            set.Funds[FN].CLR_GVL_B = Msets.CLR_GVL.B;
            #endregion

            //Обновить ширину колонок
            Msets.COL_WIDE_BS = dataGridViewMon.Columns[Msets.Place_BS].Width;
            // Takes the column widths from the grid as they are now, so widths the user has
            // resized by hand are carried into the saved settings and used by Gstyle.
            Msets.COL_WIDE_GVOL = dataGridViewMon.Columns[Msets.Place_GVOL].Width;            
            Msets.COL_WIDE_PRIC = dataGridViewMon.Columns[Msets.Place_PRIC].Width;
            Msets.COL_WIDE_VOLM = dataGridViewMon.Columns[Msets.Place_VOLM].Width;
            Msets.COL_WIDE_AUTO = dataGridViewMon.Columns[Msets.Place_AUTO].Width;
            Msets.COL_WIDE_CANCL = dataGridViewMon.Columns[Msets.Place_CANCL].Width;
            Msets.COL_WIDE_OpFS = dataGridViewMon.Columns[Msets.Place_OpFS].Width;
            Msets.COL_WIDE_OpSC = dataGridViewMon.Columns[Msets.Place_OpSC].Width;
            Msets.COL_WIDEGVOL_BUY = dataGridViewMon.Columns[Msets.Place_GVOL_BUY].Width;
            Msets.COL_WIDEGVOL_SEL = dataGridViewMon.Columns[Msets.Place_GVOL_SEL].Width;

            //Размер окна и позиция
            set.Funds[FN].MainY = this.Height;
            // MainY holds the form height, next to the screen position and the TopMost flag.
            set.Funds[FN].ScPL_X = this.Location.X;
            set.Funds[FN].ScPL_Y = this.Location.Y;
            set.Funds[FN].F_TopMost = TopMost;

            //Сохранить в файл
            SettingsMNT.Save(set);
        }//OK!
        //AUTO-CANCEL-UHU-CHECK
        private void Uhu_Ch()
        {
            // Makes the UHU button usable only when UHU_Active is set.
            if (Msets.UHU_Active) buttonUhu.Enabled = true;
            else buttonUhu.Enabled = false;
        }//OK!
        //Параметры сессии мониторинга
        #region ПОДКЛЮЧИТЬ-ОТКЛЮЧИТЬ-CANCEL ALL-SELL-BUY
        /// <summary>
        /// ПОДКЛЮЧИТЬ!ФРАНЦУЗА!
        /// </summary>
        public void LoadData(out bool test)
        {            
            #region БАЗОВЫЕ НАСТРОЙКИ
            // Fills test with whether the instrument was found and, when glass data is required,
            // whether its glass table checks out. The caller must not trade when test is false. A
            // failure of connection.Open is not caught here and goes back to the caller.
            stepPoint = 0;
            SYS_FLG_DIN_posi = 0;            
            connection = new OdbcConnection(Msets.ConnectionString);
            // An open of the second, deals connection is attempted only when last-order tracking
            // is on. It uses the Q1 or Q2 string, and its failures are swallowed, so connectionSD
            // may be null or closed afterwards and LastKick will then end on its first query.
            connection.Open();
            
            //Подключиться к другой базе данных если нет услуги подключения
            if (Msets.LastOrderKick)
            {
                try
                {
                    SettingsMNT set11 = SettingsMNT.Load();
                    if (Msets.Q1) connectionSD = new OdbcConnection(set11.ConnectionStringSDQ1);
                    else connectionSD = new OdbcConnection(set11.ConnectionStringSDQ2);
                    connectionSD.Open();
                }
                catch { }
            }
            
            //Загрузить\подключиться к базе данных
            GD.TICKER(connection, Msets.TableCompanies, Msets.ID, out id, out cc, out stepPoint, out Msets.Punkt, out test);
            //Адреса данных только для мембер клаб
            if (test && (Msets.DM_Real || Msets.MODE_SCA))
            {
                // The glass connection is opened only for the DM_Real or MODE_SCA modes. The table
                // name is looked up per instrument, and a failed check of that table turns test
                // false and drops the connection.
                connectionGL = new OdbcConnection(Msets.connectionStringGlass);
                connectionGL.Open();
                Msets.TableGlass = GD.SYS_GET_GLASS_STRING(connectionGL, Msets.ID);
                // Doubling single quotes keeps an ID that contains an apostrophe inside the SQL
                // string literal.
                string GLcmd = "select * from " + Msets.TableGlass + " where инструмент = '" + Msets.ID.Replace("'", "''") + "'";
                if (!GD.TICKER_GLASS(connectionGL, GLcmd))
                {
                    test = false;
                    connectionGL.Close();
                    connectionGL = null;
                }
            }
            #endregion            
            if (test)
            {
                // Builds the transaction manager and the two reusable queries only after every
                // check has passed. The glass query is ordered by цена so that rows come back in
                // price order.
                trMng = new ClientTransactionManager(Msets.STr_API, log, Msets.Qpath, Msets.TRIFileName, Msets.Account, Msets.ID, Msets.ClientCode);
                GBstr = "select * from " + Msets.TableCompanies + " where id = " + id.ToString();
                GBstrG = "select * from " + Msets.TableGlass + " where инструмент = '" + Msets.ID.Replace("'", "''") + "'" + " order by цена";
                // Makes the price spinner step by one tick and show as many decimals as the
                // instrument's price.
                this.numericUpDownPRICE.Increment = (decimal)Msets.Punkt;
                this.numericUpDownPRICE.DecimalPlaces = stepPoint;
            }
            else //Нет подключения! Обнулить соединения
            {
                // On failure the main connection is closed and set to null, so Unload and later
                // checks see no open session.
                connection.Close();
                connection = null;
            }
        }//OK!
        public void Unload()
        {
            // Order of teardown: stop auto trading, report the lot as off, cancel the remaining
            // axe orders, stop the threads, close the connections, reset the cached state and then
            // save the settings.
            Thread.Sleep(50);
            StopAuto();
            MNT_IS_Event.OnLot(this, Msets.ID, false);
            AXE_CANCELfull();
            try
            {
                // Only threads that are still alive are aborted. The catch also covers threads
                // that were never created.
                if (thread.IsAlive) thread.Abort();                
                if (threadAU.IsAlive) threadAU.Abort();
                if (threadLK.IsAlive) threadLK.Abort();
            }
            catch { }
            // Each connection is closed only if it exists and is then set to null, so calling
            // Unload twice does not touch a closed connection.
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
            if (connectionSD != null)
            {
                connectionSD.Close();
                connectionSD = null;
            }
            if (connectionGL != null)
            {
                connectionGL.Close();
                connectionGL = null;
            }
            // Clears the position, last order and price caches and the glass lists, so the next
            // session starts with no leftovers from this instrument.
            POSI_i = 0;
            lPOSI = 0;
            MOlast.kol = 0;
            MOlast.number = 0;
            MOlast.ost = 0;
            MOlast.price = 0;
            idMOLast = 0;
            CheckID = 0;
            Mprice.askLast = 0;
            Mprice.bidLast = 0;
            Mprice.ask = 0;
            Mprice.bid = 0;
            OrdersB.Clear();
            OrdersS.Clear();
            GL_PRICE_S.Clear();
            GL_PRICE_B.Clear();
            CheckGLprice = 0;
            CheckGLpriceX = 0;
            CheckGLvol = 0;
            CheckGLvolX = 0;
            // ReDrawPR and ReDrawSD are set back to true after the caches are emptied.
            ReDrawPR = true;
            ReDrawSD = true;
            AUnumberLastST = 0;
            AUnumberLastTK = 0;
            DGV_prices = null;
            DGV_Vol = null;
            try
            {
                buttonIlots.Text = "iLots";
                buttoniLotsDobir.Text = "iLots";
                labelProfit.Text = "0";
                labelProfit.ForeColor = Color.Black;
                labelAUTOst.Text = "0";
                iNFOStopToolStripMenuItem.Text = "";
                labelAUTOtk.Text = "0";
                InfoTakecontextMenuStrip.Text = "";
                labelLLask.Text = "0";
                labelPOSI.Text = "Поз.";
                labelLLbid.Text = "0";
                labelPOSI.ForeColor = Color.Black;
            }
            catch { }
            ClearGlass();
            SaveContent();
        }//OK!
        /// <summary>
        /// Удалить единичную заявку из таблиц с данным objected        
        /// </summary>
        private void vCAN()
        {
            // Cancels every active order for this instrument whose price, rounded to stepPoint
            // digits, equals uPrice exactly. Example: with 2 digits a stored 101.499 becomes 101.5
            // and matches a uPrice of 101.5.
            try
            {
                double price = uPrice;
                double PR = 0;
                TransactionData deleting = null;
                string Ord = "Активна";
                OdbcCommand ODBcomOBJ;
                ODBcomOBJ = new OdbcCommand("select * from " + Msets.TableOrder + " where код_бумаги = ? and состояние = ?", connection);
                ODBcomOBJ.Parameters.AddWithValue("@id", Msets.ID);
                ODBcomOBJ.Parameters.AddWithValue("@state", Ord);
                OdbcDataReader DREADER_CompParams;
                DREADER_CompParams = ODBcomOBJ.ExecuteReader();                
                bool R = true;
                // The loop has no exit test of its own. Once Read returns false, GetDouble throws
                // and the catch sets R to false, and an error on any row ends the loop the same
                // way.
                while (R)
                {
                    try
                    {
                        DREADER_CompParams.Read();
                        PR = Math.Round(DREADER_CompParams.GetDouble(10), stepPoint);
                        if (PR == price)
                        {
                            // A buy transaction is built here only to be turned into a kill
                            // transaction with cc. Its OrderKey is then taken from column 1 of the
                            // matching row, and that key decides which order is cancelled.
                            deleting = trMng.CreateBuyingTransaction(1, 1, "GAZP");
                            deleting = trMng.CreateKilledTransaction(deleting, cc);
                            deleting.OrderKey = DREADER_CompParams.GetInt32(1);
                            trMng.ExecuteTransactions(new TransactionData[] { deleting });
                            deleting = null;
                            // Each cancellation flashes the ID box for TimeSIG ms and blocks the
                            // calling thread for that time.
                            textBoxID.BackColor = Color.Orange;
                            System.Threading.Thread.Sleep(Msets.TimeSIG);
                            textBoxID.BackColor = Color.White;
                        }
                    }
                    catch { R = false; }
                }
                DREADER_CompParams.Dispose();
                DREADER_CompParams.Close();
                ODBcomOBJ.Dispose();
                // The cancel sound plays once after the scan, even when no order matched.
                snd.WAV(Msets.SND_CANCEL, Msets.SND_CN_ENABLED);
            }
            catch { }
        }//OK!
        /// <summary>
        /// Отправить сообщение:Купить
        /// </summary>
        private void vBuy()
        {
            try
            {
                TransactionData buying = null;
                // Places a buy order at uPrice for Msets.Lots and reports it through LotEvent with
                // FN. Any failure is swallowed, and then neither the flash nor the sound happens.
                buying = trMng.CreateBuyingTransaction(uPrice, Msets.Lots, cc);
                trMng.ExecuteTransactions(new TransactionData[] { buying });
                LotEvent.OnLot(this, 0, buying, FN);
                textBoxID.BackColor = Color.Orange;
                System.Threading.Thread.Sleep(Msets.TimeSIG);
                textBoxID.BackColor = Color.White;
                snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
            }
            catch { }
        }//OK!
        /// <summary>
        /// Отправить сообщение:Продать
        /// </summary>
        private void vSell()
        {
            try
            {
                TransactionData selling = null;
                // Places a sell order in the same way as vBuy, at uPrice for Msets.Lots.
                selling = trMng.CreateSellingTransaction(uPrice, Msets.Lots, cc);
                trMng.ExecuteTransactions(new TransactionData[] { selling });
                LotEvent.OnLot(this, 0, selling, FN);
                textBoxID.BackColor = Color.Orange;
                System.Threading.Thread.Sleep(Msets.TimeSIG);
                textBoxID.BackColor = Color.White;
                snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
            }
            catch { }
        }//OK!
        private void buttonBuy_Click(object sender, EventArgs e)
        {
            // Demo mode always trades a single lot, and auto trading is stopped before the manual
            // order goes out.
            if (Demo == true) Msets.Lots = 1;
            StopAuto();
            // The order runs on its own background thread stored in the thread field, which
            // replaces the reference to any earlier thread, so Unload's IsAlive check and Abort
            // reach only the most recently started one.
            thread = new Thread(threadDelegateMarkBUY);
            thread.IsBackground = true;
            thread.Start();
            snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
        }//OK!
        private void buttonSell_Click(object sender, EventArgs e)
        {
            if (Demo == true) Msets.Lots = 1;
            StopAuto();
            thread = new Thread(threadDelegateMarkSEL);
            thread.IsBackground = true;
            thread.Start();
            snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
        }//OK!
        #endregion        
    }
}
