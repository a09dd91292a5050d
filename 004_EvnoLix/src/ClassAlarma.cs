/*
 * Polls prices for up to ten configured instruments over an ODBC connection on a background
 * thread, and emails a summary while the clock is inside a configured daily window. StartAlarma
 * starts the thread on AlarmaBase. AlarmaBase calls TSTdata to resolve each enabled slot's ID
 * through GD.TICKER, then loops: RecivePr prices every enabled slot, and SendMessage mails the
 * joined results. The ten AlEmit slots, the connection and the stop and ExEnadled flags are shared
 * by these methods. A failing TSTdata clears stop and raises AlFailed, so the loop never starts;
 * StopAlarma clears ExEnadled to end a running loop.
 */
using System;
using System.Threading;
using System.Data.SqlClient;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using EvnoLix;
using System.Net.Mail;

namespace EvnoLix
{
    class ClassAlarma
    {
        ThreadStart threadDelegateAlarma;
        Thread threadAlarma;
        public void StartAlarma()
        {
            // This is set before the thread starts, so the loop condition in AlarmaBase holds when
            // the new thread reaches it, even after an earlier StopAlarma.
            ExEnadled = true;
            threadDelegateAlarma = new ThreadStart(AlarmaBase);
            threadAlarma = new Thread(threadDelegateAlarma);
            threadAlarma.IsBackground = true;
            threadAlarma.Start();
        }
        public void StopAlarma()
        {
            // The thread is not joined, so a pass already under way, including a mail send,
            // finishes before the loop sees ExEnadled false. Setting stop back to true lets a
            // later StartAlarma reach the loop after a failed TSTdata.
            stop = true;
            ExEnadled = false;
        }
        
        GETDATA GD = new GETDATA();
        /// <summary>
        /// The connection is created on the first TSTdata call and stays open for RecivePr's
        /// queries on the polling thread.
        /// </summary>
        IDbConnection connectionAlarma;
        /// <summary>
        /// This is raised with false when TSTdata fails, after the alarm has already been switched
        /// off.
        /// </summary>
        public AllForAlarmaStop AlFailed = new AllForAlarmaStop();
        public bool ExEnadled = true;
        int timeBegin;
        int timeEnd;
        int timeNow;
        int timeSleep;
        int timeReadData = 60;
        int timeSendData = 60;
        /// <summary>
        /// Only a failing TSTdata clears this flag; AlarmaBase enters its loop only while it is
        /// true.
        /// </summary>
        bool stop = true;
        /// <summary>
        /// These are ten fixed slots, filled from the settings fields numbered 1 to 10. Each slot
        /// field is replaced by the out result of TryReadData and RecivePr.
        /// </summary>
        AlEmit emit1 = new AlEmit();
        AlEmit emit2 = new AlEmit();
        AlEmit emit3 = new AlEmit();
        AlEmit emit4 = new AlEmit();
        AlEmit emit5 = new AlEmit();
        AlEmit emit6 = new AlEmit();
        AlEmit emit7 = new AlEmit();
        AlEmit emit8 = new AlEmit();
        AlEmit emit9 = new AlEmit();
        AlEmit emit10 = new AlEmit();
        
