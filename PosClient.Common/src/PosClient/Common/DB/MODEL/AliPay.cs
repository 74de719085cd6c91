/*
 * Holds one payment reply as sixteen text properties whose lowercase, underscore names mirror the
 * keys of an Alipay trade response, so a serializer that matches keys by exact name can fill an
 * instance without attributes. Each property is a plain get/set over its own private field, and
 * the constructor starts every field as an empty string.
 */
namespace PosClient.Common.DB.Model
{
    public class AliPay
    {
        private string _code;

        private string _msg;

        private string _buyerLogonId;

        /// <summary>
        /// Amounts are kept as text exactly as received, not as decimal, so callers must parse them
        /// before any arithmetic; an unset amount reads as an empty string, which makes a plain
        /// decimal.Parse throw a FormatException.
        /// </summary>
        private string _buyerPayAmount;

        private string _buyerUserId;

        /// <summary>
        /// Held as a single string rather than a list, so any nested structure in this value stays
        /// unparsed here.
        /// </summary>
        private string _fundBillList;

        private string _gmtPayment;

        private string _invoiceAmount;

        private string _outTradeNo;

        private string _pointAmount;

        private string _receiptAmount;

        private string _totalAmount;

        private string _tradeNo;

        private string _sign;

        private string _subCode;

        private string _subMsg;

        public string code
        {
            get => _code;

            set => _code = value;
        }

        public string msg
        {
            get => _msg;

            set => _msg = value;
        }

        public string buyer_logon_id
        {
            get => _buyerLogonId;

            set => _buyerLogonId = value;
        }

        public string buyer_pay_amount
        {
            get => _buyerPayAmount;

            set => _buyerPayAmount = value;
        }

        public string buyer_user_id
        {
            get => _buyerUserId;

            set => _buyerUserId = value;
        }

        public string fund_bill_list
        {
            get => _fundBillList;

            set => _fundBillList = value;
        }

        public string gmt_payment
        {
            get => _gmtPayment;

            set => _gmtPayment = value;
        }

        public string invoice_amount
        {
            get => _invoiceAmount;

            set => _invoiceAmount = value;
        }

        public string out_trade_no
        {
            get => _outTradeNo;

            set => _outTradeNo = value;
        }

        public string point_amount
        {
            get => _pointAmount;

            set => _pointAmount = value;
        }

        public string receipt_amount
        {
            get => _receiptAmount;

            set => _receiptAmount = value;
        }

        public string total_amount
        {
            get => _totalAmount;

            set => _totalAmount = value;
        }

        public string trade_no
        {
            get => _tradeNo;

            set => _tradeNo = value;
        }

        /// <summary>
        /// The signature sits beside the data fields; nothing in this class computes or checks it.
        /// </summary>
        public string sign
        {
            get => _sign;

            set => _sign = value;
        }

        public string sub_code
        {
            get => _subCode;

            set => _subCode = value;
        }

        public string sub_msg
        {
            get => _subMsg;

            set => _subMsg = value;
        }

        /// <summary>
        /// Because every field starts as an empty string, a fresh instance never returns null from
        /// a getter; a property reads null only if null is assigned to it later.
        /// </summary>
        public AliPay()
        {
            _code = "";
            _msg = "";
            _buyerLogonId = "";
            _buyerPayAmount = "";
            _buyerUserId = "";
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
