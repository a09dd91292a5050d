using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using QuikModule;
using QuikModule.Transactions;

namespace EvnoLix
{
    public partial class FormMonolit : Form
    {
        #region Дополнительные функции

        //Выставление заявки на покупку в стакан в соответствии с количеством лотов Msets.Lots
        private void MarkBuy()
        {
            // First argument 1 places a buy and 0 places a sell, as in the close logic below. 30
            // is passed through to GD unchanged.
            GD.SYS_MARKET_TOTAL(1, Msets.Lots, connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);            
        }

        //Выставление заявки на продажу в стакан в соответствии с количеством лотов Msets.Lots
        private void MarkSel()
        {
            GD.SYS_MARKET_TOTAL(0, Msets.Lots, connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);
        }
        #endregion
        //------------------------------------------------------------------------------------------------

        #region Взаимодействие с контролами

        private void buttonCanAll_Click(object sender, EventArgs e)
        {
            //Снять все имеющиеся активные ордера по инструменту (не по коду клиента, а по бумаге)
            GD.SYS_CANCEL_ALL_TOTAL(connection, Msets.TableOrder, Msets.ID, cc, trMng);

            //маяк
            textBoxID.BackColor = Color.Orange;
            // This runs on the UI thread, so the form is frozen for TimeSIG ms while the marker
            // shows.
            Thread.Sleep(Msets.TimeSIG);
            textBoxID.BackColor = Color.White; 
                        
            //звуковое оповещение
            snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
        }

        private void buttonCLS_Click(object sender, EventArgs e)
        {
            // Nothing is sent in demo mode or when the close control is turned off.
            if (!Demo && Msets.Ctrl_CC_Enabled)
            {
                //остановить авто стоп или авто тейк (на случай если они звпущены)
                StopAuto();

                //закрыть текущую позицию в соответствии с текущим режимом закрытия                
                this.thread = new Thread(this.threadDelegateCLS);
                this.thread.IsBackground = true;
                // CC_MODE is read by CLS on the new thread: 0 closes, 1 reverses, 2 closes part.
                this.CC_MODE = 0;
                this.thread.Start();

                //звуковое оповещение
                snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
            }
        }