        void AlarmaBase()
        {
            SettingsNE s = SettingsNE.Load();
            // The settings hold minutes, so for example 5 becomes 300 seconds.
            timeReadData = s.Funds[0].ALtimeReadData * 60;
            timeSendData = s.Funds[0].ALtimeSendData * 60;
            // If TSTdata fails it clears stop, so the check below skips the loop and the thread
            // ends.
            TSTdata();
            if (stop == true)
            {
                // For example, a begin of 09:30:15 gives (9*60+30)*60+15 = 34215.
                timeBegin = (s.Funds[0].ALtimeBegin.Hour * 60 + s.Funds[0].ALtimeBegin.Minute) * 60 + s.Funds[0].ALtimeBegin.Second;
                timeEnd = (s.Funds[0].ALtimeEnd.Hour * 60 + s.Funds[0].ALtimeEnd.Minute) * 60 + s.Funds[0].ALtimeEnd.Second;
                // An end of 00:00:00 would give 0 and an empty window, so it is read as end of
                // day. 86400 is above the largest timeNow, which is 86399.
                if (timeEnd == 0)
                    timeEnd = 86400;
                timeNow = (DateTime.Now.Hour * 60 + DateTime.Now.Minute) * 60 + DateTime.Now.Second;
                // This is the pause in milliseconds between passes. A mail goes out on every pass
                // inside the window, so the real interval is this plus query and mail time.
                timeSleep = 400;
                // A loop that an earlier StartAlarma started ends after its current pass.
                while (ExEnadled == true && Thread.CurrentThread == threadAlarma)
                {
                    // Both ends of the window are inclusive; outside it the loop only refreshes
                    // the time and sleeps.
                    if (timeNow >= timeBegin && timeNow <= timeEnd)
                    {
                        // An exception from any slot's price read skips the remaining slots and
                        // the mail for this pass; the loop waits and tries again.
                        try
                        {
                            // Only enabled slots are re-priced; a disabled slot contributes
                            // whatever mesPart it already holds.
                            if (emit1.Enadled == true)
                                RecivePr(emit1, s, out emit1);
                            if (emit2.Enadled == true)
                                RecivePr(emit2, s, out emit2);
                            if (emit3.Enadled == true)
                                RecivePr(emit3, s, out emit3);
                            if (emit4.Enadled == true)
                                RecivePr(emit4, s, out emit4);
                            if (emit5.Enadled == true)
                                RecivePr(emit5, s, out emit5);
                            if (emit6.Enadled == true)
                                RecivePr(emit6, s, out emit6);
                            if (emit7.Enadled == true)
                                RecivePr(emit7, s, out emit7);
                            if (emit8.Enadled == true)
                                RecivePr(emit8, s, out emit8);
                            if (emit9.Enadled == true)
                                RecivePr(emit9, s, out emit9);
                            if (emit10.Enadled == true)
                                RecivePr(emit10, s, out emit10);

                            // Each enabled slot adds "ID price ", so two slots give for example "A
                            // 10 B 20 ".
                            string mesPart = emit1.mesPart + emit2.mesPart + emit3.mesPart + emit4.mesPart + emit5.mesPart + emit6.mesPart + emit7.mesPart + emit8.mesPart + emit9.mesPart + emit10.mesPart;
                            string mesTheme = emit1.mesPart + emit2.mesPart + emit3.mesPart + emit4.mesPart + emit5.mesPart + emit6.mesPart + emit7.mesPart + emit8.mesPart + emit9.mesPart + emit10.mesPart + " Privod KURZ.";

                            // By SendMessage's parameter order, mesPart becomes the subject and
                            // mesTheme, the same text with the suffix, becomes the body.
                            SendMessage(s, mesPart, mesTheme);
                        }
                        catch { }
                    }
                    timeNow = (DateTime.Now.Hour * 60 + DateTime.Now.Minute) * 60 + DateTime.Now.Second;
                    System.Threading.Thread.Sleep(timeSleep);
                }
            }
        }
       
        /// <summary>
        /// Copies each slot's ID and enabled flag from the settings, opens the shared connection if
        /// needed and resolves every enabled slot. Any exception, including a failed open, lands in
        /// the catch, which switches the alarm off.
        /// </summary>
        public void TSTdata()
        {
            SettingsNE s = SettingsNE.Load();
            
            emit1.ID = s.Funds[0].ALID1;
            emit2.ID = s.Funds[0].ALID2;
            emit3.ID = s.Funds[0].ALID3;
            emit4.ID = s.Funds[0].ALID4;
            emit5.ID = s.Funds[0].ALID5;
            emit6.ID = s.Funds[0].ALID6;
            emit7.ID = s.Funds[0].ALID7;
            emit8.ID = s.Funds[0].ALID8;
            emit9.ID = s.Funds[0].ALID9;
            emit10.ID = s.Funds[0].ALID10;

            emit1.Enadled = s.Funds[0].ALIDon1;
            emit2.Enadled = s.Funds[0].ALIDon2;
            emit3.Enadled = s.Funds[0].ALIDon3;
            emit4.Enadled = s.Funds[0].ALIDon4;
            emit5.Enadled = s.Funds[0].ALIDon5;
            emit6.Enadled = s.Funds[0].ALIDon6;
            emit7.Enadled = s.Funds[0].ALIDon7;
            emit8.Enadled = s.Funds[0].ALIDon8;
            emit9.Enadled = s.Funds[0].ALIDon9;
            emit10.Enadled = s.Funds[0].ALIDon10;

            try
            {
                // The ODBC connection is made once and reused for every query, and by later calls
                // to TSTdata, which open it again after a failed open. A failed open stops the
                // alarm through the catch below.
                if (connectionAlarma == null)
                {
                    connectionAlarma = new OdbcConnection(s.ConnectionString);
                }
                if (connectionAlarma.State != ConnectionState.Open)
                    connectionAlarma.Open();
                if (emit1.Enadled == true)
                {
                    TryReadData(emit1, s, out emit1);
                    // The quotient is discarded. Dividing by the resolved id throws when it is 0,
                    // so a slot whose id resolves to 0 counts as a failure, and the slots after it
                    // are not resolved.
                    int x = 100 / emit1.id;
                }
                if (emit2.Enadled == true)
                {
                    TryReadData(emit2, s, out emit2);
                    int y = 100 / emit2.id;
                }
                if (emit3.Enadled == true)
                {
                    TryReadData(emit3, s, out emit3);
                    int z = 100 / emit3.id;
                }
                if (emit4.Enadled == true)
                {
                    TryReadData(emit4, s, out emit4);
                    int i = 100 / emit4.id;
                }
                if (emit5.Enadled == true)
                {
                    TryReadData(emit5, s, out emit5);
                    int j = 100 / emit5.id;
                }
                if (emit6.Enadled == true)
                {
                    TryReadData(emit6, s, out emit6);
                    int q = 100 / emit6.id;
                }
                if (emit7.Enadled == true)
                {
                    TryReadData(emit7, s, out emit7);
                    int w = 100 / emit7.id;
                }
                if (emit8.Enadled == true)
                {
                    TryReadData(emit8, s, out emit8);
                    int r = 100 / emit8.id;
                }
                if (emit9.Enadled == true)
                {
                    TryReadData(emit9, s, out emit9);
                    int t = 100 / emit9.id;
                }
                if (emit10.Enadled == true)
                {
                    TryReadData(emit10, s, out emit10);
                    int y = 100 / emit10.id;
                }
            }
            catch
            {
                // When TSTdata is called from AlarmaBase, this box is shown from the background
                // thread.
                MessageBox.Show("Ошибка! Проверьте вывод данных.");
                stop = false;
                ExEnadled = false;
                AlFailed.OnAlarmaStop(this, false);
            }
            
        }

