using System;
namespace PosClient.Common.DB.Model
{
	/// <summary>
	/// 订单表
	/// </summary>
	[Serializable()]
	public class OffOrdersInfo
	{
		#region Model
		/// <summary>
		/// Fields are plain storage with no validation; nullable ones use null for "not set", which
		/// differs from zero, so readers must check HasValue rather than compare against 0.
		/// </summary>
		private int _id;
		private int _sellerid;
		private int _shopid;
		private int _dataflag;
		/// <summary>
		/// OrderSN together with RowNo identifies one line within an order; nothing here stops two
		/// lines sharing the same pair.
		/// </summary>
		private string _ordersn;
		private int _rowno;
		private int _itemid;
		private string _itemcode;
		private string _colorsizeno;
		/// <summary>
		/// OriginalPrice and SalePrice are kept side by side so the discount applied can be
		/// recovered later, while SaleMoney holds the line total after discount.
		/// </summary>
		private decimal _originalprice;
		private decimal _saleprice;
		/// <summary>
		/// SaleQty is decimal rather than int so weighed goods (see MeasureFlag) can carry
		/// fractional quantities such as 0.35.
		/// </summary>
		private decimal _saleqty;
		private decimal _salemoney;
		/// <summary>
		/// DiscountType is a non-nullable int, so an unset line reads as 0, which the documented
		/// codes treat as "no discount".
		/// </summary>
		private int _discounttype;
		/// <summary>
		/// DeductType is a string, not an int, so code comparing it to the documented code 4 must
		/// compare text.
		/// </summary>
		private string _deducttype;
		private decimal? _deductvalue;
		private int? _salesmanid;
		private string _salesmancode;
		private decimal? _salesmanamt;
		private string _itemname;
		private string _colorsizename;
		private string _isdiscount;
		/// <summary>
		/// VipPrice and MinPrice are null for items outside VIP pricing, so callers must not treat
		/// null as a zero price.
		/// </summary>
		private decimal? _vipprice;
		private decimal? _minprice;
		private string _specification;
		private string _unitname;
		private int _categoryid;
		private int _brandid;
		/// <summary>
		/// The two backup sets hold an alternative discount type, price and amount independently of
		/// the live values; null means that backup slot is empty.
		/// </summary>
		private int? _bakdiscounttype;
		private decimal? _baksaleprice;
		private decimal? _baksalemoney;
		private int? _bakdiscounttype2;
		private decimal? _baksaleprice2;
		private decimal? _baksalemoney2;
		private string _measureflag;
		private string _imagepath;
		private DateTime? _addtime;
		/// <summary>
		/// IsScore and IsDiscount are text flags; per the comment on IsScore, both null and "N"
		/// mean points are not awarded.
		/// </summary>
		private string _isscore;
		private int? _membertimescardid;
		private int? _scorevalue;
		/// <summary>
		/// IsUpload is nullable, so a row may have neither 0 nor 1 here; upload queries that test
		/// only for 0 would skip it.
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
		/// 数据类型【0 表示订单数据；1 表示POS机初始数据】
		/// </summary>
		public int DataFlag
		{
			set { _dataflag = value; }
			get { return _dataflag; }
		}
		/// <summary>
		/// 订单编号
		/// </summary>
		public string OrderSN
		{
			set { _ordersn = value; }
			get { return _ordersn; }
		}
		/// <summary>
		/// 订单明细编号
		/// </summary>
		public int RowNo
		{
			set { _rowno = value; }
			get { return _rowno; }
		}
		/// <summary>
		/// 款号ID
		/// </summary>
		public int ItemId
		{
			set { _itemid = value; }
			get { return _itemid; }
		}
		/// <summary>
		/// 款号
		/// </summary>
		public string ItemCode
		{
			set { _itemcode = value; }
			get { return _itemcode; }
		}
		/// <summary>
		/// 颜色尺码ID
		/// </summary>
		public string ColorSizeNo
		{
			set { _colorsizeno = value; }
			get { return _colorsizeno; }
		}
		/// <summary>
		/// 原价
		/// </summary>
		public decimal OriginalPrice
		{
			set { _originalprice = value; }
			get { return _originalprice; }
		}
		/// <summary>
		/// 售价
		/// </summary>
		public decimal SalePrice
		{
			set { _saleprice = value; }
			get { return _saleprice; }
		}
		/// <summary>
		/// 销售数量
		/// </summary>
		public decimal SaleQty
		{
			set { _saleqty = value; }
			get { return _saleqty; }
		}
		/// <summary>
		/// 折扣后金额
		/// </summary>
		public decimal SaleMoney
		{
			set { _salemoney = value; }
			get { return _salemoney; }
		}
		/// <summary>
		/// 折扣类型：0 无折扣；1 折扣金额；2表示折扣率；3表示折让金额
		/// </summary>
		public int DiscountType
		{
			set { _discounttype = value; }
			get { return _discounttype; }
		}
		/// <summary>
		/// 抵扣类型：4 积分消费抵现
		/// </summary>
		public string DeductType
		{
			set { _deducttype = value; }
			get { return _deducttype; }
		}
		/// <summary>
		/// 抵消值
		/// </summary>
		public decimal? DeductValue
		{
			set { _deductvalue = value; }
			get { return _deductvalue; }
		}
		/// <summary>
		/// 导购员ID
		/// </summary>
		public int? SalesmanId
		{
			set { _salesmanid = value; }
			get { return _salesmanid; }
		}
		/// <summary>
		/// 导购员编号(facecode/barcode)
		/// </summary>
		public string SalesmanCode
		{
			set { _salesmancode = value; }
			get { return _salesmancode; }
		}
		/// <summary>
		/// 导购员提成
		/// </summary>
		public decimal? SalesmanAmt
		{
			set { _salesmanamt = value; }
			get { return _salesmanamt; }
		}
		/// <summary>
		/// 款式名称
		/// </summary>
		public string ItemName
		{
			set { _itemname = value; }
			get { return _itemname; }
		}
		/// <summary>
		/// 颜色尺码名称
		/// </summary>
		public string ColorSizeName
		{
			set { _colorsizename = value; }
			get { return _colorsizename; }
		}
		/// <summary>
		/// 是否享受VIP的款式标志
		/// </summary>
		public string IsDiscount
		{
			set { _isdiscount = value; }
			get { return _isdiscount; }
		}
		/// <summary>
		/// VIP价格，当款式不享受VIP打折时，此字段为null
		/// </summary>
		public decimal? VipPrice
		{
			set { _vipprice = value; }
			get { return _vipprice; }
		}
		/// <summary>
		/// 最低限价，当款式不享受VIP打折时，此字段为null
		/// </summary>
		public decimal? MinPrice
		{
			set { _minprice = value; }
			get { return _minprice; }
		}
		/// <summary>
		/// 款规格
		/// </summary>
		public string Specification
		{
			set { _specification = value; }
			get { return _specification; }
		}
		/// <summary>
		/// 单位名称
		/// </summary>
		public string UnitName
		{
			set { _unitname = value; }
			get { return _unitname; }
		}
		/// <summary>
		/// 款类别ID
		/// </summary>
		public int CategoryId
		{
			set { _categoryid = value; }
			get { return _categoryid; }
		}
		/// <summary>
		/// 品牌ID
		/// </summary>
		public int BrandId
		{
			set { _brandid = value; }
			get { return _brandid; }
		}
		/// <summary>
		/// 备份1：折扣类型
		/// </summary>
		public int? BakDiscountType
		{
			set { _bakdiscounttype = value; }
			get { return _bakdiscounttype; }
		}
		/// <summary>
		/// 备份1：售价
		/// </summary>
		public decimal? BakSalePrice
		{
			set { _baksaleprice = value; }
			get { return _baksaleprice; }
		}
		/// <summary>
		/// 备份1：折扣后金额
		/// </summary>
		public decimal? BakSaleMoney
		{
			set { _baksalemoney = value; }
			get { return _baksalemoney; }
		}
		/// <summary>
		/// 备份2：折扣类型
		/// </summary>
		public int? BakDiscountType2
		{
			set { _bakdiscounttype2 = value; }
			get { return _bakdiscounttype2; }
		}
		/// <summary>
		/// 备份2：售价
		/// </summary>
		public decimal? BakSalePrice2
		{
			set { _baksaleprice2 = value; }
			get { return _baksaleprice2; }
		}
		/// <summary>
		/// 备份2：折扣后金额
		/// </summary>
		public decimal? BakSaleMoney2
		{
			set { _baksalemoney2 = value; }
			get { return _baksalemoney2; }
		}
		/// <summary>
		/// 称重标志
		/// </summary>
		public string MeasureFlag
		{
			set { _measureflag = value; }
			get { return _measureflag; }
		}
		/// <summary>
		/// 图片路径
		/// </summary>
		public string ImagePath
		{
			set { _imagepath = value; }
			get { return _imagepath; }
		}
		/// <summary>
		/// 加入时间
		/// </summary>
		public DateTime? AddTime
		{
			set { _addtime = value; }
			get { return _addtime; }
		}
		/// <summary>
		/// 是否赠送积分【N 或 null：不赠送积分；Y：赠送积分】
		/// </summary>
		public string IsScore
		{
			set { _isscore = value; }
			get { return _isscore; }
		}
		/// <summary>
		/// 会员次卡ID
		/// </summary>
		public int? MemberTimesCardId
		{
			set { _membertimescardid = value; }
			get { return _membertimescardid; }
		}
		/// <summary>
		/// 积分值
		/// </summary>
		public int? ScoreValue
		{
			set { _scorevalue = value; }
			get { return _scorevalue; }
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
