using System.Diagnostics;


using System.Runtime.CompilerServices;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// Holds one reply to a mobile-wallet payment request. Property names keep the snake_case of
    /// the reply's keys, so renaming one stops that key from mapping onto it. Every value is kept
    /// as a string, amounts included, so callers must parse them before doing any arithmetic.
    /// </summary>
    public class AliPay
    {
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _msg;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerLogonId;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerPayAmount;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerUserId;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _fundBillList;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _gmtPayment;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _invoiceAmount;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _outTradeNo;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pointAmount;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _receiptAmount;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _totalAmount;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tradeNo;

        /// <summary>
        /// The sign value is only stored here; nothing in this class checks it against the other
        /// fields.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sign;

        /// <summary>
        /// sub_code and sub_msg carry the detailed error alongside code and msg. An empty sub_code
        /// on a fresh instance means only that no value was set, not that the request succeeded.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subCode;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subMsg;

        public string code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _code;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _code = value;
        }

        public string msg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _msg;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _msg = value;
        }

        public string buyer_logon_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _buyerLogonId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _buyerLogonId = value;
        }

        public string buyer_pay_amount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _buyerPayAmount;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _buyerPayAmount = value;
        }

        public string buyer_user_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _buyerUserId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _buyerUserId = value;
        }

        public string fund_bill_list
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _fundBillList;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _fundBillList = value;
        }

        public string gmt_payment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _gmtPayment;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _gmtPayment = value;
        }

        public string invoice_amount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _invoiceAmount;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _invoiceAmount = value;
        }

        /// <summary>
        /// out_trade_no is the shop-side order number and trade_no is the number assigned by the
        /// payment service, so matching a reply to a local sale goes through out_trade_no.
        /// </summary>
        public string out_trade_no
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _outTradeNo;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _outTradeNo = value;
        }

        public string point_amount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _pointAmount;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _pointAmount = value;
        }

        public string receipt_amount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _receiptAmount;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _receiptAmount = value;
        }

        public string total_amount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _totalAmount;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _totalAmount = value;
        }

        public string trade_no
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _tradeNo;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _tradeNo = value;
        }

        public string sign
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _sign;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _sign = value;
        }

        public string sub_code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _subCode;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _subCode = value;
        }

        public string sub_msg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _subMsg;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _subMsg = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AliPay()
        {
            // Every field starts as an empty string instead of null, so a key missing from the
            // reply reads as "" and callers can compare or display it without a null check.
            _code = "";
            _msg = "";
            _buyerLogonId = "";
            _buyerPayAmount = "";
            _buyerUserId = "";
            // fund_bill_list is a single string rather than a list, so any breakdown of how the
            // payment was funded has to be parsed by the caller.
            _fundBillList = "";
            _gmtPayment = "";
            _invoiceAmount = "";
            _outTradeNo = "";
            _pointAmount = "";
            _receiptAmount = "";
            _totalAmount = "";
            _tradeNo = "";
            _sign = "";
            _subCode = "";
            _subMsg = "";
        }
    }
}
