/*
 * Rebuilds the price ladder in dataGridViewMon from the quotes in Mprice, the settings in Msets,
 * the user's orders in OrdersS and OrdersB, and the book levels in GL_PRICE_S and GL_PRICE_B. The
 * method first fills DGV_prices (column 0 holds the price, column 1 the book volume) and DGV_Vol
 * (own resting quantity per row). Outside MODE_SCA it does this by stepping prices out from the
 * quotes and slotting in off-grid prices; in MODE_SCA it copies book levels row by row. It then
 * refreshes lPOSI on every second call and paints every grid row, either top-down or reversed.
 * Last, it updates the overflow panels, the spread label and the profit label. It can also start a
 * background order thread when an auto-execution price is reached.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.Threading;
using ZedGraph;
using System.Drawing.Drawing2D;
using Api;
namespace EvnoLix
{// Таблица котировок
    public partial class FormMonolit : Form
    {
        /// <summary>
        /// Row index grows as price falls, so row 0 holds the highest price. Rows 0..PosBid are
        /// built from Mprice.bid and rows PosAsk..GlassSize-1 from Mprice.ask, and the code treats
        /// Mprice.bid as the higher quote (spread = bid − ask). The DGV_* fields carry state from
        /// the build stage to the paint stage, so the stages must keep this order. GlassSize must
        /// not exceed the grid's row count, because every index below is used on
        /// dataGridViewMon.Rows.
        /// </summary>
        public void CreateGlass()
        {
            // Any exception in the whole refresh lands in the empty outer catch. The remaining
            // steps are then skipped without any report, and the grid keeps whatever was painted
            // so far.
            try
            {
                // Both arrays are allocated fresh on every call, so book volumes and own
                // quantities start at zero and only what this call adds appears. The own-order
                // insertion below shifts only column 0, which it can do because column 1 is still
                // all zero at that point.
                DGV_Vol = new int[Msets.GlassSize];
                DGV_prices = new double[Msets.GlassSize, 2];

                // The working quotes DGV_ask and DGV_bid are moved by the stepping loops below,
                // while Mprice keeps the live values that later comparisons and labels use.
                DGV_ask = Mprice.ask;
                DGV_bid = Mprice.bid;
                DGV_SpredTick = Msets.TickSpred;
                // A negative result means crossed quotes. It is clamped to zero below, and a zero
                // spread drives the narrowing loop down to DGV_SpredTick = 0.
                DGV_spredValue = DGV_bid - DGV_ask;
                DGV_spEx = true;
                DGV_oMax = 0;
                // With no orders, DGV_oMax stays 0 and DGV_oMin stays at the ask quote. Both
                // normally lie inside the grid's price range, so the overflow panels at the end
                // stay hidden.
                DGV_oMin = Mprice.ask;
                DGV_PrTriadsNat = 0;
                DGV_PrTriadsRes = "";
                DGV_L_BS_S = 0;
                DGV_L_BS_B = 0;
                DGV_sch = 0;
                // MODE_SCA skips the whole synthetic ladder and copies book levels directly; see
                // the else branch further down.
                if (!Msets.MODE_SCA)
                {
                    if (DGV_spredValue < 0)
                    {
                        DGV_spredValue = 0;
                    }
                    if (Msets.TickSpred > 0)
                    {
                        // DGV_SpredTick is the number of price levels kept between the two best
                        // quotes. The loop keeps it while the real spread is wider than that many
                        // steps, and otherwise lowers it by two per pass. Example with Punkt 0.1,
                        // TickSize 1, TickSpred 4 and spread 0.3: 0.3 − 0.4 is not positive and
                        // 0.3 is not 0.2, so it drops to 2. On the next pass 0.3 − 0.2 = 0.1 > 0,
                        // so it ends at 2. A spread of 0.5 keeps 4.
                        while (DGV_spEx)
                        {
                            if ((DGV_spredValue - (DGV_SpredTick * Msets.Punkt * Msets.TickSize)) > 0)
                            {
                                DGV_spEx = false;
                            }
                            else if (Math.Round(DGV_spredValue, stepPoint) == Math.Round((2 * Msets.Punkt), stepPoint))
                            {
                                // This branch is reached when the spread, rounded to stepPoint, is
                                // exactly two points. With GL_SP, TickSize 1 and tick move off,
                                // two spread rows are kept; in every other case none are. The loop
                                // ends here without the width test, which a spread equal to 2 ×
                                // step would fail.
                                if (Msets.GL_SP)
                                {
                                    if (Msets.TickSize == 1 && (!Msets.TickMoveEnabled || (!Msets.TickMoveEnabled && Msets.TickMovePos > 1)))
                                    {
                                        DGV_SpredTick = 2;//-- если только одно окно спреда появлялось при 1 шаге цены
                                    }
                                    else
                                    {
                                        DGV_SpredTick = 0;
                                    }
                                }
                                else
                                {
                                    DGV_SpredTick = 0;//-- если только одно окно спреда появлялось при 1 шаге цены
                                }
                                DGV_spEx = false;
                            }
                            else
                            {
                                DGV_SpredTick -= 2;
                            }
                            // Any result at or below zero ends the loop at zero. This catches an
                            // odd TickSpred (3 → 1 → −1) and spreads too narrow for any spread
                            // row.
                            if (DGV_SpredTick <= 0)
                            {
                                DGV_SpredTick = 0;
                                DGV_spEx = false;
                            }
                        }
                    }
                    // flg_dms and timesupd drive the coarse-step switch for tick move. They are
                    // reset before the ask side so each side counts on its own.
                    bool flg_dms = false;
                    int timesupd = 0;
                    // The start value sits (SpredTick/2 + 1) steps below the bid, because the loop
                    // adds one step before storing each row. Integer division means SpredTick 2
                    // leaves one spread row per side. Example: bid 100.5, step 0.1, SpredTick 4
                    // gives a start of 100.2. Row PosBid then gets 100.3 and row PosBid−2 gets
                    // 100.5, the bid itself.
                    DGV_bid = DGV_bid - (((DGV_SpredTick / 2) * Msets.Punkt * Msets.TickSize) + (Msets.Punkt * Msets.TickSize));
                    // The loop walks from PosBid up to row 0, making each row one step higher than
                    // the last. Every stored price is rounded to stepPoint decimals, and later
                    // code matches rows to order and book prices with exact ==. With
                    // TickMoveEnabled, timesupd counts rows priced at or above Mprice.bid. Once
                    // that count equals TickMovePos, the remaining rows step by TickMoveSize
                    // instead of TickSize, which spaces prices more widely further from the quote.
                    for (int DGV_i = Msets.PosBid; DGV_i >= 0; DGV_i--)
                    {
                        if (Msets.TickMoveEnabled)
                        {
                            if (!flg_dms)
                            {
                                DGV_bid = Math.Round(DGV_bid + (Msets.Punkt * Msets.TickSize), stepPoint);
                            }
                            else
                            {
                                DGV_bid = Math.Round(DGV_bid + (Msets.Punkt * Msets.TickMoveSize), stepPoint);
                            }
                            if (DGV_bid >= Mprice.bid)
                            {
                                timesupd++;
                            }
                            // The switch happens only when the count hits TickMovePos exactly.
                            // After that the flag stays set for the rest of this side, and further
                            // counting has no effect.
                            if (timesupd == Msets.TickMovePos)
                            {
                                flg_dms = true;
                            }
                        }
                        else
                        {
                            DGV_bid = Math.Round((DGV_bid + (Msets.Punkt * Msets.TickSize)), stepPoint);
                        }
                        DGV_prices[DGV_i, 0] = DGV_bid;
                    }
                    // The ask side mirrors the bid side. It starts above the ask and steps
                    // downward from PosAsk to the last row, counting rows at or below Mprice.ask.
                    flg_dms = false;
                    timesupd = 0;
                    // Example: ask 100.0, step 0.1, SpredTick 4 gives a start of 100.3. Row PosAsk
                    // then gets 100.2 and row PosAsk+2 gets 100.0, the ask itself.
                    DGV_ask = DGV_ask + (((DGV_SpredTick / 2) * Msets.Punkt * Msets.TickSize) + (Msets.Punkt * Msets.TickSize));
                    for (int DGV_i = Msets.PosAsk; DGV_i < Msets.GlassSize; DGV_i++)
                    {
                        if (Msets.TickMoveEnabled)
                        {
                            if (!flg_dms)
                            {
                                DGV_ask = Math.Round(DGV_ask - (Msets.Punkt * Msets.TickSize), stepPoint);
                            }
                            else
                            {
                                DGV_ask = Math.Round(DGV_ask - (Msets.Punkt * Msets.TickMoveSize), stepPoint);
                            }
                            if (DGV_ask <= Mprice.ask)
                            {
                                timesupd++;
                            }
                            if (timesupd == Msets.TickMovePos)
                            {
                                flg_dms = true;
                            }
                        }
                        else
                        {
                            DGV_ask = Math.Round(DGV_ask - (Msets.Punkt * Msets.TickSize), stepPoint);
                        }
                        DGV_prices[DGV_i, 0] = DGV_ask;
                    }

                    // DGV_sch is the row that holds Mprice.bid when plain steps were used. The
                    // search starts there and moves toward row 0, so an order priced inside the
                    // spread window never gets a row of its own.
                    DGV_sch = Msets.PosBid - (DGV_SpredTick / 2);
                    if (OrdersS.Count != 0)
                    {
                        // When an order price lies strictly between two adjacent rows, rows before
                        // cnt move one index toward 0 and the order price takes row cnt−1; the
                        // price on row 0 falls off the top. Example: rows 0..2 = 100.8, 100.7,
                        // 100.5 and an order at 100.6. The match is at cnt 2, and the rows become
                        // 100.7, 100.6, 100.5. Prices already on a row, or above row 0, add
                        // nothing.
                        foreach (MonolitOrder m in OrdersS)
                        {
                            if (m.price >= DGV_oMax)
                            {
                                DGV_oMax = m.price;
                            }
                            for (int cnt = DGV_sch; cnt >= 0; cnt--)
                            {
                                if ((cnt - 1) < 0)
                                {
                                    break;
                                }
                                if ((DGV_prices[cnt, 0] < m.price && DGV_prices[cnt - 1, 0] > m.price))
                                {
                                    for (int i = 0; i < cnt; i++)
                                    {
                                        DGV_prices[i, 0] = DGV_prices[i + 1, 0];
                                    }
                                    DGV_prices[cnt - 1, 0] = m.price;
                                    break;
                                }
                            }
                        }
                    }

                    // Ask-side mirror: the search starts at the row holding Mprice.ask and moves
                    // toward the last row. A gap match shifts the later rows one index down,
                    // dropping the last row's price, and places the order price at cnt+1.
                    DGV_sch = Msets.PosAsk + (DGV_SpredTick / 2);
                    if (OrdersB.Count != 0)
                    {
                        // DGV_oMin keeps the lowest price among OrdersB. It is used after painting
                        // to decide whether an order lies below the visible range.
                        foreach (MonolitOrder m in OrdersB)
                        {
                            if (m.price <= DGV_oMin)
                            {
                                DGV_oMin = m.price;
                            }
                            for (int cnt = DGV_sch; cnt < Msets.GlassSize; cnt++)
                            {
                                if ((cnt + 1) >= Msets.GlassSize)
                                {
                                    break;
                                }
                                if ((DGV_prices[cnt, 0] > m.price && DGV_prices[cnt + 1, 0] < m.price))
                                {
                                    for (int i = Msets.GlassSize - 1; i > (cnt + 1); i--)
                                    {
                                        DGV_prices[i, 0] = DGV_prices[i - 1, 0];
                                    }
                                    DGV_prices[cnt + 1, 0] = m.price;
                                    break;
                                }
                            }
                        }
                    }
                    // DM_Real merges real book levels into the ladder after own-order insertion. A
                    // level that falls in a gap opens a row, moving both the price and the volume
                    // columns. A level whose price equals a row exactly only sets that row's
                    // volume. Levels above or below the grid ends, or inside the spread window,
                    // are not placed. Each level stops at its first match.
                    if (Msets.DM_Real)
                    {
                        DGV_sch = Msets.PosBid - (DGV_SpredTick / 2);
                        // The row shifts here can push prices slotted for own orders off the top,
                        // because this pass runs after the order insertion.
                        foreach (MNT_GL_ITEM GL in GL_PRICE_S)
                        {
                            for (int cnt = DGV_sch; cnt >= 0; cnt--)
                            {
                                if ((cnt - 1) < 0)
                                {
                                    break;
                                }
                                if ((DGV_prices[cnt, 0] < GL.Price && DGV_prices[cnt - 1, 0] > GL.Price))
                                {
                                    for (int i = 0; i < cnt; i++)
                                    {
                                        DGV_prices[i, 0] = DGV_prices[i + 1, 0];
                                        DGV_prices[i, 1] = DGV_prices[i + 1, 1];
                                    }
                                    DGV_prices[cnt - 1, 0] = GL.Price;
                                    DGV_prices[cnt - 1, 1] = GL.Vol;
                                    break;
                                }
                                else if (DGV_prices[cnt, 0] == GL.Price)
                                {
                                    DGV_prices[cnt, 1] = GL.Vol;
                                    break;
                                }
                            }
                        }
                        // Buy-side book levels follow the same rules, scanning from the ask row
                        // toward the last row and shifting later rows downward.
                        DGV_sch = Msets.PosAsk + (DGV_SpredTick / 2);
                        foreach (MNT_GL_ITEM GL in GL_PRICE_B)
                        {
                            for (int cnt = DGV_sch; cnt < Msets.GlassSize; cnt++)
                            {
                                if ((cnt + 1) >= Msets.GlassSize)
                                {
                                    break;
                                }
                                if ((DGV_prices[cnt, 0] > GL.Price && DGV_prices[cnt + 1, 0] < GL.Price))
                                {
                                    for (int i = Msets.GlassSize - 1; i > (cnt + 1); i--)
                                    {
                                        DGV_prices[i, 0] = DGV_prices[i - 1, 0];
                                        DGV_prices[i, 1] = DGV_prices[i - 1, 1];
                                    }
                                    DGV_prices[cnt + 1, 0] = GL.Price;
                                    DGV_prices[cnt + 1, 1] = GL.Vol;
                                    break;
                                }
                                else if (DGV_prices[cnt, 0] == GL.Price)
                                {
                                    DGV_prices[cnt, 1] = GL.Vol;
                                    break;
                                }
                            }
                        }
                    }
                    // Own quantities are summed only after every insertion, because the insert
                    // steps move prices but never DGV_Vol. Summing earlier would leave quantities
                    // on the wrong rows. DGV_oMax and DGV_oMin are tracked again here with the
                    // same result.
                    DGV_sch = Msets.PosBid - (DGV_SpredTick / 2);
                    if (OrdersS.Count != 0)
                    {
                        // Each order adds to the first row, from the bid row toward row 0, whose
                        // price equals its own exactly. Several orders at one price accumulate,
                        // and an order with no exact match adds nothing.
                        foreach (MonolitOrder m in OrdersS)
                        {
                            if (m.price >= DGV_oMax)
                            {
                                DGV_oMax = m.price;
                            }
                            for (int cnt = DGV_sch; cnt >= 0; cnt--)
                            {
                                if (DGV_prices[cnt, 0] == m.price)
                                {
                                    // ost is cast to int before it is added, so DGV_Vol holds
                                    // whole quantities.
                                    DGV_Vol[cnt] += (int)m.ost;
                                    break;
                                }
                            }
                        }
                    }

                    // Ask-side mirror: buy-list quantities go to exact-price rows from the ask row
                    // toward the last row.
                    DGV_sch = Msets.PosAsk + (DGV_SpredTick / 2);
                    if (OrdersB.Count != 0)
                    {
                        foreach (MonolitOrder m in OrdersB)
                        {
                            if (m.price <= DGV_oMin)
                            {
                                DGV_oMin = m.price;
                            }
                            for (int cnt = DGV_sch; cnt < Msets.GlassSize; cnt++)
                            {
                                if (DGV_prices[cnt, 0] == m.price)
                                {
                                    DGV_Vol[cnt] += (int)m.ost;
                                    break;
                                }
                            }
                        }
                    }
                    // AXE_SELL and AXE_BUY hold trigger prices, and a zero value skips the check.
                    // Msets.AX_VAR_Limit and AX_VAR_Market choose the variant. Each trigger first
                    // cancels orders, either all of them (AX_CAN_Another) or only the same side,
                    // and then starts an order thread. Demo forces Lots to 1 before the thread
                    // runs.
                    if (Msets.AX_Enabled)//попадание в заявку
                    {
                        if (AXE_SELL != 0)
                        {
                            if (Msets.AX_VAR_Limit)
                            {
                                // The limit variant adds AX_Slide points to the trigger. Example:
                                // AXE_SELL 99.7, AX_Slide 3, Punkt 0.1 gives 100.0. That is ≥ ask
                                // 100.0, so it fires.
                                if ((Math.Round((AXE_SELL + (Msets.AX_Slide * Msets.Punkt)), stepPoint) >= Mprice.ask))
                                {
                                    if (Demo)
                                    {
                                        Msets.Lots = 1;
                                    }
                                    // uPrice carries the trigger price, rounded to stepPoint, into
                                    // the thread started below.
                                    uPrice = Math.Round(AXE_SELL, stepPoint);
                                    if (Msets.AX_CAN_Another)
                                    {
                                        AXE_CANCELfull();
                                    }
                                    else
                                    {
                                        AXE_CANCELsell();
                                    }
                                    // IsBackground means the process can exit without waiting for
                                    // this thread. The shared thread field only references the
                                    // last thread started.
                                    thread = new Thread(threadDelegateSEL);
                                    thread.IsBackground = true;
                                    thread.Start();
                                }
                            }
                            else if (Msets.AX_VAR_Market)
                            {
                                // The market variant ignores the slide and fires once AXE_SELL
                                // itself is at or above the ask. It leaves uPrice untouched and,
                                // unlike the limit path, plays the order sound through snd.WAV.
                                if (Math.Round(AXE_SELL, stepPoint) >= Mprice.ask)
                                {
                                    if (Demo)
                                    {
                                        Msets.Lots = 1;
                                    }
                                    if (Msets.AX_CAN_Another)
                                    {
                                        AXE_CANCELfull();
                                    }
                                    else
                                    {
                                        AXE_CANCELsell();
                                    }
                                    thread = new Thread(threadDelegateMarkSEL);
                                    thread.IsBackground = true;
                                    thread.Start();
                                    snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
                                }
                            }
                        }

                        // Buy mirror: the limit variant subtracts the slide and fires at or below
                        // the bid. Example: AXE_BUY 100.8, AX_Slide 3, Punkt 0.1 gives 100.5,
                        // which is ≤ bid 100.5, so it fires. If both sides fire in one call, both
                        // threads start and the thread field ends on the buy thread.
                        if (AXE_BUY != 0)
                        {
                            if (Msets.AX_VAR_Limit)
                            {
                                // The buy-side test compares against Mprice.bid, while the
                                // sell-side test compares against Mprice.ask.
                                if ((Math.Round((AXE_BUY - (Msets.AX_Slide * Msets.Punkt)), stepPoint) <= Mprice.bid))
                                {
                                    if (Demo)
                                    {
                                        Msets.Lots = 1;
                                    }
                                    uPrice = Math.Round(AXE_BUY, stepPoint);
                                    if (Msets.AX_CAN_Another)
                                    {
                                        AXE_CANCELfull();
                                    }
                                    else
                                    {
                                        AXE_CANCELbuy();
                                    }
                                    // This uses the same uPrice field the sell limit path writes,
                                    // and it is set just above before the thread starts.
                                    thread = new Thread(threadDelegateBUY);
                                    thread.IsBackground = true;
                                    thread.Start();
                                }
                            }
                            else if (Msets.AX_VAR_Market)
                            {
                                if (Math.Round(AXE_BUY, stepPoint) <= Mprice.bid)
                                {
                                    if (Demo)
                                    {
                                        Msets.Lots = 1;
                                    }
                                    if (Msets.AX_CAN_Another)
                                    {
                                        AXE_CANCELfull();
                                    }
                                    else
                                    {
                                        AXE_CANCELbuy();
                                    }
                                    thread = new Thread(threadDelegateMarkBUY);
                                    thread.IsBackground = true;
                                    thread.Start();
                                    snd.WAV(Msets.SND_ORDERS, Msets.SND_OR_ENABLED);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // MODE_SCA does no stepping and no insertion. GL_PRICE_S items fill rows from
                    // PosBid toward row 0 in list order, and items beyond row 0 are skipped. Rows
                    // that no item reaches keep price and volume zero from the fresh allocation.
                    int i = Msets.PosBid;
                    foreach (MNT_GL_ITEM item in GL_PRICE_S)
                    {
                        if (i >= 0)
                        {
                            DGV_prices[i, 0] = item.Price;
                            DGV_prices[i, 1] = item.Vol;
                            i--;
                        }
                    }

                    // GL_PRICE_B has Reverse called on it first and then fills rows from PosAsk
                    // toward the last row. Items beyond the last row are skipped.
                    i = Msets.PosAsk;
                    GL_PRICE_B.Reverse();
                    foreach (MNT_GL_ITEM item in GL_PRICE_B)
                    {
                        if (i < Msets.GlassSize)
                        {
                            DGV_prices[i, 0] = item.Price;
                            DGV_prices[i, 1] = item.Vol;
                            i++;
                        }
                    }
                    // In this mode own quantities go only to rows whose price equals the order
                    // price exactly, so an order priced between book levels shows no quantity.
                    // DGV_oMax and DGV_oMin are not updated here, so the panel tests at the end
                    // compare only their starting values.
                    if (OrdersS.Count != 0)
                    {
                        foreach (MonolitOrder m in OrdersS)
                        {
                            for (int cnt = Msets.PosBid; cnt >= 0; cnt--)
                            {
                                if (DGV_prices[cnt, 0] == m.price)
                                {
                                    DGV_Vol[cnt] += (int)m.ost;
                                    break;
                                }
                            }
                        }
                    }

                    if (OrdersB.Count != 0)
                    {
                        foreach (MonolitOrder m in OrdersB)
                        {
                            for (int cnt = Msets.PosAsk; cnt < Msets.GlassSize; cnt++)
                            {
                                if (DGV_prices[cnt, 0] == m.price)
                                {
                                    DGV_Vol[cnt] += (int)m.ost;
                                    break;
                                }
                            }
                        }
                    }
                }
                // lPOSI is read through GD.POS only when POSI_i is 0, which is every second call;
                // on other calls the old value stays. SYS_FLG_DIN_posi remembers which table first
                // gave a nonzero value. At 0 it tries TableLimit and then TableLimitF, and while
                // both return zero it keeps trying both. At 1 or 2 it reads only that table. lPOSI
                // also drives the AUTO column and the profit label.
                if (POSI_i == 0)
                {
                    if (SYS_FLG_DIN_posi == 0)
                    {
                        lPOSI = GD.POS(connection, Msets.TableLimit, Msets.ID);
                        if (lPOSI == 0)
                        {
                            lPOSI = GD.POS(connection, Msets.TableLimitF, Msets.ID);
                            if (lPOSI != 0)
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
                        lPOSI = GD.POS(connection, Msets.TableLimit, Msets.ID);
                    }
                    else if (SYS_FLG_DIN_posi == 2)
                    {
                        lPOSI = GD.POS(connection, Msets.TableLimitF, Msets.ID);
                    }
                    // The label shows the signed value: green above zero, red below, black at
                    // zero.
                    labelPOSI.Text = lPOSI.ToString();
                    if (lPOSI > 0)
                    {
                        labelPOSI.ForeColor = Color.Green;
                    }
                    else if (lPOSI < 0)
                    {
                        labelPOSI.ForeColor = Color.Red;
                    }
                    else
                    {
                        labelPOSI.ForeColor = Color.Black;
                    }
                }
                // POSI_i cycles 0, 1, 0, 1, so the read above runs on alternate refreshes.
                POSI_i++;
                if (POSI_i == 2)
                {
                    POSI_i = 0;
                }
                // When B_A is set, grid row i shows array row i, with the highest price at the
                // top. Otherwise the else branch draws the array in reverse order.
                if (Msets.B_A)
                {
                    if (Msets.En_BS)
                    {
                        if (!Msets.MODE_SCA)
                        {
                            // The cumulative column starts from the sum of book volumes from the
                            // best-bid row up to row 0. Outside MODE_SCA that row is PosBid −
                            // SpredTick/2; in MODE_SCA it is PosBid.
                            DGV_sch = Msets.PosBid - (DGV_SpredTick / 2);
                        }
                        else
                        {
                            DGV_sch = Msets.PosBid;
                        }
                        // Convert.ToInt64 rounds each double volume to the nearest integer. Any
                        // exception in the sum is swallowed, leaving DGV_L_BS_S with the partial
                        // total while painting goes on.
                        try
                        {
                            for (int DGV_i = DGV_sch; DGV_i >= 0; DGV_i--)
                            {
                                DGV_L_BS_S += Convert.ToInt64(DGV_prices[DGV_i, 1]);
                            }
                        }
                        catch
                        {

                        }
                    }
                    // Each pass paints one grid row from the array row with the same index. Every
                    // optional column is gated by its En_* flag and placed at its Place_* column
                    // index.
                    for (int DGV_i = 0; DGV_i < Msets.GlassSize; DGV_i++)
                    {
                        // Dividers are reset on every row so that last call's highlight lines do
                        // not stay. They are set again below for the best quotes and after the
                        // loop for GlassDivider.
                        dataGridViewMon.Rows[DGV_i].DividerHeight = 0;
                        // The GVOL_BUY column is filled only on rows from PosAsk on, GVOL_SEL only
                        // on rows above PosAsk, and GVOL on all rows. A row with own quantity
                        // takes CLR_GVL when CLR_GVL_EN is set. A book volume of zero shows as a
                        // blank cell (null), not 0.
                        if (Msets.En_GVOL_BUY)
                        {
                            if (DGV_i >= Msets.PosAsk)
                            {
                                DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_GVOL_BUY];
                                if (Msets.CLR_GVL_EN && DGV_Vol[DGV_i] > 0)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_ASK;
                                }
                                if (DGV_prices[DGV_i, 1] > 0)
                                {
                                    DGV_cellMon.Value = DGV_prices[DGV_i, 1];
                                }
                                else
                                {
                                    DGV_cellMon.Value = null;
                                }
                            }
                        }
                        // The sell-side book volume column takes CLR_BID for rows above PosAsk,
                        // the colour those rows use throughout this top-down branch.
                        if (Msets.En_GVOL_SEL)
                        {
                            if (DGV_i < Msets.PosAsk)
                            {
                                DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_GVOL_SEL];
                                if (Msets.CLR_GVL_EN && DGV_Vol[DGV_i] > 0)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_BID;
                                }
                                if (DGV_prices[DGV_i, 1] > 0)
                                {
                                    DGV_cellMon.Value = DGV_prices[DGV_i, 1];
                                }
                                else
                                {
                                    DGV_cellMon.Value = null;
                                }
                            }
                        }
                        // The combined book volume column picks its side colour from the row's
                        // position relative to PosAsk.
                        if (Msets.En_GVOL)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_GVOL];
                            if (Msets.CLR_GVL_EN && DGV_Vol[DGV_i] > 0)
                            {
                                DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                            }
                            else
                            {
                                if (DGV_i < Msets.PosAsk)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_BID;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_ASK;
                                }
                            }
                            if (DGV_prices[DGV_i, 1] > 0)
                            {
                                DGV_cellMon.Value = DGV_prices[DGV_i, 1];
                            }
                            else
                            {
                                DGV_cellMon.Value = null;
                            }
                        }
                        // "Cancel" marks every row where the user has a nonzero own quantity;
                        // other rows are cleared.
                        if (Msets.En_CANCL)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_CANCL];
                            if (DGV_Vol[DGV_i] != 0)
                            {
                                DGV_cellMon.Value = "Cancel";
                            }
                            else
                            {
                                DGV_cellMon.Value = null;
                            }
                        }
                        // The price cell's Value and colours are set step by step below. Each
                        // later step can override an earlier one.
                        DataGridViewCell DGV_cellMon1 = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_PRIC];
                        if (Msets.Triads)
                        {
                            // Triad formatting applies only to whole-number prices (stepPoint 0).
                            // The price is rounded to long and passed to ct.crtr, and the string
                            // it returns through out is shown. Prices with decimals are shown as
                            // the raw double.
                            if (stepPoint == 0)
                            {
                                DGV_PrTriadsNat = Convert.ToInt64(DGV_prices[DGV_i, 0]);
                                ct.crtr(DGV_PrTriadsNat, out DGV_PrTriadsRes);
                                DGV_cellMon1.Value = DGV_PrTriadsRes;
                            }
                            else
                            {
                                DGV_cellMon1.Value = DGV_prices[DGV_i, 0];
                            }
                        }
                        else
                        {
                            DGV_cellMon1.Value = DGV_prices[DGV_i, 0];
                        }

                        // Tag keeps the plain price text even when Value shows the formatted
                        // string.
                        DGV_cellMon1.Tag = DGV_prices[DGV_i, 0].ToString();
                        // Colour precedence runs in order: side colours, then spread colours, then
                        // best-quote colours (outside MODE_SCA), and finally the own-order colour.
                        // The last assignment wins.
                        if (DGV_i < Msets.PosAsk)
                        {
                            DGV_cellMon1.Style.BackColor = Msets.CLR_BID;
                            DGV_cellMon1.Style.ForeColor = Msets.CLR_TXT;
                        }
                        else
                        {
                            DGV_cellMon1.Style.BackColor = Msets.CLR_ASK;
                            DGV_cellMon1.Style.ForeColor = Msets.CLR_TXA;
                        }
                        // The spread colours apply to prices strictly between ask and bid, which
                        // are the empty levels kept by DGV_SpredTick.
                        if ((DGV_prices[DGV_i, 0] < Mprice.bid) && (DGV_prices[DGV_i, 0] > Mprice.ask))
                        {
                            DGV_cellMon1.Style.BackColor = Msets.CLR_SPD;
                            DGV_cellMon1.Style.ForeColor = Msets.CLR_SPT;
                        }
                        // The price is bold when the book shows volume at that level. A new Font
                        // is created for every row on every refresh.
                        if (DGV_prices[DGV_i, 1] > 0)
                        {
                            DGV_cellMon1.Style.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Bold);
                        }
                        else
                        {
                            DGV_cellMon1.Style.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Regular);
                        }
                        // The best-quote rows are found by exact price equality with Mprice.
                        // MODE_SCA skips this marking entirely.
                        if (!Msets.MODE_SCA)
                        {
                            if (DGV_prices[DGV_i, 0] == Mprice.bid)
                            {
                                DGV_cellMon1.Style.BackColor = Msets.CLR_EXT;
                                if (Msets.GlassDivBest)
                                {
                                    // The divider under the best-bid row separates it from the
                                    // spread rows below it.
                                    dataGridViewMon.Rows[DGV_i].DividerHeight = 2;
                                }
                            }
                            if (DGV_prices[DGV_i, 0] == Mprice.ask)
                            {
                                DGV_cellMon1.Style.BackColor = Msets.CLR_EXA;
                                if (Msets.GlassDivBest)
                                {
                                    // This sets the divider on the row above the best ask, so the
                                    // ask row must not be row 0. Otherwise Rows[-1] throws and the
                                    // outer catch ends the refresh.
                                    dataGridViewMon.Rows[DGV_i - 1].DividerHeight = 2;
                                }
                            }
                        }
                        // The own-order colour has the final say. The else-if repaints a side
                        // colour only for a price above Mprice.bid and below Mprice.ask, which
                        // needs the ask to be above the bid.
                        if (Msets.CLR_GVL_EN && DGV_Vol[DGV_i] > 0)
                        {
                            DGV_cellMon1.Style.BackColor = Msets.CLR_GVL;
                        }
                        else if ((DGV_prices[DGV_i, 0] != Mprice.bid) && (DGV_prices[DGV_i, 0] != Mprice.ask) && ((DGV_prices[DGV_i, 0] > Mprice.bid) && (DGV_prices[DGV_i, 0] < Mprice.ask)))
                        {
                            if (DGV_i < Msets.PosAsk)
                            {
                                DGV_cellMon1.Style.BackColor = Msets.CLR_BID;
                            }
                            else
                            {
                                DGV_cellMon1.Style.BackColor = Msets.CLR_ASK;
                            }
                        }
                        // This column shows the user's own quantity per row, bold, and leaves zero
                        // as blank.
                        if (Msets.En_VOLM)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_VOLM];
                            DGV_cellMon.Style.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Bold);
                            if (DGV_Vol[DGV_i] > 0)
                            {
                                DGV_cellMon.Value = DGV_Vol[DGV_i];
                            }
                            else
                            {
                                DGV_cellMon.Value = null;
                            }
                            if (Msets.CLR_GVL_EN && DGV_Vol[DGV_i] > 0)
                            {
                                DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                            }
                            else
                            {
                                if (DGV_i < Msets.PosAsk)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_BID;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_ASK;
                                }
                            }
                        }

                        // The cumulative column differs by side. Rows above PosAsk show the
                        // running total and then subtract their own volume, so each such row shows
                        // the sum from itself down to the best-bid row. Ask rows first add their
                        // volume and then show it, accumulating from PosAsk downward. Example:
                        // bid-side volumes 5, 3, 2 on rows 0..2 with the bid on row 2 show 10, 5,
                        // 2.
                        if (Msets.En_BS)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_BS];
                            if (DGV_i < Msets.PosAsk)
                            {
                                // The value is shown before the subtraction, so the top row shows
                                // the full total from the pre-sum above.
                                DGV_cellMon.Value = DGV_L_BS_S;
                                DGV_L_BS_S -= Convert.ToInt64(DGV_prices[DGV_i, 1]);
                            }
                            else
                            {
                                // The value is added before it is shown, so the first ask row
                                // already includes its own volume.
                                DGV_L_BS_B += Convert.ToInt64(DGV_prices[DGV_i, 1]);
                                DGV_cellMon.Value = DGV_L_BS_B;
                            }
                            if (Msets.CLR_GVL_EN && DGV_Vol[DGV_i] > 0)
                            {
                                DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                            }
                            else
                            {
                                if (DGV_i < Msets.PosAsk)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_BID;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_ASK;
                                }
                            }
                        }
                        // The AUTO column marks each side of the ladder "Take" or "Stop" and sets
                        // AUTO_TakeUP to match. The same value is written on every row of one
                        // call.
                        if (Msets.En_AUTO)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_AUTO];

                            // With AU_FMT_ORDER set, MOlast.operation decides. Operation 1 sets
                            // AUTO_TakeUP true and labels rows above PosAsk "Take" and the rest
                            // "Stop"; 0 does the opposite. Any other value leaves the cell as it
                            // was.
                            if (Msets.AU_FMT_ORDER)
                            {
                                if (MOlast.operation == 1)
                                {
                                    AUTO_TakeUP = true;

                                    if (DGV_i < Msets.PosAsk)
                                    {
                                        DGV_cellMon.Value = "Take";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_TAK;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_TAT;
                                    }
                                    else
                                    {
                                        DGV_cellMon.Value = "Stop";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_STO;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_STT;
                                    }
                                }
                                else if (MOlast.operation == 0)
                                {
                                    AUTO_TakeUP = false;

                                    if (DGV_i < Msets.PosAsk)
                                    {
                                        DGV_cellMon.Value = "Stop";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_STO;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_STT;
                                    }
                                    else
                                    {
                                        DGV_cellMon.Value = "Take";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_TAK;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_TAT;
                                    }
                                }
                            }
                            else
                            {
                                // Without AU_FMT_ORDER, the sign of lPOSI decides the same way:
                                // positive acts like operation 1 and negative like operation 0.
                                if (lPOSI > 0)
                                {
                                    AUTO_TakeUP = true;

                                    if (DGV_i < Msets.PosAsk)
                                    {
                                        DGV_cellMon.Value = "Take";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_TAK;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_TAT;
                                    }
                                    else
                                    {
                                        DGV_cellMon.Value = "Stop";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_STO;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_STT;
                                    }
                                }
                                else if (lPOSI < 0)
                                {
                                    AUTO_TakeUP = false;

                                    if (DGV_i < Msets.PosAsk)
                                    {
                                        DGV_cellMon.Value = "Stop";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_STO;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_STT;
                                    }
                                    else
                                    {
                                        DGV_cellMon.Value = "Take";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_TAK;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_TAT;
                                    }
                                }
                                else
                                {
                                    // At zero the cell is blanked, with both colours set to
                                    // CLR_DGV so nothing stands out.
                                    DGV_cellMon.Value = "";
                                    DGV_cellMon.Style.BackColor = Msets.CLR_DGV;
                                    DGV_cellMon.Style.ForeColor = Msets.CLR_DGV;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // In the reversed layout the pre-sum covers array rows from the best-ask row
                    // to the last row, because those rows are drawn first at the top of the grid.
                    if (Msets.En_BS)
                    {
                        if (!Msets.MODE_SCA)
                        {
                            DGV_sch = Msets.PosAsk + (DGV_SpredTick / 2);
                        }
                        else
                        {
                            DGV_sch = Msets.PosAsk;
                        }
                        try
                        {
                            for (int DGV_i = DGV_sch; DGV_i < Msets.GlassSize; DGV_i++)
                            {
                                DGV_L_BS_S += Convert.ToInt64(DGV_prices[DGV_i, 1]);
                            }
                        }
                        catch
                        {

                        }
                    }
                    // dgv_i runs backward while DGV_i runs forward, so grid row r shows array row
                    // GlassSize−1−r. Example: with GlassSize 20, grid row 0 shows array row 19,
                    // the lowest price. Side tests still use the grid index DGV_i against PosAsk.
                    int dgv_i = Msets.GlassSize - 1;
                    for (int DGV_i = 0; DGV_i < Msets.GlassSize; DGV_i++)
                    {
                        dataGridViewMon.Rows[DGV_i].DividerHeight = 0;
                        // The side colours and volume columns are swapped compared with the
                        // top-down branch. Grid rows above PosAsk take ask colours and the
                        // GVOL_BUY column, and the rows from PosAsk on take bid colours and
                        // GVOL_SEL.
                        if (Msets.En_GVOL_BUY)
                        {
                            if (DGV_i < Msets.PosAsk)
                            {
                                DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_GVOL_BUY];
                                // DGV_Vol and DGV_prices are read through dgv_i, while cells are
                                // addressed through DGV_i.
                                if (Msets.CLR_GVL_EN && DGV_Vol[dgv_i] > 0)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_ASK;
                                }
                                if (DGV_prices[dgv_i, 1] > 0)
                                {
                                    DGV_cellMon.Value = DGV_prices[dgv_i, 1];
                                }
                                else
                                {
                                    DGV_cellMon.Value = null;
                                }
                            }
                        }
                        if (Msets.En_GVOL_SEL)
                        {
                            if (DGV_i >= Msets.PosAsk)
                            {
                                DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_GVOL_SEL];
                                if (Msets.CLR_GVL_EN && DGV_Vol[dgv_i] > 0)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_BID;
                                }
                                if (DGV_prices[dgv_i, 1] > 0)
                                {
                                    DGV_cellMon.Value = DGV_prices[dgv_i, 1];
                                }
                                else
                                {
                                    DGV_cellMon.Value = null;
                                }
                            }
                        }
                        if (Msets.En_GVOL)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_GVOL];

                            if (Msets.CLR_GVL_EN && DGV_Vol[dgv_i] > 0)
                            {
                                DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                            }
                            else
                            {
                                if (DGV_i < Msets.PosAsk)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_ASK;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_BID;
                                }
                            }
                            if (DGV_prices[dgv_i, 1] > 0)
                            {
                                DGV_cellMon.Value = DGV_prices[dgv_i, 1];
                            }
                            else
                            {
                                DGV_cellMon.Value = null;
                            }
                        }
                        if (Msets.En_CANCL)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_CANCL];
                            if (DGV_Vol[dgv_i] != 0)
                            {
                                DGV_cellMon.Value = "Cancel";
                            }
                            else
                            {
                                DGV_cellMon.Value = null;
                            }
                        }
                        // The price cell follows the same precedence as the top-down branch,
                        // reading through dgv_i and with the side colours swapped.
                        DataGridViewCell DGV_cellMon1 = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_PRIC];
                        if (Msets.Triads)
                        {
                            if (stepPoint == 0)
                            {
                                DGV_PrTriadsNat = Convert.ToInt64(DGV_prices[dgv_i, 0]);
                                ct.crtr(DGV_PrTriadsNat, out DGV_PrTriadsRes);
                                DGV_cellMon1.Value = DGV_PrTriadsRes;
                            }
                            else
                            {
                                DGV_cellMon1.Value = DGV_prices[dgv_i, 0];
                            }
                        }
                        else
                        {
                            DGV_cellMon1.Value = DGV_prices[dgv_i, 0];
                        }
                        DGV_cellMon1.Tag = DGV_prices[dgv_i, 0].ToString();
                        // Text colours swap together with the backgrounds: CLR_TXA above PosAsk
                        // and CLR_TXT below.
                        if (DGV_i < Msets.PosAsk)
                        {
                            DGV_cellMon1.Style.BackColor = Msets.CLR_ASK;
                            DGV_cellMon1.Style.ForeColor = Msets.CLR_TXA;
                        }
                        else
                        {
                            DGV_cellMon1.Style.BackColor = Msets.CLR_BID;
                            DGV_cellMon1.Style.ForeColor = Msets.CLR_TXT;
                        }
                        if ((DGV_prices[dgv_i, 0] < Mprice.bid) && (DGV_prices[dgv_i, 0] > Mprice.ask))
                        {
                            DGV_cellMon1.Style.BackColor = Msets.CLR_SPD;
                            DGV_cellMon1.Style.ForeColor = Msets.CLR_SPT;
                        }
                        if (DGV_prices[dgv_i, 1] > 0)
                        {
                            DGV_cellMon1.Style.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Bold);
                        }
                        else
                        {
                            DGV_cellMon1.Style.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Regular);
                        }
                        if (!Msets.MODE_SCA)
                        {
                            // This mirrors the top-down dividers. The best-bid row puts its
                            // divider on the grid row above it, and the best-ask row puts one on
                            // itself, so the lines still bracket the spread rows.
                            if (DGV_prices[dgv_i, 0] == Mprice.bid)
                            {
                                DGV_cellMon1.Style.BackColor = Msets.CLR_EXT;
                                if (Msets.GlassDivBest)
                                {
                                    // The best bid must not be drawn on grid row 0 here. Otherwise
                                    // Rows[-1] throws and the outer catch ends the refresh.
                                    dataGridViewMon.Rows[DGV_i - 1].DividerHeight = 2;
                                }
                            }
                            if (DGV_prices[dgv_i, 0] == Mprice.ask)
                            {
                                DGV_cellMon1.Style.BackColor = Msets.CLR_EXA;
                                if (Msets.GlassDivBest)
                                {
                                    // The divider under the best-ask row separates it from the
                                    // spread rows that follow in this flipped order.
                                    dataGridViewMon.Rows[DGV_i].DividerHeight = 2;
                                }
                            }
                        }
                        if (Msets.CLR_GVL_EN && DGV_Vol[dgv_i] > 0)
                        {
                            DGV_cellMon1.Style.BackColor = Msets.CLR_GVL;
                        }
                        else if ((DGV_prices[dgv_i, 0] != Mprice.bid) && (DGV_prices[dgv_i, 0] != Mprice.ask) && ((DGV_prices[dgv_i, 0] > Mprice.bid) && (DGV_prices[dgv_i, 0] < Mprice.ask)))
                        {
                            if (DGV_i < Msets.PosAsk)
                            {
                                DGV_cellMon1.Style.BackColor = Msets.CLR_ASK;
                            }
                            else
                            {
                                DGV_cellMon1.Style.BackColor = Msets.CLR_BID;
                            }
                        }
                        if (Msets.En_VOLM)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_VOLM];
                            DGV_cellMon.Style.Font = new Font("Microsoft Sans Serif", Fsize, FontStyle.Bold);
                            if (DGV_Vol[dgv_i] > 0)
                            {
                                DGV_cellMon.Value = DGV_Vol[dgv_i];
                            }
                            else
                            {
                                DGV_cellMon.Value = null;
                            }

                            if (Msets.CLR_GVL_EN && DGV_Vol[dgv_i] > 0)
                            {
                                DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                            }
                            else
                            {
                                if (DGV_i < Msets.PosAsk)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_ASK;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_BID;
                                }
                            }
                        }

                        // The cumulative logic runs on grid order: rows above PosAsk show and then
                        // subtract, starting from the ask-side pre-sum, and the remaining rows add
                        // and then show.
                        if (Msets.En_BS)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_BS];
                            if (DGV_i < Msets.PosAsk)
                            {
                                // The volume taken off here is the one from the array row actually
                                // drawn on this grid row.
                                DGV_cellMon.Value = DGV_L_BS_S;
                                DGV_L_BS_S -= Convert.ToInt64(DGV_prices[dgv_i, 1]);
                            }
                            else
                            {
                                DGV_L_BS_B += Convert.ToInt64(DGV_prices[dgv_i, 1]);
                                DGV_cellMon.Value = DGV_L_BS_B;
                            }
                            if (Msets.CLR_GVL_EN && DGV_Vol[dgv_i] > 0)
                            {
                                DGV_cellMon.Style.BackColor = Msets.CLR_GVL;
                            }
                            else
                            {
                                if (DGV_i < Msets.PosAsk)
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_ASK;
                                }
                                else
                                {
                                    DGV_cellMon.Style.BackColor = Msets.CLR_BID;
                                }
                            }
                        }
                        // The Take/Stop sides and AUTO_TakeUP are inverted compared with the
                        // top-down branch, following the flipped layout.
                        if (Msets.En_AUTO)
                        {
                            DataGridViewCell DGV_cellMon = dataGridViewMon.Rows[DGV_i].Cells[Msets.Place_AUTO];
                            if (Msets.AU_FMT_ORDER)
                            {
                                // Operation 1 here sets AUTO_TakeUP false, and grid rows above
                                // PosAsk read "Stop".
                                if (MOlast.operation == 1)
                                {
                                    AUTO_TakeUP = false;
                                    if (DGV_i < Msets.PosAsk)
                                    {
                                        DGV_cellMon.Value = "Stop";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_STO;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_STT;
                                    }
                                    else
                                    {
                                        DGV_cellMon.Value = "Take";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_TAK;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_TAT;
                                    }
                                }
                                else if (MOlast.operation == 0)
                                {
                                    AUTO_TakeUP = true;
                                    if (DGV_i < Msets.PosAsk)
                                    {
                                        DGV_cellMon.Value = "Take";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_TAK;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_TAT;
                                    }
                                    else
                                    {
                                        DGV_cellMon.Value = "Stop";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_STO;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_STT;
                                    }
                                }
                            }
                            else
                            {
                                // A positive lPOSI gives the same inverted result: AUTO_TakeUP
                                // false, with "Stop" on the upper grid rows.
                                if (lPOSI > 0)
                                {
                                    AUTO_TakeUP = false;

                                    if (DGV_i < Msets.PosAsk)
                                    {
                                        DGV_cellMon.Value = "Stop";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_STO;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_STT;
                                    }
                                    else
                                    {
                                        DGV_cellMon.Value = "Take";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_TAK;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_TAT;
                                    }
                                }
                                else if (lPOSI < 0)
                                {
                                    AUTO_TakeUP = true;

                                    if (DGV_i < Msets.PosAsk)
                                    {
                                        DGV_cellMon.Value = "Take";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_TAK;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_TAT;
                                    }
                                    else
                                    {
                                        DGV_cellMon.Value = "Stop";
                                        DGV_cellMon.Style.BackColor = Msets.CLR_STO;
                                        DGV_cellMon.Style.ForeColor = Msets.CLR_STT;
                                    }
                                }
                                else
                                {
                                    DGV_cellMon.Value = "";
                                    DGV_cellMon.Style.BackColor = Msets.CLR_DGV;
                                    DGV_cellMon.Style.ForeColor = Msets.CLR_DGV;
                                }
                            }
                        }
                        // This keeps dgv_i equal to GlassSize−1−DGV_i for the next row.
                        dgv_i--;
                    }
                }
                // This runs after the loop because the loop has just reset every divider to 0. It
                // marks the fixed row PosBid whatever prices it holds.
                if (Msets.GlassDivider)
                {
                    dataGridViewMon.Rows[Msets.PosBid].DividerHeight = 2;
                }

                // In top-down order, panelUP appears when a sell-list order is priced above row 0,
                // the highest price drawn. panelDown appears when a buy-list order is priced below
                // the last row.
                if (Msets.B_A)
                {
                    if (DGV_oMax > DGV_prices[0, 0])
                    {
                        panelUP.Visible = true;
                    }
                    else
                    {
                        panelUP.Visible = false;
                    }
                    if (DGV_oMin < DGV_prices[Msets.GlassSize - 1, 0])
                    {
                        panelDown.Visible = true;
                    }
                    else
                    {
                        panelDown.Visible = false;
                    }
                }
                else
                {
                    // The reversed layout has its high prices at the bottom, so the same tests
                    // drive the opposite panels.
                    if (DGV_oMax > DGV_prices[0, 0])
                    {
                        panelDown.Visible = true;
                    }
                    else
                    {
                        panelDown.Visible = false;
                    }
                    if (DGV_oMin < DGV_prices[Msets.GlassSize - 1, 0])
                    {
                        panelUP.Visible = true;
                    }
                    else
                    {
                        panelUP.Visible = false;
                    }
                }
                // Example: bid 100.5, ask 100.0 with stepPoint 1 shows "0.5".
                labelSPRD.Text = Convert.ToString(Math.Round(Mprice.bid - Mprice.ask, stepPoint));
                // The label turns red once the spread reaches INDSPRD_value points. For example,
                // with INDSPRD_value 5 and Punkt 0.1 it is red from 0.5.
                if (Mprice.bid - Mprice.ask >= (Msets.INDSPRD_value * Msets.Punkt))
                {
                    labelSPRD.ForeColor = Color.Red;
                }
                else
                {
                    labelSPRD.ForeColor = Color.Black;
                }
                // In Demo or ForSale mode the profit label is left unchanged. Otherwise
                // MOlast.price is taken as the entry price and the sign of lPOSI picks the
                // formula.
                if (!Demo && !ForSale)
                {
                    double pft = 0;
                    // For a positive lPOSI the profit is ask minus entry. Example: entry 100.0,
                    // ask 100.3 gives 0.3 in green. Zero or negative shows red.
                    if (lPOSI > 0)
                    {
                        pft = Math.Round(Mprice.ask - MOlast.price, stepPoint);
                        labelProfit.Text = pft.ToString();
                        if (pft > 0)
                        {
                            labelProfit.ForeColor = Color.Green;
                        }
                        else
                        {
                            labelProfit.ForeColor = Color.Red;
                        }
                    }
                    else if (lPOSI < 0)
                    {
                        // For a negative lPOSI the profit is entry minus bid. Example: entry
                        // 100.5, bid 100.7 gives −0.2 in red.
                        pft = Math.Round(MOlast.price - Mprice.bid, stepPoint);
                        labelProfit.Text = pft.ToString();
                        if (pft > 0)
                        {
                            labelProfit.ForeColor = Color.Green;
                        }
                        else
                        {
                            labelProfit.ForeColor = Color.Red;
                        }
                    }
                    else if (lPOSI == 0)
                    {
                        // With no open value the label reads "0" in black whatever MOlast holds.
                        labelProfit.Text = "0";
                        labelProfit.ForeColor = Color.Black;
                    }
                }
            }
            catch
            { }
        }
    }
}
