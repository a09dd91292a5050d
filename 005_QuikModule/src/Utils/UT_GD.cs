/*
 * Computes the clock time as seconds since midnight and sets the next transaction id from an ODBC
 * table: it reads the largest id above a floor value and passes one past it, or one past the
 * floor, to trID_Change on a new ClientTransactionManager.
 */
using System;
using System.Data;
using Utils;
using QuikModule.Logging;
using QuikModule.Transactions;

namespace Utils
{
    public class UT_GD
    {
        public int SYS_Time()
        {
            int TT;
            // For example, 10:05:07 gives 36000 + 300 + 7 = 36307.
            TT = System.DateTime.Now.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second;
            return TT;
        }
        
        public void SYS_ReciveMaxOrderID_Single(string ConnectionString, string TableOrder, string TrPath, int VAL)
        {
            Log objLog = new Log();
            ClientTransactionManager ctm;
            IDbConnection cnn = new System.Data.Odbc.OdbcConnection(ConnectionString);
            try
            {
                cnn.Open();
                int ID = 0;
                try
                {
                    // With no rows above VAL, max returns DBNull, the int cast throws, and the
                    // catch falls back to 0.
                    using (System.Data.Odbc.OdbcCommand cmd1 = new System.Data.Odbc.OdbcCommand("select max(ID_транзакции) from " + TableOrder + " where ID_транзакции > " + VAL.ToString(), (System.Data.Odbc.OdbcConnection)cnn)) ID = (int)cmd1.ExecuteScalar();
                }
                catch
                {
                    ID = 0;
                }
                //Установка нового Id транзакции
                ctm = new ClientTransactionManager(false, objLog, "", TrPath, "Ac", "GAZP", "CliCo");
                // With VAL 100 and a max of 250 this sets 251; with no rows it sets 101.
                if (ID != 0) ctm.trID_Change(ID + 1);
                else ctm.trID_Change(VAL + 1);
                cnn.Close();
            }
            catch
            {
                // Any failure is swallowed, leaving the transaction id unchanged.
                try
                {
                    cnn.Close();
                    cnn = null;
                }
                catch
                {

                }
            }
        }
    }
}