        private void buttonCLS_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Demo)
            {
                // The right button reverses and the middle button closes part. Each action has its
                // own enable flag, and the left button is handled by the click handler.
                if (e.Button == MouseButtons.Right && Msets.Ctrl_CC_REVERSE_Enabled)
                {
                    //остановить авто стоп или авто тейк (на случай если они звпущены)
                    StopAuto();

                    //закрыть текущую позицию REVERSE в соответствии с текущим режимом закрытия                                
                    this.thread = new Thread(this.threadDelegateCLS);
                    this.thread.IsBackground = true;
                    this.CC_MODE = 1;
                    this.thread.Start();

                    //звуковое оповещение
                    snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
                }
                else if (e.Button == MouseButtons.Middle && Msets.Ctrl_CC_PART_Enabled)
                {
                    //остановить авто стоп или авто тейк (на случай если они звпущены)
                    StopAuto();

                    //закрыть текущую позицию PART в соответствии с текущим режимом закрытия                                                    
                    this.thread = new Thread(this.threadDelegateCLS);
                    this.thread.IsBackground = true;
                    this.CC_MODE = 2;
                    this.thread.Start();

                    //звуковое оповещение
                    snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
                }
            }
        }

        //Функция закрытия текущей позиции в соотв. с категорией, настройками, и таблицами FORTS Lim или FORTS Lim Futures
        private void CLS()
        {
            //текущий объем открытой позиции
            int ccPosition=0;
            //режим закрытия
            int modesCC = CC_MODE;

            //если закрытие по все снять все, снимается все
            if (Msets.Ctrl_CancelBeforeCloseAll)
            {
                // Open orders are cancelled first so resting orders cannot change the position
                // after it is read.
                GD.SYS_CANCEL_ALL_TOTAL(connection, Msets.TableOrder, Msets.ID, cc, trMng);
            }

            //по умолчанию закрытие первичным способом начинаем        
            ccPosition = GD.POS(connection, Msets.TableLimit, Msets.ID);
            //если по первичному способу не получился-вторичный способ
            if (ccPosition == 0)
            {
                // The futures limit table is used only when the first table reports no position.
                ccPosition = GD.POS(connection, Msets.TableLimitF, Msets.ID);
            }

            //REVERSE
            if (modesCC == 1)
            {
                // Sending twice the position closes it and opens the same size on the other side.
                // Example: +3 becomes a sell of 6.
                ccPosition = 2 * ccPosition;
            }
            //PART
            else if (modesCC == 2)
            {
                // Integer division truncates toward zero. Example: position 5 at 50% gives 2, and
                // position -5 gives -2. A small position can round to 0 and send nothing.
                ccPosition = ccPosition * Msets.Ctrl_CC_PART_VALUE / 100;
            }
            //CLOSE
            else
            {
                //ничего не надо- исходный
            }            

            //отправка в зависимости от позы и режима закрытия
            if(ccPosition > 0)
            {
                // A long position is closed by a sell and a short one by a buy of its absolute
                // size. Zero sends nothing.
                GD.SYS_MARKET_TOTAL(0, ccPosition, connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);
            }

            if (ccPosition < 0)
            {
                GD.SYS_MARKET_TOTAL(1, Math.Abs(ccPosition), connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);
            }
        }

        //Механизм выставления заявок с момента получения ордера
        private void WESPEexecutor()
        {
            //выставляем заявки по тикам и сохраняем номера транзакций для последующего снятия
            int lots = Msets.Lots;
            int tickscount = WESPE_Ticks.Count;
            bool fireOper = true;
            int oper = 0;
            TransactionData transToExec = null;
            WESPE_LastOrders.Clear();

            if (WESPE_Ticks.Count != 0)
            {
                //последний ордер:
                if (Flag_WespeLast)
                {
                    //если лотов меньше количества тиков-выставится по первым тикам
                    if (lots < tickscount)
                    {
                        // With fewer lots than ticks, one lot goes to each of the first `lots`
                        // ticks and the remaining ticks get nothing.
                        foreach (WESPEitem it in WESPE_Ticks)
                        {
                            if (lots > 0)
                            {
                                if (fireOper)
                                {
                                    // The side is read from the first tick only, and every later
                                    // order uses it even if a later tick has a different
                                    // operation.
                                    oper = it.operation;
                                    fireOper = false;
                                }

                                //покупка
                                if (oper == 0)
                                {
                                    // Operation 0 on a tick places a sell and operation 1 places a
                                    // buy, so each order goes against the side recorded on the
                                    // tick.
                                    transToExec = trMng.CreateSellingTransaction(it.price, 1, cc);
                                    trMng.ExecuteTransactions(transToExec);
                                }
                                //продажа
                                else if (oper == 1)
                                {
                                    transToExec = trMng.CreateBuyingTransaction(it.price, 1, cc);
                                    trMng.ExecuteTransactions(transToExec);
                                }

                                //добавить в список транзакцию
                                WESPE_LastOrders.Add(transToExec.TrID);
                                transToExec = null;

                                lots--;
                            }
                        }
                    }
                    //лотов по тикам
                    else if (lots == tickscount)
                    {
                        foreach (WESPEitem it in WESPE_Ticks)
                        {
                            if (fireOper)
                            {
                                oper = it.operation;
                                fireOper = false;
                            }

                            //покупка
                            if (oper == 0)
                            {
                                transToExec = trMng.CreateSellingTransaction(it.price, 1, cc);
                                trMng.ExecuteTransactions(transToExec);
                            }
                            //продажа
                            else if (oper == 1)
                            {
                                transToExec = trMng.CreateBuyingTransaction(it.price, 1, cc);
                                trMng.ExecuteTransactions(transToExec);
                            }

                            //добавить в список транзакцию
                            WESPE_LastOrders.Add(transToExec.TrID);
                            transToExec = null;
                        }
                    }
                    //лотов больше
                    if (lots > tickscount)
                    {
                        decimal tickslotsDec = (decimal)lots;
                        decimal tickscountDec = (decimal)tickscount;
                        decimal remains = tickslotsDec / tickscountDec;
                        // Integer division runs before the cast to double, so Math.Round does
                        // nothing here and chistoeInt is the floor of lots/tickscount. Example:
                        // lots 7, ticks 3 gives 2, while remains is 2.333…, so the uneven branch
                        // is taken.
                        double chistoe = lots / tickscount;
                        chistoe = Math.Round(chistoe, 0);
                        int chistoeInt = Convert.ToInt32(chistoe);

                        //если лоты делятся полностью на тики
                        if (remains == chistoeInt)
                        {
                            foreach (WESPEitem it in WESPE_Ticks)
                            {
                                if (fireOper)
                                {
                                    oper = it.operation;
                                    fireOper = false;
                                }

                                //покупка
                                if (oper == 0)
                                {
                                    transToExec = trMng.CreateSellingTransaction(it.price, chistoeInt, cc);
                                    trMng.ExecuteTransactions(transToExec);
                                }
                                //продажа
                                else if (oper == 1)
                                {
                                    transToExec = trMng.CreateBuyingTransaction(it.price, chistoeInt, cc);
                                    trMng.ExecuteTransactions(transToExec);
                                }

                                //добавить в список транзакцию
                                WESPE_LastOrders.Add(transToExec.TrID);
                                transToExec = null;
                            }
                        }
                        //если лоты не делятся, по моему накинуть пару лотов первым тикам
                        else
                        {
                            int plusLots = 0;
                            // After this, lots holds only the leftover. Example: 7 lots over 3
                            // ticks leaves 7 - 3*2 = 1, so the first tick gets 3 and the other two
                            // get 2 each, 7 in total.
                            lots -= tickscount * chistoeInt;

                            foreach (WESPEitem it in WESPE_Ticks)
                            {
                                if (lots > 0)
                                {
                                    plusLots = chistoeInt + 1;
                                }
                                else
                                {
                                    plusLots = chistoeInt;
                                }

                                if (fireOper)
                                {
                                    oper = it.operation;
                                    fireOper = false;
                                }

                                //покупка
                                if (oper == 0)
                                {
                                    transToExec = trMng.CreateSellingTransaction(it.price, plusLots, cc);
                                    trMng.ExecuteTransactions(transToExec);
                                }
                                //продажа
                                else if (oper == 1)
                                {

                                    transToExec = trMng.CreateBuyingTransaction(it.price, plusLots, cc);
                                    trMng.ExecuteTransactions(transToExec);
                                }

                                //добавить в список транзакцию
                                WESPE_LastOrders.Add(transToExec.TrID);
                                transToExec = null;

                                // This is decremented once per tick, so the leftover runs out
                                // after its first `lots` ticks and each later tick gets only the
                                // base share.
                                lots--;
                            }
                        }
                    }
                }

                //метод 2
                else if (Flag_WespeLastM2)
                {
                    int i = 0;
                    int lxx = lots;
                    int lots1 = 0;
                    double lots1dbl = 0;

                    int maxitem = 0;
                    // Weight 0 is always used. Each extra non-zero weight raises maxitem, so one
                    // to three levels are placed, and only as many as there are ticks.
                    if (WESPE_M2_VES[1] > 0)
                        maxitem++;
                    if (WESPE_M2_VES[2] > 0)
                        maxitem++;

                    foreach (WESPEitem it in WESPE_Ticks)
                    {
                        if (lots > 0 && i <= maxitem)
                        {
                            if (fireOper)
                            {
                                oper = it.operation;
                                fireOper = false;
                            }

                            //выставляемый обьем
                            lots1dbl = Math.Round(lxx * WESPE_M2_VES[i], 0);
                            lots1 = Convert.ToInt32(lots1dbl);

                            // The cap keeps rounding from sending more than is left. Once lots
                            // reaches 0 the loop places nothing more.
                            if (lots1 > lots)
                            {
                                lots1 = lots;
                            }

                            // The last level takes everything that is left, so rounding never
                            // loses or adds lots in total.
                            if (i == maxitem)
                            {
                                lots1 = lots;
                            }

                            //покупка
                            if (oper == 0)
                            {
                                transToExec = trMng.CreateSellingTransaction(it.price, lots1, cc);
                                trMng.ExecuteTransactions(transToExec);
                            }
                            //продажа
                            else if (oper == 1)
                            {
                                transToExec = trMng.CreateBuyingTransaction(it.price, lots1, cc);
                                trMng.ExecuteTransactions(transToExec);
                            }

                            //добавить в список транзакцию
                            WESPE_LastOrders.Add(transToExec.TrID);
                            transToExec = null;

                            lots -= lots1;
                            i++;
                        }
                    }
                }

                //метод 3
                else if (Flag_WespeLastM3)
                {
                    int i = 0;
                    int lxx = lots;
                    int lots1 = 0;
                    double lots1dbl = 0;
                    double price1 = 0;
                    double price3 = 0;

                    // One shared empty item is appended once per extra level, so the loop has
                    // enough entries. Their own price and operation are never read, because both
                    // come from the first tick. The appended items are removed by the
                    // WESPE_Ticks.Clear() below.
                    WESPEitem asd = new WESPEitem();
                    int maxitem = 0;
                    if (WESPE_M3_VES[1] > 0)
                    {
                        maxitem++;
                        WESPE_Ticks.Add(asd);
                    }
                    if (WESPE_M3_VES[2] > 0)
                    {
                        maxitem++;
                        WESPE_Ticks.Add(asd);
                    }

                    foreach (WESPEitem it in WESPE_Ticks)
                    {
                        if (lots > 0 && i <= maxitem)
                        {
                            if (fireOper)
                            {
                                oper = it.operation;
                                // Method 3 bases every level on the first tick price and moves
                                // each next level by its offset.
                                price1 = it.price;
                                fireOper = false;
                            }

                            //выставляемый обьем
                            lots1dbl = Math.Round(lxx * WESPE_M3_VES[i], 0);
                            lots1 = Convert.ToInt32(lots1dbl);

                            if (lots1 > lots)
                            {
                                lots1 = lots;
                            }

                            if (i == maxitem)
                            {
                                lots1 = lots;
                            }

                            //покупка
                            if (oper ==0)
                            {
                                // For a sell the offset moves the price up, and for a buy it moves
                                // the price down, so further levels sit deeper on the passive
                                // side. Example: price 100, offset 0.5 gives 100.5 for a sell.
                                price3 = price1 + WESPE_M3_OTS[i];
                                transToExec = trMng.CreateSellingTransaction(price3, lots1, cc);
                                trMng.ExecuteTransactions(transToExec);
                            }
                            //продажа
                            else if (oper == 1)
                            {
                                price3 = price1 - WESPE_M3_OTS[i];
                                transToExec = trMng.CreateBuyingTransaction(price3, lots1, cc);
                                trMng.ExecuteTransactions(transToExec);
                            }

                            //добавить в список транзакцию
                            WESPE_LastOrders.Add(transToExec.TrID);
                            transToExec = null;

                            lots -= lots1;
                            i++;
                        }
                    }
                }

                //маячок работы
                try
                {
                    //маяк работы
                    textBoxID.BackColor = Color.Orange;
                    // This blocks the calling thread for TimeSIG ms. Control access from this
                    // thread can throw, and the empty catch keeps that from stopping the run.
                    Thread.Sleep(Msets.TimeSIG);
                    textBoxID.BackColor = Color.White;
                }
                catch { }

                //очистка списка тиков
                WESPE_Ticks.Clear();

                //двойная остановка
                Flag_WespeLast = false;
                Flag_WespeLastM2 = false;
                Flag_WespeLastM3 = false;

                //звуковое сопровождение
                snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
            }
        }

        //добавление массива для WESPE и OTS M2 и M3
        private void WESPE_M23_VESan()
        {
            //сначала сумма ввода в 100% и определить процентное соотношение
            double rss = Msets.RZR_M2_mass1 + Msets.RZR_M2_mass2 + Msets.RZR_M2_mass3;
            // Weights are normalised to fractions that sum to 1. Example: inputs 50, 30, 20 give
            // rss 100, vss 1, and weights 0.5, 0.3, 0.2. If all three inputs are 0, every weight
            // becomes NaN.
            double vss = rss / 100;

            //метод2: запись в массив весов = введенная цифра/ввод в 100% * 100.
            WESPE_M2_VES[0] = Msets.RZR_M2_mass1 / (vss * 100.0);
            WESPE_M2_VES[1] = Msets.RZR_M2_mass2 / (vss * 100.0);
            WESPE_M2_VES[2] = Msets.RZR_M2_mass3 / (vss * 100.0);

            //сначала сумма ввода в 100% и определить процентное соотношение
            rss = Msets.RZR_M3_mass1 + Msets.RZR_M3_mass2 + Msets.RZR_M3_mass3;
            vss = rss / 100;

            //метод3: запись в массив весов = введенная цифра/ввод в 100% * 100.
            WESPE_M3_VES[0] = Msets.RZR_M3_mass1 / (vss * 100.0);
            WESPE_M3_VES[1] = Msets.RZR_M3_mass2 / (vss * 100.0);
            WESPE_M3_VES[2] = Msets.RZR_M3_mass3 / (vss * 100.0);

            //метод3:отступ2 и отступ3
            WESPE_M3_OTS[0] = 0;
            // Offsets are entered in price steps and kept in price units. Level 0 is always at the
            // base price.
            WESPE_M3_OTS[1] = Msets.RZR_M3_ots2 * Msets.Punkt;
            WESPE_M3_OTS[2] = Msets.RZR_M3_ots3 * Msets.Punkt;
        }

        #endregion
        //------------------------------------------------------------------------------------------------

        #region Автостоп и тейк

        private void buttonAUTOstop_Click(object sender, EventArgs e)
        {
            //остановить оба
            StopAuto();

            //звуковое оповещение
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
        }

        //остановка всего авто
        private void StopAuto()
        {
            //смена флагов авто тейка и авто стопа на неактивные
            this.AUStopEnabled = false;
            // Clearing the flags ends both polling loops on their next check. The stored order
            // numbers are reset so the same order can start a new auto run.
            this.AUTakeEnabled = false;

            //смена флага выполнения
            AUexecNow = false;

            //сброс всех номеров
            AUnumberLastST = 0;
            AUnumberLastTK = 0;
        }

        //остановка авто тейка
        private void StopAutoTake()
        {
            AUTakeEnabled = false;
            // Shared AUexecNow is cleared here too, so stopping one loop also unlocks the other
            // one's trigger.
            AUexecNow = false;
            AUnumberLastTK = 0;
        }

        //остановка авто стопа
        private void StopAutoStop()
        {
            AUStopEnabled = false;
            AUexecNow = false;
            AUnumberLastST = 0;
        }

        private readonly object auExecLock = new object();

        //захват выполнения закрытия только одним потоком, пока его цикл ещё активен
        private bool AUTryExec(bool stopLoop)
        {
            lock (auExecLock)
            {
                if (AUexecNow || !(stopLoop ? AUStopEnabled : AUTakeEnabled))
                    return false;
                AUStopEnabled = false;
                AUTakeEnabled = false;
                AUexecNow = true;
                return true;
            }
        }

        //поток авто стопа
        private void AUStartStop()
        {
            //запуск авто стоп
            this.thread = new Thread(this.threadDelegateAUST);
            this.thread.IsBackground = true;
            this.thread.Start();
            //звуковое оповещение
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
        }

        //авто стоп
        private void AUStop()
        {
            //в случае успешной транзакции присваиваем
            double price = uPrice;

            //название для оповещения, в какую сторону сработал
            int buySel = 0;
            double trailSave = 0;
            //текущая стоимость
            double curprice = 0;
            string curoperation = "";

            //первый запуск по последней транзакции
            if (MOlast.number != AUnumberLastST && MOlast.kol != MOlast.ost && MOlast.number != 0 && Msets.AU_FMT_ORDER)
            {
                //присваиваем первичный номер для запуска 1 раз на 1 ордер
                AUnumberLastST = MOlast.number;

                // Operation 1 is treated as a bought fill, so the stop sits below and exits by a
                // sell. Operation 0 is the reverse.
                if (MOlast.operation == 1)
                {
                    //покупка, для продажи будет -
                    buySel = 0;
                    curoperation = "Sel: ";
                }
                else if (MOlast.operation == 0)
                {
                    //продажа, для покупки будет +.
                    buySel = 1;
                    curoperation = "Buy: ";
                }

                //назначить стоимость как метод смес
                if (buySel == 0)
                {
                    // The start stop is the order price shifted StartSmesh steps against the
                    // position, rounded to stepPoint digits. Example: 100 - 5*0.1 = 99.5.
                    price = Math.Round(price - (Msets.AU_Stop_StartSmesh * Msets.Punkt), stepPoint);
                }
                else if (buySel == 1)
                {
                    price = Math.Round(price + (Msets.AU_Stop_StartSmesh * Msets.Punkt), stepPoint);
                }

                //отображение выбранной цены и информации
                try
                {
                    if (Msets.AU_Vis_Prices)
                    {
                        labelAUTOst.Text = Convert.ToString(price);
                    }
                    else
                    {
                        labelAUTOst.Text = Convert.ToString(MOlast.kol - MOlast.ost);
                    }
                    iNFOStopToolStripMenuItem.Text = curoperation + Convert.ToString(MOlast.kol - MOlast.ost) + " P: " + price.ToString() + " TO №: " + MOlast.number.ToString();
                }
                catch { }

                //запуск бесконечного цикла
                while (this.AUStopEnabled)
                {
                    //получить текущую цену
                    curprice = GD.Get_MidPrice(connection, GBstr, stepPoint);

                    //если ноль, поиск первый раз
                    if (trailSave == 0)
                    {
                        // The first polled price is the trailing reference.
                        trailSave = curprice;
                    }

                    //а если нужно чтобы меньше отметка становилась тогда меньше, тогда просто меняем знак в обороте ниже
                    if (curprice - (Msets.AU_Stop_TrailStep * Msets.Punkt) >= trailSave && Msets.AU_Stop_TrailStat && buySel == 0)
                    {
                        price = price + (curprice - trailSave);

                        //пересохраняем текущую цену
                        trailSave = curprice;

                        //отображение выбранной цены и информации
                        try
                        {
                            if (Msets.AU_Vis_Prices)
                            {
                                labelAUTOst.Text = Convert.ToString(price);
                            }
                            iNFOStopToolStripMenuItem.Text = curoperation + Convert.ToString(MOlast.kol - MOlast.ost) + " P: " + price.ToString() + " TO №: " + MOlast.number.ToString();
                        }
                        catch { }
                    }

                    // A short stop moves down, because curprice - trailSave is negative here.
                    if (curprice + (Msets.AU_Stop_TrailStep * Msets.Punkt) <= trailSave && Msets.AU_Stop_TrailStat && buySel == 1)
                    {
                        price = price + (curprice - trailSave);

                        //пересохраняем текущую цену
                        trailSave = curprice;

                        //отображение выбранной цены и информации
                        try
                        {
                            if (Msets.AU_Vis_Prices)
                            {
                                labelAUTOst.Text = Convert.ToString(price);
                            }
                            iNFOStopToolStripMenuItem.Text = curoperation + Convert.ToString(MOlast.kol - MOlast.ost) + " P: " + price.ToString() + " TO №: " + MOlast.number.ToString();
                        }
                        catch { }
                    }

                    //если условия выполнились, 1 запомаем что условие выполнилось 2 если лимитка была на покупку то стоимость условия должна быть выше текущей цены, наоборот и с продажей
                    if (buySel == 0 && price >= curprice && AUTryExec(true))
                    {
                        //остановить циклы
                        AUStopEnabled = false;
                        AUTakeEnabled = false;

                        //смена флага выполнения
                        AUexecNow = true;

                        //выполнение условия закрыть позицию в стаканную котировку противоположную
                        GD.SYS_MARKET_TOTAL(0, MOlast.kol - MOlast.ost, connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);

                        //закрытие потоков и сброс номеров
                        StopAuto();
                    }
                    else if (buySel == 1 && price <= curprice && AUTryExec(true))
                    {
                        //остановить циклы
                        AUStopEnabled = false;
                        AUTakeEnabled = false;

                        //смена флага выполнения
                        AUexecNow = true;

                        //выполнение условия закрыть позицию в стаканную котировку противоположную
                        GD.SYS_MARKET_TOTAL(1, MOlast.kol - MOlast.ost, connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);

                        //закрытие потоков и сброс номеров
                        StopAuto();
                    }

                    //паузка при проверке
                    Thread.Sleep(100);
                }

                //обнуление стоимости
                try
                {
                    labelAUTOst.Text = "0";
                    iNFOStopToolStripMenuItem.Text = "";
                }
                catch { }
            }
            //если мониторинг не прошел-проверяем доп. по лимиткам
            else if (Msets.AU_FMT_ALL)
            {
                int ccPosition = 0;
                int ccPosition2 = 0;

                //запрос позиции
                if (SYS_FLG_DIN_posi == 0)
                {
                    // The table that first shows a position is cached in SYS_FLG_DIN_posi and
                    // reused on later runs.
                    ccPosition = GD.POS(connection, Msets.TableLimit, Msets.ID);
                    if (ccPosition == 0)
                    {
                        ccPosition = GD.POS(connection, Msets.TableLimitF, Msets.ID);
                        if (ccPosition != 0)
                        {
                            SYS_FLG_DIN_posi = 2;
                        }
                    }
                    else
                    {
                        SYS_FLG_DIN_posi = 1;
                    }
                }
                else if (SYS_FLG_DIN_posi == 1)
                {
                    ccPosition = GD.POS(connection, Msets.TableLimit, Msets.ID);
                }
                else if (SYS_FLG_DIN_posi == 2)
                {
                    ccPosition = GD.POS(connection, Msets.TableLimitF, Msets.ID);
                }


                if (ccPosition > 0)
                {
                    //покупка, для продажи будет -
                    buySel = 0;
                    curoperation = "Sel: ";
                }
                else if (ccPosition < 0)
                {
                    //продажа, для покупки будет +.
                    buySel = 1;
                    curoperation = "Buy: ";
                }

                //если позиция есть запускаем цикл
                if (ccPosition != 0)
                {
                    if (buySel == 0)
                    {
                        price = Math.Round(price - (Msets.AU_Stop_StartSmesh * Msets.Punkt), stepPoint);
                    }
                    else if (buySel == 1)
                    {
                        price = Math.Round(price + (Msets.AU_Stop_StartSmesh * Msets.Punkt), stepPoint);
                    }

                    //отображение выбранной цены
                    try
                    {
                        labelAUTOst.Text = Convert.ToString(price);
                        iNFOStopToolStripMenuItem.Text = curoperation + " P: " + price.ToString();
                    }
                    catch { }

                    //входим в цикл, по первому варианту осталось
                    while (AUStopEnabled)
                    {
                        //запрос позиции для проверки другой
                        if (SYS_FLG_DIN_posi == 1)
                        {
                            ccPosition2 = GD.POS(connection, Msets.TableLimit, Msets.ID);
                        }
                        else if (SYS_FLG_DIN_posi == 2)
                        {
                            ccPosition2 = GD.POS(connection, Msets.TableLimitF, Msets.ID);
                        }

                        //если у лимитки один +, у лимитки 2 -, выход
                        if (ccPosition > 0)
                        {
                            // The loop ends when the position flips sign or goes flat, so it never
                            // closes a position it did not start on.
                            if (ccPosition2 < 0)
                            {
                                AUStopEnabled = false;
                            }
                        }
                        //если у лимитки один -, у лимитки 2 +, выход
                        else if (ccPosition < 0)
                        {
                            if (ccPosition2 > 0)
                            {
                                AUStopEnabled = false;
                            }
                        }

                        //если была позиция и по другому методу не тот знак или по другому методу ноль - выходим
                        if (ccPosition2 == 0)
                        {
                            AUStopEnabled = false;
                        }

                        //если существует
                        if (AUStopEnabled)
                        {
                            //получить текущую цену
                            curprice = GD.Get_MidPrice(connection, GBstr, stepPoint);

                            //проверка бит на 0 (нет исполнения)
                            if (curprice != 0)
                            {
                                //если ноль, поиск первый раз
                                if (trailSave == 0)
                                {
                                    trailSave = curprice;
                                }

                                //а если нужно чтобы меньше отметка становилась тогда меньше, тогда просто меняем знак в обороте ниже
                                if (curprice - (Msets.AU_Stop_TrailStep * Msets.Punkt) >= trailSave && Msets.AU_Stop_TrailStat && buySel == 0)
                                {
                                    price = price + (curprice - trailSave);

                                    //пересохраняем текущую цену
                                    trailSave = curprice;

                                    //отображение выбранной цены
                                    try
                                    {
                                        labelAUTOst.Text = Convert.ToString(price);
                                        iNFOStopToolStripMenuItem.Text = curoperation + " P: " + price.ToString();
                                    }
                                    catch { }
                                }

                                if (curprice + (Msets.AU_Stop_TrailStep * Msets.Punkt) <= trailSave && Msets.AU_Stop_TrailStat && buySel == 1)
                                {
                                    price = price + (curprice - trailSave);

                                    //пересохраняем текущую цену
                                    trailSave = curprice;

                                    //отображение выбранной цены
                                    try
                                    {
                                        labelAUTOst.Text = Convert.ToString(price);
                                        iNFOStopToolStripMenuItem.Text = curoperation + " P: " + price.ToString();
                                    }
                                    catch { }
                                }

                                //если условия выполнились, 1 запомаем что условие выполнилось 2 если лимитка была на покупку то стоимость условия должна быть выше текущей цены, наоборот и с продажей
                                if (buySel == 0 && price >= curprice && AUTryExec(true))
                                {
                                    //остановить циклы
                                    AUStopEnabled = false;
                                    AUTakeEnabled = false;

                                    //смена флага выполнения
                                    AUexecNow = true;

                                    //выполнение условия закрыть позицию в стаканную котировку противоположную
                                    GD.SYS_MARKET_TOTAL(0, Math.Abs(ccPosition), connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);

                                    //закрытие потоков и сброс номеров
                                    StopAuto();
                                }
                                else if (buySel == 1 && price <= curprice && AUTryExec(true))
                                {
                                    //остановить циклы
                                    AUStopEnabled = false;
                                    AUTakeEnabled = false;

                                    //смена флага выполнения
                                    AUexecNow = true;

                                    //выполнение условия закрыть позицию в стаканную котировку противоположную
                                    GD.SYS_MARKET_TOTAL(1, Math.Abs(ccPosition), connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);

                                    //закрытие потоков и сброс номеров
                                    StopAuto();
                                }
                            }
                        }

                        //паузка при проверке
                        Thread.Sleep(100);
                    }
                }

                //обнуление стоимости
                try
                {
                    labelAUTOst.Text = "0";
                    iNFOStopToolStripMenuItem.Text = "";
                }
                catch { }
            }
            else
            {
                // Nothing to watch, so the flag is cleared and the caller sees the stop as off.
                AUStopEnabled = false;
            }
        }

        //поток авто тейка
        private void AUStartTake()
        {
            //запуск AU TAKE
            this.threadAU = new Thread(this.threadDelegateAUTK);
            this.threadAU.IsBackground = true;
            this.threadAU.Start();
            //звуковое оповещение
            snd.WAV(Msets.SND_OTHERS, Msets.SND_OT_ENABLED);
        }

        //авто тейк
        private void AUTake()
        {
            //в случае успешной транзакции присваиваем
            double price = uPrice;

            //название для оповещения, в какую сторону сработал
            int buySel = 0;
            //запись текущего лучшего курса покупателя продавца
            double trailSave = 0;
            //текущая стоимость
            double curprice = 0;
            string curoperation = "";

            //первый запуск по последней транзакции
            if (MOlast.number != AUnumberLastTK && MOlast.kol != MOlast.ost && MOlast.number != 0 && Msets.AU_FMT_ORDER)
            {
                //присваиваем первичный номер для запуска 1 раз на 1 ордер
                AUnumberLastTK = MOlast.number;

                if (MOlast.operation == 1)
                {
                    //покупка, для продажи будет -
                    buySel = 0;
                    curoperation = "Sel: ";
                }
                else if (MOlast.operation == 0)
                {
                    //продажа, для покупки будет +.
                    buySel = 1;
                    curoperation = "Buy: ";
                }

                //отображение выбранной цены
                try
                {
                    if (Msets.AU_Vis_Prices)
                    {
                        labelAUTOtk.Text = Convert.ToString(price);
                    }
                    else
                    {
                        labelAUTOtk.Text = Convert.ToString(MOlast.kol - MOlast.ost);
                    }
                    iNFOTakeToolStripMenuItem.Text = curoperation + Convert.ToString(MOlast.kol - MOlast.ost) + " P: " + price.ToString() + "TO №: " + MOlast.number.ToString();
                }
                catch { }

                //запуск бесконечного цикла
                while (AUTakeEnabled)
                {
                    //получить текущую цену
                    curprice = GD.Get_MidPrice(connection, GBstr, stepPoint);

                    //если тренд зарезан
                    if (Msets.AU_TAKE_STD)
                    {
                        //если начальная цена 0 присвоить текущую если она была 0
                        if (trailSave == 0)
                            trailSave = curprice;

                        //если цельное лучший курс покупателя больше сохраненного на участнике-сохранить участника(лучшая текущая)
                        if (buySel == 0 && trailSave < curprice)
                            trailSave = curprice;

                        //если цельное лучший курс продавца меньше сохраненного на участнике-сохранить участника(лучшая текущая)
                        if (buySel == 1 && trailSave > curprice)
                            trailSave = curprice;

                        //если лучший курс покупателя + пункт >= текущему лучшему, и цена по текущему рынку больше запущенного и позиция по покупке, выходим
                        if (buySel == 0 && curprice + (Msets.AU_Take_Slide * Msets.Punkt) <= trailSave && curprice > price && AUTryExec(false))
                        {
                            //остановить циклы
                            AUStopEnabled = false;
                            AUTakeEnabled = false;

                            //смена флага выполнения
                            AUexecNow = true;

                            //выполнение условия закрыть позицию в стаканную котировку противоположную
                            GD.SYS_MARKET_TOTAL(0, MOlast.kol - MOlast.ost, connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);

                            //закрытие потоков и сброс номеров
                            StopAuto();
                        }
                        //если лучший курс продавца - пункт <= текущему лучшему, и цена по текущему рынку меньше запущенного и позиция по продаже, выходим
                        else if (buySel == 1 && curprice - (Msets.AU_Take_Slide * Msets.Punkt) >= trailSave && curprice < price && AUTryExec(false))
                        {
                            //остановить циклы
                            AUStopEnabled = false;
                            AUTakeEnabled = false;

                            //смена флага выполнения
                            AUexecNow = true;

                            //выполнение условия закрыть позицию в стаканную котировку противоположную
                            GD.SYS_MARKET_TOTAL(1, MOlast.kol - MOlast.ost, connection, Msets.TableOrder, GBstr, stepPoint, cc, Msets.Punkt, trMng,30,ref orderG);

                            //закрытие потоков и сброс номеров
                            StopAuto();
                        }
                    }
                    //если тренд не зарезан
                    else
                    {
                        //если условия выполнились, 1 запомаем что условие выполнилось 2 если лимитка была на покупку то стоимость условия должна быть выше текущей цены, наоборот и с продажей
                        if (buySel == 0 && curprice >= price && AUTryExec(false))
                        {
                            //остановить циклы
                            AUStopEnabled = false;
                            AUTakeEnabled = false;

                            //смена флага выполнения
                            AUexecNow = true;

                            //выполнение условия закрыть позицию в стаканную котировку противоположную
                            GD.SYS_MARKET_TOTAL(0, MOlast.kol - MOlast.ost, connection, Msets.TableOrder, GBstr, stepPoint, cc,
                                                Msets.Punkt, trMng,30,ref orderG);

                            //закрытие потоков и сброс номеров
                            StopAuto();
                        }
                        else if (buySel == 1 && curprice <= price && AUTryExec(false))
                        {
                            //остановить циклы
                            AUStopEnabled = false;
                            AUTakeEnabled = false;

                            //смена флага выполнения
                            AUexecNow = true;

                            //выполнение условия закрыть позицию в стаканную котировку противоположную
                            GD.SYS_MARKET_TOTAL(1, MOlast.kol - MOlast.ost, connection, Msets.TableOrder, GBstr, stepPoint, cc,
                                                Msets.Punkt, trMng,30,ref orderG);

                            //закрытие потоков и сброс номеров
                            StopAuto();
                        }
                    }

                    //паузка при проверке
                    Thread.Sleep(100);
                }

                //обнуление стоимости
                try
                {
                    labelAUTOtk.Text = "0";
                    iNFOTakeToolStripMenuItem.Text = "";
                }
                catch { }
            }
            //если мониторинг не прошел-проверяем доп. по лимиткам
            else if (Msets.AU_FMT_ALL)
            {
                //текущий объем открытой позиции
                int ccPosition = lPOSI;
                int ccPosition2 = 0;

                //запрос позиции
                if (SYS_FLG_DIN_posi == 0)
                {
                    ccPosition = GD.POS(connection, Msets.TableLimit, Msets.ID);
                    if (ccPosition == 0)
                    {
                        ccPosition = GD.POS(connection, Msets.TableLimitF, Msets.ID);
                        if (ccPosition != 0)
                        {
                            SYS_FLG_DIN_posi = 2;
                        }
                    }
                    else
                    {
                        SYS_FLG_DIN_posi = 1;
                    }
                }
                else if (SYS_FLG_DIN_posi == 1)
                {
                    ccPosition = GD.POS(connection, Msets.TableLimit, Msets.ID);
                }
                else if (SYS_FLG_DIN_posi == 2)
                {
                    ccPosition = GD.POS(connection, Msets.TableLimitF, Msets.ID);
                }


                if (ccPosition > 0)
                {
                    //покупка, для продажи будет -
                    buySel = 0;
                    curoperation = "Sel: ";
                }
                else if (ccPosition < 0)
                {
                    //продажа, для покупки будет +.
                    buySel = 1;
                    curoperation = "Buy: ";
                }

                //если позиция есть запускаем цикл
                if (ccPosition != 0)
                {
                    //отображение выбранной цены
                    try
                    {
                        labelAUTOtk.Text = Convert.ToString(price);
                        iNFOTakeToolStripMenuItem.Text = curoperation + " P: " + price.ToString();
                    }
                    catch { }

                    //входим в цикл
                    while (AUTakeEnabled)
                    {
                        //запрос позиции для проверки другой
                        if (SYS_FLG_DIN_posi == 1)
                        {
                            ccPosition2 = GD.POS(connection, Msets.TableLimit, Msets.ID);
                        }
                        else if (SYS_FLG_DIN_posi == 2)
                        {
                            ccPosition2 = GD.POS(connection, Msets.TableLimitF, Msets.ID);
                        }

                        //если у лимитки один +, у лимитки 2 -, выход
                        if (ccPosition > 0)
                        {
                            if (ccPosition2 < 0)
                            {
                                AUTakeEnabled = false;
                            }
                        }
                        //если у лимитки один -, у лимитки 2 +, выход
                        else if (ccPosition < 0)
                        {
                            if (ccPosition2 > 0)
                            {
                                AUTakeEnabled = false;
                            }
                        }

                        //если была позиция и по другому методу не тот знак или по другому методу ноль - выходим
                        if (ccPosition2 == 0)
                        {
                            AUTakeEnabled = false;
                        }

                        //если существует
                        if (AUTakeEnabled)
                        {
                            //получить текущую цену
                            curprice = GD.Get_MidPrice(connection, GBstr, stepPoint);

                            //проверка бит на 0 (нет исполнения)
                            if (curprice != 0)
                            {
                                //если тренд зарезан
                                if (Msets.AU_TAKE_STD)
                                {
                                    //если начальная цена 0 присвоить текущую если она была 0
                                    if (trailSave == 0)
                                        trailSave = curprice;

                                    //если цельное лучший курс покупателя больше сохраненного на участнике-сохранить участника(лучшая текущая)
                                    if (buySel == 0 && trailSave < curprice)
                                        trailSave = curprice;

                                    //если цельное лучший курс продавца меньше сохраненного на участнике-сохранить участника(лучшая текущая)
                                    if (buySel == 1 && trailSave > curprice)
                                        trailSave = curprice;


                                    //если лучший курс покупателя + пункт >= текущему лучшему, и цена по текущему рынку больше запущенного и позиция по покупке, выходим
                                    if (buySel == 0 && curprice + (Msets.AU_Take_Slide * Msets.Punkt) <= trailSave && curprice > price && AUTryExec(false))
                                    {
                                        //остановить циклы
                                        AUStopEnabled = false;
                                        AUTakeEnabled = false;

                                        //смена флага выполнения
                                        AUexecNow = true;

                                        //выполнение условия закрыть позицию в стаканную котировку противоположную
                                        GD.SYS_MARKET_TOTAL(0, Math.Abs(ccPosition), connection, Msets.TableOrder, GBstr, stepPoint,
                                                            cc, Msets.Punkt, trMng,30,ref orderG);

                                        //закрытие потоков и сброс номеров
                                        StopAuto();
                                    }
                                        //если лучший курс продавца - пункт <= текущему лучшему, и цена по текущему рынку меньше запущенного и позиция по продаже, выходим
                                    else if (buySel == 1 && curprice - (Msets.AU_Take_Slide * Msets.Punkt) >= trailSave && curprice < price && AUTryExec(false))
                                    {
                                        //остановить циклы
                                        AUStopEnabled = false;
                                        AUTakeEnabled = false;

                                        //смена флага выполнения
                                        AUexecNow = true;

                                        //выполнение условия закрыть позицию в стаканную котировку противоположную
                                        GD.SYS_MARKET_TOTAL(1, Math.Abs(ccPosition), connection, Msets.TableOrder, GBstr, stepPoint,
                                                            cc, Msets.Punkt, trMng,30,ref orderG);

                                        //закрытие потоков и сброс номеров
                                        StopAuto();
                                    }
                                }
                                //если тренд не зарезан
                                else
                                {
                                    //если условия выполнились, 1 запомаем что условие выполнилось 2 если лимитка была на покупку то стоимость условия должна быть выше текущей цены, наоборот и с продажей
                                    if (buySel == 0 && curprice >= price && AUTryExec(false))
                                    {
                                        //остановить циклы
                                        AUStopEnabled = false;
                                        AUTakeEnabled = false;

                                        //смена флага выполнения
                                        AUexecNow = true;

                                        //выполнение условия закрыть позицию в стаканную котировку противоположную
                                        GD.SYS_MARKET_TOTAL(0, Math.Abs(ccPosition), connection, Msets.TableOrder, GBstr, stepPoint, cc,
                                                            Msets.Punkt, trMng,30,ref orderG);

                                        //закрытие потоков и сброс номеров
                                        StopAuto();
                                    }
                                    else if (buySel == 1 && curprice <= price && AUTryExec(false))
                                    {
                                        //остановить циклы
                                        AUStopEnabled = false;
                                        AUTakeEnabled = false;

                                        //смена флага выполнения
                                        AUexecNow = true;

                                        //выполнение условия закрыть позицию в стаканную котировку противоположную
                                        GD.SYS_MARKET_TOTAL(1, Math.Abs(ccPosition), connection, Msets.TableOrder, GBstr, stepPoint, cc,
                                                            Msets.Punkt, trMng,30,ref orderG);

                                        //закрытие потоков и сброс номеров
                                        StopAuto();
                                    }
                                }
                            }
                        }

                        //паузка при проверке
                        Thread.Sleep(100);
                    }
                }

                //обнуление стоимости
                try
                {
                    labelAUTOtk.Text = "0";
                    iNFOTakeToolStripMenuItem.Text = "";
                }
                catch { }
            }
            else
            {
                AUTakeEnabled = false;
            }
        }

        #endregion
        //------------------------------------------------------------------------------------------------

        #region Сигнал

        //сигнал
        private void SYS_SIGNAL_START()
        {
            //запуск signal
            this.threadSIG = new Thread(this.threadDelegateSIG);
            this.threadSIG.IsBackground = true;
            this.threadSIG.Start();
        }
        /// <summary>
        /// This blocks the thread that runs it for TimeSIG ms. Control access errors from a non-UI
        /// thread are swallowed.
        /// </summary>
        private void SIGNAL_EXE()
        {
            try
            {
                textBoxID.BackColor = Color.Orange;
                Thread.Sleep(Msets.TimeSIG);
                textBoxID.BackColor = SystemColors.Window;
            }
            catch
            {
            }
        }
        #endregion

        #region Отправка лимитной заявки
        //лимитка на покупку       
        private void LIM_BUY()
        {
            //округление цены до шага цены, иначе it is not a valid transaction может возникнуть
            uPrice = Math.Round(PRICE - Math.IEEERemainder(PRICE, Msets.Punkt), stepPoint);

            //запуск потока покупки
            this.thread = new Thread(this.threadDelegateBUY);
            this.thread.IsBackground = true;
            this.thread.Start();
        }

        //лимитка на продажу
        private void LIM_SELL()
        {
            //округление цены до шага цены, иначе it is not a valid transaction может возникнуть
            uPrice = Math.Round(PRICE - Math.IEEERemainder(PRICE, Msets.Punkt), stepPoint);

            //запуск потока продажи
            this.thread = new Thread(this.threadDelegateSEL);
            this.thread.IsBackground = true;
            this.thread.Start();
        }
        #endregion

    }
}
