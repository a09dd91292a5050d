using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Api {
    public class ClassApi {
        [DllImport("TRANS2QUIK.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int TRANS2QUIK_CONNECT(string lpcstrConnectionParamsString,
            out int pnExtendedErrorCode,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder lpstrErrorMessage, uint dwErrorMessageSize);

        [DllImport("TRANS2QUIK.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int TRANS2QUIK_SEND_SYNC_TRANSACTION(string lpstTransactionString,
            out int pnReplyCode,
            out UInt32 pdwTransId,
            out double pdOrderNum,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder lpstrResultMessage, UInt32 dwResultMessageSize,
            out int pnExtendedErrorCode,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder lpstErrorMessage, UInt32 dwErrorMessageSize);

        [DllImport("TRANS2QUIK.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int TRANS2QUIK_SEND_ASYNC_TRANSACTION(string lpstTransactionString,
            out int pnExtendedErrorCode,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder lpstErrorMessage, UInt32 dwErrorMessageSize);

        //Подключение к терминалу
        public void Connect(string ConnectionString, out int ErrorCode) {
            // The capacity and the size argument must stay equal, so the library never writes past
            // the buffer; both are 256 here.
            StringBuilder ErrorMessage = new StringBuilder(256);
            // ErrorCode receives the extended error code reported by the library, or the
            // function's return value when the call fails without an extended code.
            int Result = TRANS2QUIK_CONNECT(ConnectionString, out ErrorCode, ErrorMessage, 256);
            if (Result != 0 && ErrorCode == 0) ErrorCode = Result;
        }

        //Отправка ордеров
        public void SendOrderSync(string TransactionString, out int ErrorCode, out StringBuilder zx) {
            int ReplyCode;
            uint TransId;
            double OrderNum;
            StringBuilder ResultMessage = new StringBuilder(256);
            StringBuilder ErrorMessage = new StringBuilder(256);
            // This call blocks until the terminal answers. The message buffers are marshalled as
            // ANSI strings through the LPStr attributes.
            int Result = TRANS2QUIK_SEND_SYNC_TRANSACTION(TransactionString, out ReplyCode, out TransId, out OrderNum, ResultMessage,
                256, out ErrorCode, ErrorMessage, 256);
            if (Result != 0 && ErrorCode == 0) ErrorCode = Result;
            // The caller reads the terminal's result text from the returned builder with ToString.
            zx = ResultMessage;
        }

        public void SendOrderASync(string TransactionString, out int ErrorCode) {
            StringBuilder ResultMessage = new StringBuilder(256);
            StringBuilder ErrorMessage = new StringBuilder(256);
            // Only the error code is passed back: the extended code, or the function's return value
            // when the call fails without one. The terminal's later reply is not returned here.
            int Result = TRANS2QUIK_SEND_ASYNC_TRANSACTION(TransactionString, out ErrorCode, ErrorMessage, 256);
            if (Result != 0 && ErrorCode == 0) ErrorCode = Result;
        }
    }
}
