/*
 * A serializable row model for one item line of a sale receipt that SqlSugar maps to a table and
 * that WPF views can bind to through INotifyPropertyChanged. Most properties simply wrap a private
 * field, but the price and money getters pass the stored value through AmountConvert, and the
 * quantity getters round it to three decimals. Only seven setters raise change notifications:
 * RowNo, SalePrice, VisibilityForOriginalPrice, SaleMoney, SaleCount, TuiHuoCount and IsTimesCard.
 * A bound view therefore refreshes only for those. The SalePrice setter derives
 * VisibilityForOriginalPrice by comparing itself with OriginalPrice, so OriginalPrice has to be
 * assigned first.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// Every public property without IsIgnore is treated as a column of the OrdersInfo table, while
    /// the IsIgnore ones exist only in memory.
    /// </summary>
    [SqlSugar.SugarTable("OrdersInfo")]
    [Serializable]
    public class OrdersInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only from the setters that call OnNotifyPropertyChanged, so changing any other
        /// property leaves bound controls showing the old value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed in must match the property name exactly, e.g. "SalePrice", or the
        /// binding for that property will not refresh.
        /// </summary>
        protected void OnNotifyPropertyChanged(string strPropertyName)
        {
            // With no subscribers the event is null, and invoking it without this check would
            // throw.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }

        /// <summary>
        /// The constructor writes the fields directly, not the properties, so it raises no change
        /// notifications, and it replaces null strings with empty ones.
        /// </summary>
        public OrdersInfo()
        {
            //初始化属性值
            sellerId = 0; //SaleItem.SellerId;
            shopId = 0; //SaleItem.ShopId;
            dataFlag = 0; //SaleItem.DataFlag;
            orderId = 0; //SaleItem.OrderId;
            rowNo = 0; //SaleItem.RowNo;
            itemId = 0; //SaleItem.ItemId;
            itemCode = ""; //SaleItem.ItemCode;
            originalPrice = 0;
            salePrice = 0;
            saleQty = 0;
            saleMoney = 0;
            discountType = 0; //SaleItem.DiscountType;
            deductType = ""; //SaleItem.DeductType;
            deductValue = 0; //SaleItem.DeductValue;
            salesmanId = 0; //SaleItem.SalesmanId;
            salesmanCode = ""; //SaleItem.SalesmanCode;
            salesmanAmt = 0;

            itemName = "";
            isDiscount = "";
            vipPrice = 0;
            minPrice = 0;
            specification = "";
            unitName = "";
            categoryId = 0;
            brandId = 0;
            isPrint = 0;
            measureFlag = "";
            imagePath = "";

            // The only string field that starts non-empty, holding the "N" flag.
            isScore = "N"; //SaleItem.IsScore;
            memberTimesCardId = 0; //SaleItem.MemberTimesCardId;
            scoreValue = 0; //SaleItem.ScoreValue;

            workRoomId = 0;
            remark = "";
            tuiHuoCount = 0;
            // saleCount and visibilityForOriginalPrice are not set here. They keep their defaults
            // of 0 and Visibility.Visible, because Visible is the zero value of that enum.
            isTimesCard = false;
        }

        #region 列属性

        //主键，自增列
        [SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnName = "Id")]
        public int Id { get; set; }

        //收银员/导购员ID
        public int SellerId
        {
            get { return sellerId; }
            set
            {
                sellerId = value;
            }
        }

        //店铺ID
        public int ShopId
        {
            get { return shopId; }
            set
            {
                shopId = value;
            }
        }

        //同步标识(-1表示from_date<=DataFlag<=JsOrderIdStr分割后的最大值)
        public int DataFlag
        {
            get { return dataFlag; }
            set
            {
                dataFlag = value;
            }
        }

        //小票号ID
        public int OrderId
        {
            get { return orderId; }
            set
            {
                orderId = value;
            }
        }

        //小票号SN(yyyyMMdd-pos-000001)
        public string OrderSN
        {
            // orderSN is never set in the constructor, so on a new instance this returns null
            // rather than an empty string.
            get { return orderSN; }
            set
            {
                orderSN = value;
            }
        }

        //小票号的商品行序号
        public int RowNo
        {
            get { return rowNo; }
            set
            {
                rowNo = value;
                // The notification lets a bound grid redraw line numbers when rows are renumbered.
                OnNotifyPropertyChanged("RowNo");
            }
        }

        //商品ID
        public int ItemId
        {
            get { return itemId; }
            set
            {
                itemId = value;
            }
        }

        //商品编码
        public string ItemCode
        {
            get { return itemCode; }
            set
            {
                itemCode = value;
            }
        }

        //原价，保留2位小数
        public decimal OriginalPrice
        {
            // Every read converts the raw field through AmountConvert, so the field keeps whatever
            // precision was assigned while callers always see the converted value.
            get { return Common.Static.StaticVariables.AmountConvert(originalPrice); }
            set
            {
                // Unlike SalePrice, this setter neither updates VisibilityForOriginalPrice nor
                // notifies. Changing OriginalPrice after SalePrice therefore leaves the visibility
                // stale until SalePrice is set again.
                originalPrice = value;
            }
        }

        //售价，保留2位小数
        public decimal SalePrice
        {
            get { return Common.Static.StaticVariables.AmountConvert(salePrice); }
            set
            {
                salePrice = value;
                // OriginalPrice and SalePrice are both read back through AmountConvert, so a price
                // that differs only beyond the rounding AmountConvert applies still counts as
                // equal and keeps the original price collapsed.
                if (OriginalPrice != SalePrice) VisibilityForOriginalPrice = Visibility.Visible;
                else VisibilityForOriginalPrice = Visibility.Collapsed;

                // Raised after the visibility has already been updated and announced, so listeners
                // see the new visibility before the new price.
                OnNotifyPropertyChanged("SalePrice");
            }
        }

        /// <summary>
        /// UI-only state that is never stored. It is recomputed only inside the SalePrice setter
        /// and starts as Visible.
        /// </summary>
        [SqlSugar.SugarColumn(IsIgnore = true)]
        public Visibility VisibilityForOriginalPrice
        {
            get { return visibilityForOriginalPrice; }
            set
            {
                visibilityForOriginalPrice = value;
                OnNotifyPropertyChanged("VisibilityForOriginalPrice");
            }
        }

        //数量，长度14，保留3位小数
        public decimal SaleQty
        {
            // Rounds on every read by formatting with three decimals and parsing back. For
            // example, a stored 1.23456 reads as "1.235" and returns 1.235, while the field keeps
            // all the digits.
            get { return decimal.Parse(saleQty.ToString("f3")); }
            // This setter raises no notification, so a bound quantity does not refresh when
            // SaleQty changes.
            set { saleQty = value; }
        }

        //金额，长度14，保留2位小数
        public decimal SaleMoney
        {
            // The raw amount is stored unrounded and converted only on read, the same way as the
            // two prices.
            get { return Common.Static.StaticVariables.AmountConvert(saleMoney); }
            set
            {
                saleMoney = value;
                // This setter notifies, unlike SaleQty, so a view bound to both refreshes the
                // money but not the quantity.
                OnNotifyPropertyChanged("SaleMoney");
            }
        }

        //优惠方式（0无优惠 1改价 2打折 3特价 4会员价 5特价&会员价优惠 6积分抵扣 7积分抵现 8抹零 9赠送积分）
        //为了批量积分给用户，特加如下两种优惠方式（100减积分 101加积分）
        public int DiscountType
        {
            get { return discountType; }
            set
            {
                discountType = value;
            }
        }

        //优惠抵扣额(AmountEnd*DeductValue)
        public string DeductType
        {
            get { return deductType; }
            set
            {
                deductType = value;
            }
        }

        //优惠抵扣率
        public decimal DeductValue
        {
            // Returned unchanged, without the AmountConvert step applied to the price fields.
            get { return deductValue; }
            set
            {
                deductValue = value;
            }
        }

        //导购员ID
        public int SalesmanId
        {
            get { return salesmanId; }
            set
            {
                salesmanId = value;
            }
        }

        //导购员编码
        public string SalesmanCode
        {
            get { return salesmanCode; }
            set
            {
                salesmanCode = value;
            }
        }

        //分成金额
        public decimal SalesmanAmt
        {
            // Returned as stored, with no AmountConvert, unlike the price and money properties.
            get { return salesmanAmt; }
            set
            {
                salesmanAmt = value;
            }
        }

        //商品名称
        public string ItemName
        {
            get { return itemName; }
            set
            {
                itemName = value;
            }
        }

        //是否打折
        public string IsDiscount
        {
            get { return isDiscount; }
            set
            {
                isDiscount = value;
            }
        }

        //会员价
        public decimal VipPrice
        {
            // Converted on read through AmountConvert like the other prices, but with no
            // notification on set.
            get { return Common.Static.StaticVariables.AmountConvert(vipPrice); }
            set
            {
                vipPrice = value;
            }
        }

        //最低价
        public decimal MinPrice
        {
            // Converted on read the same way as VipPrice, and also without a notification.
            get { return Common.Static.StaticVariables.AmountConvert(minPrice); }
            set
            {
                minPrice = value;
            }
        }

        //商品规格
        public string Specification
        {
            get { return specification; }
            set
            {
                specification = value;
            }
        }

        //商品单位名称(件、只、条、箱)
        public string UnitName
        {
            get { return unitName; }
            set
            {
                unitName = value;
            }
        }

        //商品品类ID
        public int CategoryId
        {
            get { return categoryId; }
            set
            {
                categoryId = value;
            }
        }

        //商品品牌ID
        public int BrandId
        {
            get { return brandId; }
            set
            {
                brandId = value;
            }
        }

        //是否打印(1要打印 0不打印)
        public int IsPrint
        {
            get { return isPrint; }
            set
            {
                isPrint = value;
            }
        }

        //计量标识(ITEM.UNIT_MEASURE)
        public string MeasureFlag
        {
            get { return measureFlag; }
            set
            {
                measureFlag = value;
            }
        }

        //商品图片URL
        public string ImagePath
        {
            get { return imagePath; }
            set
            {
                imagePath = value;
            }
        }

        //是否赠送积分(Y赠送 N不赠送)
        public string IsScore
        {
            get { return isScore; }
            set
            {
                isScore = value;
            }
        }

        //次卡ID(0非商品,>0次卡商品)
        public int MemberTimesCardId
        {
            // Stored in the table, while the in-memory IsTimesCard flag is separate. Nothing in
            // this class keeps the two in step.
            get { return memberTimesCardId; }
            set
            {
                memberTimesCardId = value;
            }
        }

        //赠送的积分
        public decimal ScoreValue
        {
            // Returned unrounded, with no change notification.
            get { return scoreValue; }
            set
            {
                scoreValue = value;
            }
        }

        //工位ID
        public int WorkRoomId
        {
            get { return workRoomId; }
            set
            {
                workRoomId = value;
            }
        }

        //备注
        public string Remark
        {
            get { return remark; }
            set
            {
                remark = value;
            }
        }

        //此商品已产生的销售数量
        [SqlSugar.SugarColumn(IsIgnore = true)]
        public decimal SaleCount
        {
            // Not persisted. Unlike TuiHuoCount it is returned unrounded.
            get { return saleCount; }
            set
            {
                saleCount = value;
                OnNotifyPropertyChanged("SaleCount");
            }
        }

        //此商品已产生的退货数量
        [SqlSugar.SugarColumn(IsIgnore = true)]
        public decimal TuiHuoCount
        {
            // Rounded to three decimals the same way as SaleQty. For example, 0.5 reads back as
            // "0.500" and then 0.500.
            get { return decimal.Parse(tuiHuoCount.ToString("f3")); }
            set
            {
                tuiHuoCount = value;
                OnNotifyPropertyChanged("TuiHuoCount");
            }
        }

        //是否次卡商品(次卡商品不加减积分)
        [SqlSugar.SugarColumn(IsIgnore = true)]
        public bool IsTimesCard
        {
            // Not persisted, so it is false again on every instance that SqlSugar loads from the
            // table.
            get { return isTimesCard; }
            set
            {
                isTimesCard = value;
                OnNotifyPropertyChanged("IsTimesCard");
            }
        }


        //收银员/导购员ID
        private int sellerId;
        //店铺ID
        private int shopId;
        //同步标识(-1表示from_date<=DataFlag<=JsOrderIdStr分割后的最大值)
        private int dataFlag;
        //小票号ID
        private int orderId;
        //小票号SN(yyyyMMdd-pos-000001)
        private string orderSN;
        //小票号的商品行序号
        private int rowNo;
        //商品ID
        private int itemId;
        //商品编码
        private string itemCode;
        //原价，保留2位小数
        private decimal originalPrice;
        //售价，保留2位小数
        private decimal salePrice;
        //数量，长度14，保留3位小数
        private decimal saleQty;
        //金额，长度14，保留2位小数
        private decimal saleMoney;
        //优惠方式（0无优惠 1改价 2打折 3特价 4会员价 5特价&会员价优惠 6积分抵扣 7积分抵现 8抹零 9赠送积分）
        //为了批量积分给用户，特加如下两种优惠方式（100减积分 101加积分）
        private int discountType;
        //优惠抵扣额(AmountEnd*DeductValue)
        private string deductType;
        //优惠抵扣率
        private decimal deductValue;
        //导购员ID
        private int salesmanId;
        //导购员编码
        private string salesmanCode;
        //分成金额
        private decimal salesmanAmt;

        //商品名称
        private string itemName;
        //是否打折
        private string isDiscount;
        //会员价
        private decimal vipPrice;
        //最低价
        private decimal minPrice;
        //商品规格
        private string specification;
        //商品单位名称(件、只、条、箱)
        private string unitName;
        //商品品类ID
        private int categoryId;
        //商品品牌ID
        private int brandId;
        //是否打印(1要打印 0不打印)
        private int isPrint;
        //计量标识(ITEM.UNIT_MEASURE)
        private string measureFlag;
        //商品图片URL
        private string imagePath;
        //是否赠送积分(Y赠送 N不赠送)
        private string isScore;
        //次卡ID(0非商品,>0次卡商品)
        private int memberTimesCardId;
        //赠送的积分
        private decimal scoreValue;
        //工位ID
        private int workRoomId;
        //备注
        private string remark;
        //此商品已产生的销售数量
        private decimal saleCount;
        //此商品已产生的退货数量
        private decimal tuiHuoCount;
        //是否次卡商品(次卡商品不加减积分)
        private bool isTimesCard;
        /// <summary>
        /// Backs VisibilityForOriginalPrice. It defaults to Visible until the SalePrice setter
        /// first runs.
        /// </summary>
        private Visibility visibilityForOriginalPrice;

        #endregion
    }
}
