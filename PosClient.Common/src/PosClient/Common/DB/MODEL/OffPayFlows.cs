using System;
namespace PosClient.Common.DB.Model
{
	/// <summary>
	/// 订单收款表
	/// </summary>
	[Serializable()]
	public class OffPayFlows
	{
		#region Model
		private int _id;
		private int _sellerid;
		private int _shopid;
		private int _rowno;
		private int _payflag;
		private int _paymentid;
		private string _paymentcode;
		private string _paymentname;
		private int _currencyid;
		private string _currencycode;
		private string _currencyname;
		/// <summary>
		/// Rate, amount, points and change are all nullable; a payment with points only may leave
		/// PayAmt null, and arithmetic on them must handle missing values.
		/// </summary>
		private decimal? _currencyrate;
		/// <summary>
		/// PayAmt is the amount in the payment's own currency; with a rate of 0.5, a PayAmt of 100
		/// would represent 50 only if the rate converts into the base currency, which this class
		/// does not enforce.
		/// </summary>
		private decimal? _payamt;
		private int? _payscore;
		private string _paycardno;
		/// <summary>
		/// ChgAmount records change handed back, so summing PayAmt alone can exceed what the order
		/// actually cost.
		/// </summary>
		private decimal? _chgamount;
		private string _memo;
		/// <summary>
		/// OrderId links the payment to its order by numeric ID, while order lines use OrderSN;
		/// relating the two records relies on code outside these classes.
		/// </summary>
		private int _orderid;
		private DateTime? _operdate;
		/// <summary>
		/// IsUpload is nullable here too, so a null row is neither marked sent nor unsent.
		/// </summary>
		private int? _isupload;
		/// <summary>
		/// 自增
		/// </summary>
		public int Id
		{
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// 商户用户ID
		/// </summary>
		public int SellerId
		{
			set { _sellerid = value; }
			get { return _sellerid; }
		}
		/// <summary>
		/// 门店ID
		/// </summary>
		public int ShopId
		{
			set { _shopid = value; }
			get { return _shopid; }
		}
		/// <summary>
		/// 订单收款明细编号
		/// </summary>
		public int RowNo
		{
			set { _rowno = value; }
			get { return _rowno; }
		}
		/// <summary>
		/// 收款标志
		/// </summary>
		public int PayFlag
		{
			set { _payflag = value; }
			get { return _payflag; }
		}
		/// <summary>
		/// 收款方式ID
		/// </summary>
		public int PaymentId
		{
			set { _paymentid = value; }
			get { return _paymentid; }
		}
		/// <summary>
		/// 收款方式编码
		/// </summary>
		public string PaymentCode
		{
			set { _paymentcode = value; }
			get { return _paymentcode; }
		}
		/// <summary>
		/// 收款方式名称
		/// </summary>
		public string PaymentName
		{
			set { _paymentname = value; }
			get { return _paymentname; }
		}
		/// <summary>
		/// 币种ID
		/// </summary>
		public int CurrencyId
		{
			set { _currencyid = value; }
			get { return _currencyid; }
		}
		/// <summary>
		/// 币种编码
		/// </summary>
		public string CurrencyCode
		{
			set { _currencycode = value; }
			get { return _currencycode; }
		}
		/// <summary>
		/// 币种名称
		/// </summary>
		public string CurrencyName
		{
			set { _currencyname = value; }
			get { return _currencyname; }
		}
		/// <summary>
		/// 汇率
		/// </summary>
		public decimal? CurrencyRate
		{
			set { _currencyrate = value; }
			get { return _currencyrate; }
		}
		/// <summary>
		/// 收款金额
		/// </summary>
		public decimal? PayAmt
		{
			set { _payamt = value; }
			get { return _payamt; }
		}
		/// <summary>
		/// 收款积分
		/// </summary>
		public int? PayScore
		{
			set { _payscore = value; }
			get { return _payscore; }
		}
		/// <summary>
		/// 储值卡号
		/// </summary>
		public string PayCardNo
		{
			set { _paycardno = value; }
			get { return _paycardno; }
		}
		/// <summary>
		/// 找零
		/// </summary>
		public decimal? ChgAmount
		{
			set { _chgamount = value; }
			get { return _chgamount; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Memo
		{
			set { _memo = value; }
			get { return _memo; }
		}
		/// <summary>
		/// 订单ID
		/// </summary>
		public int OrderId
		{
			set { _orderid = value; }
			get { return _orderid; }
		}
		/// <summary>
		/// 加入时间
		/// </summary>
		public DateTime? OperDate
		{
			set { _operdate = value; }
			get { return _operdate; }
		}
		/// <summary>
		/// 上传[0.未上传；1.已上传]
		/// </summary>
		public int? IsUpload
		{
			set { _isupload = value; }
			get { return _isupload; }
		}
		#endregion Model

	}
}
