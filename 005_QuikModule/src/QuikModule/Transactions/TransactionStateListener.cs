/*
 * Polls a transaction table over ODBC and mirrors each listened transaction's status into its
 * TransactionData, invoking the callback once per detected change. Load opens the connection and
 * must come before Tick, and Unload closes it. Each Tick runs one query per transaction, matching
 * rows by TrID and reading only the first row. It copies the order key, remaining lots and volume
 * from fixed column positions, so the table's column order matters. Unrecognised statuses and
 * missing rows leave the transaction unchanged.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Odbc;

namespace QuikModule.Transactions
{
	public class TransactionStateListener
	{
		public delegate void TransactionStateChangedCallback();

		private IDbConnection connection;
		private string	table;
		private string	companyID;

		private TransactionStateChangedCallback stateChanged;

		/// <summary>
		/// Null makes Tick a no-op; Tick reads the array afresh each time, so assigning a new one
		/// changes the set being watched.
		/// </summary>
		private TransactionData[] listenedTransactions;
		public TransactionData[] ListenedTransactions
		{
			get { return listenedTransactions; }
			set { listenedTransactions = value; }
		}
		
		public TransactionStateListener( TransactionStateChangedCallback trStateChanged)
		{
			stateChanged = trStateChanged;
		}
		
		public void Load(string path, string tableName, string companyID)
		{
			table = tableName;

			connection = new OdbcConnection(path);
			connection.Open();
			this.companyID = companyID;
		}

		public void Unload()
		{
			connection.Close();
		}

		public void Tick()
		{
			if (listenedTransactions == null) return;

			foreach ( TransactionData data in listenedTransactions)
			{
				string request = ("select * from " + table + " where ID_транзакции = " + data.TrID.ToString());
				using (OdbcCommand cmd = new OdbcCommand(request, (OdbcConnection)connection))
				{
						OdbcDataReader reader = cmd.ExecuteReader();
						if (reader.Read())
						{
						// The status text is column 2. Each case skips when the state already
						// matches, so the callback fires once per transition and polls of an
						// unchanged row do nothing.
						string stateString = reader.GetString(2);
						switch (stateString)
						{
							case "Активна":
								{
									if (data.ExecutionState == TransactionData.ExecutionStateType.Active)
										break;

									data.ExecutionState = TransactionData.ExecutionStateType.Active;
									data.OrderKey = reader.GetInt32(1);
									data.RestLots = reader.GetInt32(7);
									data.Volume = reader.GetDouble(8);
									// Taken from the local clock at the poll that first sees the
									// order active, not from the table.
									data.RegisteredTime = System.DateTime.Now.Ticks;
									// DynamicInvoke runs the callback synchronously on the polling
									// thread, so one Tick can fire it once for each changed
									// transaction.
									stateChanged.DynamicInvoke();
									break;
								}

							case "Исполнена":
								{
									if (data.ExecutionState == TransactionData.ExecutionStateType.Completed)
										break;

									data.OrderKey = reader.GetInt32(1);
									data.RestLots = reader.GetInt32(7);
									data.Volume = reader.GetDouble(8);

									data.ExecutionState = TransactionData.ExecutionStateType.Completed;
									stateChanged.DynamicInvoke();
									break;
								}

							// A cancelled row keeps the OrderKey the transaction already holds,
							// because column 1 is not read here.
							case "Снята":
								{
									if ( data.ExecutionState == TransactionData.ExecutionStateType.Canceled)
										break;

									data.RestLots = reader.GetInt32(7);
									data.Volume = reader.GetDouble(8);

									data.ExecutionState = TransactionData.ExecutionStateType.Canceled;
									stateChanged.DynamicInvoke();
									break;
								}

							default:
								break;
						}
						}
						reader.Dispose();
				}
			}
		}
	}
}
