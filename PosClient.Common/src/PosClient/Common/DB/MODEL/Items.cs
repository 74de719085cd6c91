/*
 * Serializable product record for one seller's item, carrying identity, names, unit, category and
 * brand, several price tiers, settlement deduction, stock, serial and scoring settings. Each
 * property passes straight through to its private field, with no validation, conversion or
 * cross-field rule. Any consistency between values, such as MinPrice against SalePrice, is left to
 * whatever code fills the object. Flag-like settings are held as strings rather than bools or
 * enums. Only Code and IsScore get non-null defaults.
 */
using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// items:实体类
    /// </summary>
    [Serializable]
    public class Items
    {
        /// <summary>
        /// The empty constructor leaves every field at its initializer or type default. A new
        /// instance has Code "", IsScore "0" and ProductionDate null, while every other string is
        /// null and every number is 0.
        /// </summary>
        public Items()
        { }
        #region Model
        private int _id;
        private int _sellerid;
        /// <summary>
        /// Code starts as an empty string rather than null, so reading it on a fresh instance gives
        /// "" instead of null. The setter still accepts null and will replace that default.
        /// </summary>
        private string _code = "";
        private int _orders;
        private string _name;
        private string _shortname;
        private string _mnemonic;
        private string _specification;
        private int _unitid;
        private string _unitname;
        private int _categoryid;
        private int _brandid;
        /// <summary>
        /// The prices are decimal, so money amounts such as 12.30 stay exact with no binary
        /// rounding. No price is checked against another: MinPrice 5 with SalePrice 3 is stored
        /// exactly as given.
        /// </summary>
        private decimal _purcprice;
        private decimal _saleprice;
        /// <summary>
        /// The five VIP tiers are independent fields. Nothing here picks between them or falls back
        /// to SalePrice, so an unset tier reads 0, not the sale price.
        /// </summary>
        private decimal _vipprice;
        private decimal _vipprice2;
        private decimal _vipprice3;
        private decimal _vipprice4;
        private decimal _vipprice5;
        private decimal _minprice;
        /// <summary>
        /// IsDiscount, like the other flag fields, is a free string. No allowed values are
        /// enforced, so any text is stored as given, and an unset flag is null.
        /// </summary>
        private string _isdiscount;
        private string _itemtype;
        /// <summary>
        /// PackFactor is decimal, so fractional factors such as 0.5 can be held. It defaults to 0
        /// until set.
        /// </summary>
        private decimal _packfactor;
        private string _deducttype;
        /// <summary>
        /// DeductValue is a plain number whose meaning depends on DeductType. This class does not
        /// tie the two together, so either can be set without the other.
        /// </summary>
        private decimal _deductvalue;
        private string _isstock;
        /// <summary>
        /// ValidityDays is a plain int with no range check, so 0 is the default and negative values
        /// are accepted.
        /// </summary>
        private int _validitydays;
        private string _status;
        private string _isserialno;
        private string _description;
        /// <summary>
        /// FirstWord is stored as given and is not derived from Name here. Changing Name leaves it
        /// unchanged, and the caller must keep the two in step.
        /// </summary>
        private string _firstword;
        private string _measureflag;
        private string _imagepath;
        /// <summary>
        /// ProductionDate is nullable, so an item without a production date holds null rather than
        /// DateTime.MinValue. Readers must check HasValue before using .Value.
        /// </summary>
        private DateTime? _productiondate;
        /// <summary>
        /// IsScore is the one flag with a default, the string "0". Every other string flag starts
        /// as null.
        /// </summary>
        private string _isscore = "0";
        /// <summary>
        /// ScoreValue is stored separately from IsScore, and setting one never changes the other. A
        /// ScoreValue of 10 can therefore sit alongside IsScore "0".
        /// </summary>
        private int _scorevalue;
        /// <summary>
        /// 自增id
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 卖方ID
        /// </summary>
        public int SellerId
        {
            set { _sellerid = value; }
            get { return _sellerid; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Code
        {
            // The setter does no trimming or null check, so assigning null here undoes the
            // empty-string default set on the field.
            set { _code = value; }
            get { return _code; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int Orders
        {
            set { _orders = value; }
            get { return _orders; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 商品简称
        /// </summary>
        public string ShortName
        {
            set { _shortname = value; }
            get { return _shortname; }
        }
        /// <summary>
        /// 助记符
        /// </summary>
        public string Mnemonic
        {
            set { _mnemonic = value; }
            get { return _mnemonic; }
        }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string Specification
        {
            set { _specification = value; }
            get { return _specification; }
        }
        /// <summary>
        /// 商品单位ID
        /// </summary>
        public int UnitId
        {
            set { _unitid = value; }
            get { return _unitid; }
        }
        /// <summary>
        /// 商品单位名称
        /// </summary>
        public string UnitName
        {
            set { _unitname = value; }
            get { return _unitname; }
        }
        /// <summary>
        /// 商品类别ID
        /// </summary>
        public int CategoryId
        {
            set { _categoryid = value; }
            get { return _categoryid; }
        }
        /// <summary>
        /// 商品品牌ID
        /// </summary>
        public int BrandId
        {
            set { _brandid = value; }
            get { return _brandid; }
        }
        /// <summary>
        /// 商品进货价
        /// </summary>
        public decimal PurcPrice
        {
            set { _purcprice = value; }
            get { return _purcprice; }
        }
        /// <summary>
        /// 商品售价
        /// </summary>
        public decimal SalePrice
        {
            set { _saleprice = value; }
            get { return _saleprice; }
        }
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal VipPrice
        {
            set { _vipprice = value; }
            get { return _vipprice; }
        }
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal VipPrice2
        {
            set { _vipprice2 = value; }
            get { return _vipprice2; }
        }
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal VipPrice3
        {
            set { _vipprice3 = value; }
            get { return _vipprice3; }
        }
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal VipPrice4
        {
            set { _vipprice4 = value; }
            get { return _vipprice4; }
        }
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal VipPrice5
        {
            set { _vipprice5 = value; }
            get { return _vipprice5; }
        }
        /// <summary>
        /// 商品底价
        /// </summary>
        public decimal MinPrice
        {
            set { _minprice = value; }
            get { return _minprice; }
        }
        /// <summary>
        /// 是否参加折扣（枚举）
        /// </summary>
        public string IsDiscount
        {
            set { _isdiscount = value; }
            get { return _isdiscount; }
        }
        /// <summary>
        /// 商品类型（枚举）
        /// </summary>
        public string ItemType
        {
            set { _itemtype = value; }
            get { return _itemtype; }
        }
        /// <summary>
        /// 包装因子
        /// </summary>
        public decimal PackFactor
        {
            set { _packfactor = value; }
            get { return _packfactor; }
        }
        /// <summary>
        /// 结算扣点模式（枚举）
        /// </summary>
        public string DeductType
        {
            set { _deducttype = value; }
            get { return _deducttype; }
        }
        /// <summary>
        /// 结算扣点值
        /// </summary>
        public decimal DeductValue
        {
            set { _deductvalue = value; }
            get { return _deductvalue; }
        }
        /// <summary>
        /// 是否库存管理
        /// </summary>
        public string IsStock
        {
            set { _isstock = value; }
            get { return _isstock; }
        }
        /// <summary>
        /// 有效天数
        /// </summary>
        public int ValidityDays
        {
            set { _validitydays = value; }
            get { return _validitydays; }
        }
        /// <summary>
        /// 商品状态（枚举）
        /// </summary>
        public string Status
        {
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// 是否强制串码
        /// </summary>
        public string IsSerialNo
        {
            set { _isserialno = value; }
            get { return _isserialno; }
        }
        /// <summary>
        /// 商品描述
        /// </summary>
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        /// <summary>
        /// 名称首字母（方便查询）
        /// </summary>
        public string FirstWord
        {
            set { _firstword = value; }
            get { return _firstword; }
        }
        /// <summary>
        /// 自定义标志
        /// </summary>
        public string MeasureFlag
        {
            set { _measureflag = value; }
            get { return _measureflag; }
        }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string ImagePath
        {
            set { _imagepath = value; }
            get { return _imagepath; }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate
        {
            // Assigning null clears the date. Any DateTime, including its time part, is kept
            // unchanged.
            set { _productiondate = value; }
            get { return _productiondate; }
        }
        /// <summary>
        /// 是否启用积分（枚举）
        /// </summary>
        public string IsScore
        {
            set { _isscore = value; }
            get { return _isscore; }
        }
        /// <summary>
        /// 积分
        /// </summary>
        public int ScoreValue
        {
            set { _scorevalue = value; }
            get { return _scorevalue; }
        }
        #endregion Model

    }
}
