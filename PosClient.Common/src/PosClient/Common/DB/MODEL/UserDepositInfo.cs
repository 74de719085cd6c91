using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// Marked serializable so whole records can be copied or stored as one object. Formatters that
    /// honour this attribute write every field, private ones included, and rebuild the object
    /// without running the constructor. The defaults below then come from the stream, not from the
    /// constructor.
    /// </summary>
    [Serializable]
    public class UserDepositInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Hidden from the debugger's variable view, so only the public properties appear when
        /// inspecting a record. This is the same for every backing field below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int itemId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int sellerId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int shopId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string shopName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int userId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int orderId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string orderSN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int productId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int skuId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string skuName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string picUrl;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int vendorId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cateId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int brandId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int unitId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string unitName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal salePrice;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal vipPrice;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal purcPrice;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int saleUserId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string saleUserName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime addTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string memo;

        public int ItemId
        {
            // NoInlining keeps each accessor as its own call, so it appears in stack traces and
            // profiler output and can take a breakpoint. All accessors in this class carry it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return itemId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                itemId = value;
            }
        }

        /// <summary>
        /// SellerId and the other numeric ids are plain ints with no validation. Zero is the
        /// constructor default, so it cannot be told apart from an unset value.
        /// </summary>
        public int SellerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return sellerId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sellerId = value;
            }
        }

        public int ShopId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return shopId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                shopId = value;
            }
        }

        /// <summary>
        /// Setters store whatever they are given, including null. Assigning null undoes the
        /// empty-text default from the constructor, so readers of string properties cannot assume
        /// non-null after a record has been filled.
        /// </summary>
        public string ShopName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return shopName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                shopName = value;
            }
        }

        public int UserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return userId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                userId = value;
            }
        }

        public string UserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return userName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                userName = value;
            }
        }

        public int OrderId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return orderId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                orderId = value;
            }
        }

        public string OrderSN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return orderSN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                orderSN = value;
            }
        }

        public int ProductId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return productId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                productId = value;
            }
        }

        public int SkuId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return skuId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                skuId = value;
            }
        }

        public string ProductNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return productNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                productNo = value;
            }
        }

        public string ProductName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return productName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                productName = value;
            }
        }

        public string SkuName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return skuName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                skuName = value;
            }
        }

        public string PicUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return picUrl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                picUrl = value;
            }
        }

        public string Code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                code = value;
            }
        }

        public int VendorId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return vendorId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                vendorId = value;
            }
        }

        public int CateId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return cateId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                cateId = value;
            }
        }

        public int BrandId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return brandId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                brandId = value;
            }
        }

        public int UnitId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return unitId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                unitId = value;
            }
        }

        public string UnitName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return unitName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                unitName = value;
            }
        }

        /// <summary>
        /// Prices are stored as given, with no check for sign or for one price relative to another.
        /// A VipPrice above SalePrice, or a negative PurcPrice, is accepted unchanged.
        /// </summary>
        public decimal SalePrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return salePrice;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                salePrice = value;
            }
        }

        public decimal VipPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return vipPrice;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                vipPrice = value;
            }
        }

        public decimal PurcPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return purcPrice;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                purcPrice = value;
            }
        }

        /// <summary>
        /// Decimal allows fractional amounts in the chosen unit, for example 1.5 or 0.25. No range
        /// is enforced, so zero and negative quantities are kept as set.
        /// </summary>
        public decimal Quantity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return quantity;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                quantity = value;
            }
        }

        public int SaleUserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return saleUserId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                saleUserId = value;
            }
        }

        public string SaleUserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return saleUserName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                saleUserName = value;
            }
        }

        /// <summary>
        /// Setting AddTime replaces the constructor's time stamp, for example when a record is
        /// filled from stored data.
        /// </summary>
        public DateTime AddTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return addTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                addTime = value;
            }
        }

        public string Memo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return memo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                memo = value;
            }
        }

        /// <summary>
        /// Field-like event backing the INotifyPropertyChanged contract that binding frameworks
        /// subscribe to. It is raised only through OnNotifyPropertyChanged.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.NoInlining)]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given property name only when at least one handler is
        /// attached; with none it does nothing. The name is passed through unchecked, so it must
        /// match a public property exactly (for example "Quantity") or bound screens will not
        /// refresh that field. The setters above never call this method. A bound screen sees a
        /// change only when code calls it after setting a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnNotifyPropertyChanged(string strPropertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserDepositInfo()
        {
            this.sellerId = 0;
            this.shopId = 0;
            this.shopName = "";
            this.userId = 0;
            this.userName = "";
            this.orderId = 0;
            this.orderSN = "";
            this.productId = 0;
            this.skuId = 0;
            this.productNo = "";
            this.productName = "";
            this.skuName = "";
            this.picUrl = "";
            this.code = "";
            this.vendorId = 0;
            this.cateId = 0;
            this.brandId = 0;
            this.unitId = 0;
            this.unitName = "";
            this.salePrice = 0m;
            this.vipPrice = 0m;
            this.purcPrice = 0m;
            this.quantity = 0m;
            this.saleUserId = 0;
            this.saleUserName = "";
            // Stamped with the local clock (DateTime.Now, Kind Local), not UTC. Records made on
            // machines in different time zones will not compare directly. Each new instance gets
            // its own time at construction, so two records made in a loop may differ by a few
            // milliseconds.
            this.addTime = DateTime.Now;
            this.memo = "";
        }
    }
}
