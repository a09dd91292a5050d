using System;

namespace QuikModule.Transactions
{
	/// <summary>
	/// One order instruction: identity (account, TrID, security) is fixed at construction,
	/// everything else is filled in by the factory methods and updated by the state listener.
	/// </summary>
	public class TransactionData
	{
		public enum ActionType
		{
			NEW_ORDER,				//для выставления новой транзакции
			KILL_ORDER,				//для удаления превыдущей
			NEW_STOP_ORDER,			//для выставления стоп-заявки
			KILL_STOP_ORDER,		//для удаления стоп-заявки
			KILL_ALL_ORDERS,		//для удаления всех заявок
			KILL_ALL_FUTURES_ORDERS,// Удалить все заявки по фьючерсам
			MOVE_ORDERS,            // переставить заявку в системе FORTS                       
		}

		public enum OperationType
		{
			BUYING,	// покупка
			SELLING	// продажа
		}

		public enum ExecutionConditionType
		{
			/// <summary>
			/// The numeric values are explicit, so reordering the members does not change what they
			/// stand for.
			/// </summary>
			PUT_IN_QUEUE = 1,	// Если в системе есть заявки с хуже лучшей ценой, то заявка не исполняется.
								// Остаток снимается, если в системе нет заявок с хуже лучшей ценой.
			FILL_OR_KILL = 2,	// Заявка должна быть исполнена немедленно и полностью по установленной цене
								// или лучшей цене противоположных заявок, иначе она снимается.
			KILL_BALANCE = 3	// Заявка может быть исполнена частично (или полностью) по установленной цене 
								// или более выгодной цене, а остатокeе снимается
		}

		public enum ExecutionStateType
		{
			/// <summary>
			/// New instances start here; only TransactionStateListener.Tick moves a transaction to
			/// Active, Completed or Canceled.
			/// </summary>
			None,	//неизвестное состояние транзакции, транзакция не выставлялась
			Active,	//активна
			Completed,	// выполнена
			Canceled //удалена
		}

		private string account;
		public string Account
		{
			get { return account; }
		}

		public string ClassCode;
		public ActionType Action;
		public ExecutionConditionType ExecCondition;
		/// <summary>
		/// For stop orders Spred is written out as STOPPRICE; Ostm is stored but never written into
		/// an instruction.
		/// </summary>
		public double Ostm, Spred, F_order_new_price;
		public int Mode, F_order_number, F_order_new_countLot;

		private string secCode;
		public string SecCode
		{
			get { return secCode; }
			set { secCode = value; }
		}

		private int trID;
		public int TrID
		{
			get { return trID; }
			set { trID = value; }
		}

		public ExecutionStateType ExecutionState;
		public double Price, Volume;
		public int Lot, RestLots;
		public OperationType Operation;
		public long RegisteredTime;
		public bool IsLimited;
		/// <summary>
		/// Exchange order key: set from the status table once the order turns active or filled, and
		/// copied into kill instructions as ORDER_KEY or STOP_ORDER_KEY.
		/// </summary>
		public int OrderKey;


		public TransactionData(string account, int trID, ActionType action, string secCode)
		{
			this.ExecutionState = ExecutionStateType.None;
			this.account = account;
			this.Action = action;
			this.trID = trID;
			this.secCode = secCode;
			// Every transaction defaults to FILL_OR_KILL and a limit order; market factory methods
			// clear IsLimited afterwards.
			this.ExecCondition = ExecutionConditionType.FILL_OR_KILL;
			this.IsLimited = true;
			this.Lot = 0;
			this.RestLots = 0;
		}

		public string getOperationString()
		{
			switch (Operation)
			{
				case OperationType.BUYING:
					return "B";
				case OperationType.SELLING:
					return "S";
				default:
					// Any value outside the two enum members yields an empty OPERATION field
					// rather than an exception.
					return "";
			}
		}

		public override string ToString()
		{
			return " TrID:" + TrID.ToString() + " Price:" + Price.ToString() + " Lot:" + Lot.ToString() + " Type:" + getOperationString() + " L:" + IsLimited.ToString() + " ActionType:" + Action.ToString() + " ExecState:" + ExecutionState.ToString();
		}
	}

}
