/*
 * Describes one sales order as a SqlSugar entity mapped to the Orders table. It holds totals,
 * payment amounts, member details, restaurant-style fields and the terminal that created the
 * order. Most properties simply wrap private fields. Only SaleMoney, YingTuiAmount and SaleQty
 * round to two decimals when read and raise PropertyChanged when written, so only those three
 * update bound views. Properties marked IsIgnore, including the line items, payment flows and
 * seller user, live only in memory and are not written with this row. The constructor gives every
 * member except Id a default, copying the operator and machine values from StaticVariables.
 */
using PosClient.Common.DB.Enums;
using PosClient.Common.Static;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SqlSugar;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 销售单主表
    /// </summary>  
    [Serializable]
    [SugarTable("Orders")]
    public class Orders : INotifyPropertyChanged
    {
        /// <summary>
        /// Raises PropertyChanged for the named property, but only when at least one handler is
        /// subscribed. Only the SaleMoney, YingTuiAmount and SaleQty setters call it, passing their
        /// own names as literal strings, so renaming one of those properties also means updating
        /// its string.
        /// </summary>
        protected void OnNotifyPropertyChanged(string strPropertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }

        /// <summary>
        /// Subscribers such as data bindings hear only about the three rounded amount properties,
        /// not about any other property on the order.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Kept as a string rather than a DateTime. The constructor fills it with local time in the
        /// yyyy-MM-dd HH:mm:ss pattern, and anything that sorts or compares orders by time relies
        /// on that fixed, zero-padded layout.
        /// </summary>
        private string _OrderDateTime;

        private int _OrderType;

        /// <summary>
        /// Netreceipts, Givechange and Discount store exactly what is assigned, with no rounding
        /// and no change notification, unlike SaleMoney.
        /// </summary>
        private decimal _Netreceipts;

        /// <summary>
        /// 	实收	
        /// </summary>
        public decimal Netreceipts
        {
            get
            {
                return _Netreceipts;
            }
            set
            {
                _Netreceipts = value;
            }
        }
        
        private decimal _Givechange;

        /// <summary>
        /// 	找零
        /// </summary>
        public decimal Givechange
        {
            get
            {
                return _Givechange;
            }
            set
            {
                _Givechange = value;
            }
        }
        private decimal _Discount;

        /// <summary>
        /// 	优惠
        /// </summary>
        public decimal Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                _Discount = value;
            }
        }



        private int _ID;
        /// <summary>
        /// The database generates Id as an identity key. The constructor leaves it at 0, so a new
        /// order has no real Id until it has been inserted.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnName = "Id")]
        public int Id
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _SellerId;
        /// <summary>
        /// 收银员Id
        /// </summary>
        public int SellerId
        {
            get { return _SellerId; }
            set { _SellerId = value; }
        }
        private int _ShopId;
        /// <summary>
        /// 门店Id
        /// </summary>
        public int ShopId
        {
            get { return _ShopId; }
            set { _ShopId = value; }
        }
        /// <summary>
        /// The constructor starts this at 0, so every newly built order begins in the
        /// pending-upload state described above.
        /// </summary>
        private int _DataFlag;
        /// <summary>
        /// 已上传服务器标志 0：需上传，1：已上传
        /// </summary>
        public int DataFlag
        {
            get { return _DataFlag; }
            set { _DataFlag = value; }
        }
        private string _OrderSN;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderSN
        {
            get { return _OrderSN; }
            set { _OrderSN = value; }
        }
        private int _SaleWay;
        /// <summary>
        /// 销售方式：零售,批发
        /// </summary>
        public int SaleWay
        {
            get { return _SaleWay; }
            set { _SaleWay = value; }
        }
        private decimal _SaleMoney;
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal SaleMoney
        {
            get
            {
                // Rounds only on read: formatting with N2 and parsing back returns two decimals,
                // so 3.14159 comes back as 3.14. The backing field keeps full precision. N2 also
                // inserts the current culture's group separators, which decimal.Parse reads back
                // under that same culture.
                return decimal.Parse(_SaleMoney.ToString("N2"));
            }
            set
            {
                _SaleMoney = value;
                // Notifies after the field changes, so a handler that reads SaleMoney already sees
                // the new, rounded value.
                OnNotifyPropertyChanged("SaleMoney");
            }
        }

        private decimal _YingTuiAmount;
        /// <summary>
        /// Ignored by SqlSugar, so this amount is never stored in the Orders table; it exists only
        /// while the object is in memory.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public decimal YingTuiAmount
        {
            get
            {
                // Uses the same format-and-parse rounding as SaleMoney, giving two decimals on
                // every read.
                return decimal.Parse(_YingTuiAmount.ToString("N2"));
            }
            set
            {
                _YingTuiAmount = value;
                OnNotifyPropertyChanged("YingTuiAmount");
            }
        }
        /// <summary>
        /// Backs SaleQty, which is also ignored for storage and rounded to two decimals when read,
        /// so fractional quantities beyond two places are hidden from callers.
        /// </summary>
        private decimal _SaleQty;
        /// <summary>
        /// 销售数量
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public decimal SaleQty
        {
            get
            {
                return decimal.Parse(_SaleQty.ToString("N2"));
            }
            set
            {
                _SaleQty = value;
                OnNotifyPropertyChanged("SaleQty");
            }
        }
        private int _SourceOrderId;
        /// <summary>
        /// 原订单Id
        /// </summary>
        public int SourceOrderId
        {
            get { return _SourceOrderId; }
            set { _SourceOrderId = value; }
        }
        private string _SourceOrderNo;
        /// <summary>
        /// 源订单号
        /// </summary>
        public string SourceOrderNo
        {
            get { return _SourceOrderNo; }
            set { _SourceOrderNo = value; }
        }
        private int _UserId;
        /// <summary>
        /// 销售员Id
        /// </summary>
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        private int _MemberId;
        /// <summary>
        /// 用户Id
        /// </summary>
        public int MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }
        private string _MemberCode;
        /// <summary>
        /// 用户编号
        /// </summary>
        public string MemberCode
        {
            get { return _MemberCode; }
            set { _MemberCode = value; }
        }
        private string _MemberCardNo;
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberCardNo
        {
            get { return _MemberCardNo; }
            set { _MemberCardNo = value; }
        }
        private string _MemberName;
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName
        {
            get { return _MemberName; }
            set { _MemberName = value; }
        }
        private string _MemberPhone;
        /// <summary>
        /// 电话
        /// </summary>
        public string MemberPhone
        {
            get { return _MemberPhone; }
            set { _MemberPhone = value; }
        }
        private decimal _MemberScore;
        /// <summary>
        /// 会员产生的积分
        /// </summary>
        public decimal MemberScore
        {
            get { return _MemberScore; }
            set { _MemberScore = value; }
        }
        private decimal _MemberMoney;
        /// <summary>
        /// 会员变动的余额
        /// </summary>
        public decimal MemberMoney
        {
            get { return _MemberMoney; }
            set { _MemberMoney = value; }
        }
        private string _Birthday;
        /// <summary>
        /// 生日
        /// </summary>
        public string Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }
        private int _Score;
        /// <summary>
        /// 计算积分
        /// </summary>
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private int _CategoryId;
        /// <summary>
        /// 会员类型Id
        /// </summary>
        public int CategoryId
        {
            get { return _CategoryId; }
            set { _CategoryId = value; }
        }
        private string _CategoryCode;
        /// <summary>
        /// 会员类型编码
        /// </summary>
        public string CategoryCode
        {
            get { return _CategoryCode; }
            set { _CategoryCode = value; }
        }
        private string _CategoryName;
        /// <summary>
        /// 会员类型
        /// </summary>
        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }
        private string _Scheme;
        /// <summary>
        /// 方案
        /// </summary>
        public string Scheme
        {
            get { return _Scheme; }
            set { _Scheme = value; }
        }
        private decimal _DiscountRate;
        /// <summary>
        /// 优惠率
        /// </summary>
        public decimal DiscountRate
        {
            get { return _DiscountRate; }
            set { _DiscountRate = value; }
        }
        /// <summary>
        /// A string rather than a bool; the constructor sets it to an empty string, so code reading
        /// it must handle that empty case.
        /// </summary>
        private string _IsCountScore;
        /// <summary>
        /// 是否计算积分
        /// </summary>
        public string IsCountScore
        {
            get { return _IsCountScore; }
            set { _IsCountScore = value; }
        }
        /// <summary>
        /// Also a string flag; the constructor defaults it to the text 否, so comparisons must use
        /// that exact text rather than a boolean.
        /// </summary>
        private string _IsSaving;
        /// <summary>
        /// 是否储值
        /// </summary>
        public string IsSaving
        {
            get { return _IsSaving; }
            set { _IsSaving = value; }
        }
        private string _WxSheetNo;
        /// <summary>
        /// 微信订单号
        /// </summary>
        public string WxSheetNo
        {
            get { return _WxSheetNo; }
            set { _WxSheetNo = value; }
        }


        //======报表参照餐饮业用法=========
        private int _OrderAreaId;

        private int _OrderTableId;

        private int _PeopleNum;

        private string _Remark;

        private int _SaleUserId;

        /// <summary>
        /// The property name differs from its backing field _OrderAreaId. No ColumnName is given,
        /// so SqlSugar maps it by the property name; TableId works the same way.
        /// </summary>
        public int AreaId
        {
            get
            {
                return _OrderAreaId;
            }
            set
            {
                _OrderAreaId = value;
            }
        }
        public int TableId
        {
            get
            {
                return _OrderTableId;
            }
            set
            {
                _OrderTableId = value;
            }
        }

        public int PeopleNum
        {
            get
            {
                return _PeopleNum;
            }
            set
            {
                _PeopleNum = value;
            }
        }
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                _Remark = value;
            }
        }

        public int SaleUserId
        {
            get
            {
                return _SaleUserId;
            }
            set
            {
                _SaleUserId = value;
            }
        }

        public string OrderDateTime
        {
            get
            {
                return _OrderDateTime;
            }
            set
            {
                _OrderDateTime = value;
            }
        }

        /// <summary>
        /// 6挂单、8普通则为零售销售生成的订单、9来客则为零售退货生成的订单
        /// </summary>
        public int OrderType
        {
            // Stores the enum value as a plain int. The constructor casts POSOrderTypeEnum.普通 into
            // it, so readers should compare against casts of that enum.
            get { return _OrderType; }
            set { _OrderType = value; }
        }


        /// <summary>
        /// These in-memory collections are never loaded or saved with the Orders row, because the
        /// property is marked IsIgnore; callers must persist line items themselves.
        /// </summary>
        private List<OrdersInfo> _OrderInfoList;


        /// <summary>
        ///商品订单表信息
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public List<OrdersInfo> OrderInfoList
        {
            get
            {
                return _OrderInfoList;
            }
            set
            {
                _OrderInfoList = value;
            }
        }

        private List<PayFlows> _PayFlowsList;


        /// <summary>
        /// 订单付款流水表信息
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public List<PayFlows> PayFlowsList
        {
            get
            {
                return _PayFlowsList;
            }
            set
            {
                _PayFlowsList = value;
            }
        }

        /// <summary>
        /// Starts as an empty Users instance rather than null, so reading its members on a new
        /// order does not throw.
        /// </summary>
        private Users _SellerUser;

        /// <summary>
        /// 订单员信息
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public Users SellerUser
        {
            get
            {
                return _SellerUser;
            }
            set
            {
                _SellerUser = value;
            }
        }

        /// <summary>
        /// Machinecode and MachineId are marked IsIgnore, so the order row itself does not store
        /// which machine created it, even though the constructor fills both.
        /// </summary>
        private string _Machinecode;

        /// <summary>
        /// 机器码
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Machinecode
        {
            get
            {
                return _Machinecode;
            }
            set
            {
                _Machinecode = value;
            }
        }

        private int _MachineId;

        /// <summary>
        /// 机器Id
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int MachineId
        {
            get
            {
                return _MachineId;
            }
            set
            {
                _MachineId = value;
            }
        }

        /// <summary>
        /// Assigns through the property setters. SaleMoney, YingTuiAmount and SaleQty therefore
        /// call OnNotifyPropertyChanged here, but nothing has subscribed yet, so no event reaches
        /// anyone.
        /// </summary>
        public Orders()
        {
            this.SellerId = 0;
            this.ShopId = 0;
            this.DataFlag = 0;
            this.OrderSN = "";
            this.SaleWay = 0;
            this.SaleMoney = 0;
            this.SourceOrderId = 0;
            this.SourceOrderNo = "";
            this.UserId = 0;
            this.MemberId = 0;
            this.MemberCode = "";
            this.MemberCardNo = "";
            this.MemberName = "";
            this.MemberPhone = "";
            this.Birthday = "";
            this.Score = 0;
            this.CategoryId = 0;
            this.CategoryCode = "";
            this.CategoryName = "";
            this.Scheme = "";
            this.DiscountRate = 0;
            this.IsCountScore = "";
            this.IsSaving = "否";
            this.WxSheetNo = "";
            this.Discount = 0;
            this.Givechange = 0;
            this.Netreceipts = 0;
            // Records creation time using the local clock, not UTC. Reusing or copying an order
            // object keeps this original timestamp unless it is reassigned.
            this.OrderDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.OrderType = (int)POSOrderTypeEnum.普通;
            this.YingTuiAmount = 0;
            this.SaleQty = 0;
            this.MemberScore = 0;
            this.MemberMoney = 0;
            //餐饮业才用到的属性
            this.AreaId = 0;
            this.TableId = 0;
            this.PeopleNum = 0;
            this.Remark = "";
            // Copies the static value at construction time, so changing StaticVariables.saleuserid
            // later does not affect orders already created.
            this.SaleUserId = StaticVariables.saleuserid;
            // Both lists start empty rather than null, so adding items or counting them works on a
            // fresh order without a null check.
            this.OrderInfoList = new List<OrdersInfo>();
            this.PayFlowsList = new List<PayFlows>();
            this.SellerUser = new Users();
            // Both machine values are copied from StaticVariables when the order is built, so an
            // order keeps the machine identity that was current at that moment.
            this.Machinecode = StaticVariables.machinecode;
            this.MachineId = StaticVariables.machineid;
        }
    }
}