        /// <summary>
        /// GD.TICKER looks up emit.ID through the shared connection and writes id and stepPoint
        /// into emit; contract, plan and newWay are discarded. The updated emit comes back through
        /// emitNew, which the caller stores in the same slot field.
        /// </summary>
        void TryReadData(AlEmit emit, SettingsNE s, out AlEmit emitNew)
        {
            emitNew = new AlEmit();
            string contract;
            double plan;
            bool newWay;
            GD.TICKER(connectionAlarma, s.TableCompanies, emit.ID, out emit.id, out contract, out emit.stepPoint, out plan, out newWay);
            emitNew = emit;
        }

        void RecivePr(AlEmit emit, SettingsNE s, out AlEmit emitNew)
        {
            emitNew = new AlEmit();
            // The id comes from TryReadData, so TSTdata must have run first. For example, id 7
            // ends the query with "where id = 7".
            string select = "select * from " + s.TableCompanies + " where id = " + emit.id.ToString();
            
            emit.Price = GD.Get_MidPrice(connectionAlarma, select, emit.stepPoint);
            // For example, ID "ABC" at price 101.5 gives "ABC 101.5 "; the trailing space
            // separates slots once AlarmaBase joins them.
            emit.mesPart = emit.ID + " " + emit.Price + " ";
            emitNew = emit;
        }

        /// <summary>
        /// Opens a POP3 session and sends one message over a single SmtpClient to the first
        /// address, plus the second and third when ALOn2 or ALOn3 is set. It then closes the POP3
        /// session. Any exception is swallowed, which skips the remaining recipients and the
        /// disconnect.
        /// </summary>
        void SendMessage(SettingsNE s, string MesTheme, string MesBase)
        {
            try
            {
                QuikModule.POP3.Pop3MailClient oPop = new QuikModule.POP3.Pop3MailClient(s.Funds[0].ALPOPhost, s.Funds[0].ALPOPport, s.Funds[0].ALuseSSL, s.Funds[0].ALadressFrom, s.Funds[0].ALlogin);
                oPop.IsAutoReconnect = false;
                oPop.ReadTimeout = 600 * 1000;
                oPop.Connect();

                MailAddress fromAddr = new MailAddress(s.Funds[0].ALadressFrom, s.Funds[0].ALadressFrom);
                MailAddress toAddr = new MailAddress(s.Funds[0].ALadressTo1);
                MailMessage mesMS = new MailMessage(fromAddr, toAddr);
                mesMS.Subject = MesTheme;
                mesMS.Body = MesBase;
                mesMS.Priority = MailPriority.High;
                SmtpClient clMS = new SmtpClient(s.Funds[0].ALsmtp, s.Funds[0].ALport);
                clMS.Timeout = 500 * 1000;
                clMS.EnableSsl = s.Funds[0].ALuseSSL;
                // NetworkCredential takes user name, password and domain, so ALadressFrom is the
                // user, ALlogin the password and ALsmtp the domain.
                clMS.Credentials = new System.Net.NetworkCredential(s.Funds[0].ALadressFrom, s.Funds[0].ALlogin, s.Funds[0].ALsmtp);
                clMS.Send(mesMS);

                if (s.Funds[0].ALOn2 == true)
                {
                    MailAddress toAddr2 = new MailAddress(s.Funds[0].ALadressTo2);
                    MailMessage mesMS2 = new MailMessage(fromAddr, toAddr2);
                    mesMS2.Subject = MesTheme;
                    mesMS2.Body = MesBase;
                    mesMS2.Priority = MailPriority.High;
                    clMS.Send(mesMS2);
                }
                if (s.Funds[0].ALOn3 == true)
                {
                    MailAddress toAddr3 = new MailAddress(s.Funds[0].ALadressTo3);
                    MailMessage mesMS3 = new MailMessage(fromAddr, toAddr3);
                    mesMS3.Subject = MesTheme;
                    mesMS3.Body = MesBase;
                    mesMS3.Priority = MailPriority.High;
                    clMS.Send(mesMS3);
                }
                
		        oPop.Disconnect();
            }
            catch
            {
            }
        }
    }
}
