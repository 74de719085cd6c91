/*
 * Holds one deposit record as a plain, serializable data object: identifiers and names for the
 * shop, user, order, product and SKU, plus a unit, three price fields, a quantity, the sales staff
 * member, a timestamp and a memo. Each property simply reads or writes its private field, with no
 * validation or conversion. The constructor sets every string to an empty string and every number
 * except ItemId to zero, so a new instance has no null strings. Change notification goes only
 * through OnNotifyPropertyChanged, and none of the setters call it.
 */
using System.ComponentModel;
using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// Marks the type for .NET runtime serialization, which copies the private fields below, so
    /// renaming a field or changing its type changes the serialized shape of saved or transferred
    /// instances.
    /// </summary>
    [Serializable]
    public class UserDepositInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor does not assign this field, so it keeps the int default of 0; every
        /// other number field is zeroed by an explicit line instead.
        /// </summary>
        private int itemId;

        private int sellerId;

        private int shopId;

        private string shopName;

        private int userId;

        private string userName;

        private int orderId;

        private string orderSN;

        private int productId;

        private int skuId;

        private string productNo;

        private string productName;

        private string skuName;

        private string picUrl;

        private string code;

        private int vendorId;

        private int cateId;

        private int brandId;

        private int unitId;

        private string unitName;

        /// <summary>
        /// Prices use decimal so sums and totals keep exact base-10 values; for example 0.1m + 0.2m
        /// is exactly 0.3m, which double arithmetic would not give.
        /// </summary>
        private decimal salePrice;

        private decimal vipPrice;

        private decimal purcPrice;

        /// <summary>
        /// Decimal rather than int, so a quantity such as 1.5 of a weighed or measured unit fits
        /// without rounding.
        /// </summary>
        private decimal quantity;

        private int saleUserId;

        private string saleUserName;

        /// <summary>
        /// Set to the local clock time when the object is built; assigning a stored value through
        /// AddTime overwrites it.
        /// </summary>
        private DateTime addTime;

        private string memo;

        /// <summary>
        /// Every property here follows this pattern: the getter returns the field and the setter
        /// stores the value as given, so null strings, negative ids and negative amounts are
        /// accepted unchanged.
        /// </summary>
        public int ItemId
        {
            get
            {
                return itemId;
            }
            set
            {
                itemId = value;
            }
        }

        public int SellerId
        {
            get
            {
                return sellerId;
            }
            set
            {
                sellerId = value;
            }
        }

        public int ShopId
        {
            get
            {
                return shopId;
            }
            set
            {
                shopId = value;
            }
        }

        public string ShopName
        {
            get
            {
                return shopName;
            }
            set
            {
                shopName = value;
            }
        }

        public int UserId
        {
            get
            {
                return userId;
            }
            set
            {
                userId = value;
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }

        public int OrderId
        {
            get
            {
                return orderId;
            }
            set
            {
                orderId = value;
            }
        }

        public string OrderSN
        {
            get
            {
                return orderSN;
            }
            set
            {
                orderSN = value;
            }
        }

        public int ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                productId = value;
            }
        }

        public int SkuId
        {
            get
            {
                return skuId;
            }
            set
            {
                skuId = value;
            }
        }

        public string ProductNo
        {
            get
            {
                return productNo;
            }
            set
            {
                productNo = value;
            }
        }

        public string ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                productName = value;
            }
        }

        public string SkuName
        {
            get
            {
                return skuName;
            }
            set
            {
                skuName = value;
            }
        }

        public string PicUrl
        {
            get
            {
                return picUrl;
            }
            set
            {
                picUrl = value;
            }
        }

        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }

        public int VendorId
        {
            get
            {
                return vendorId;
            }
            set
            {
                vendorId = value;
            }
        }

        public int CateId
        {
            get
            {
                return cateId;
            }
            set
            {
                cateId = value;
            }
        }

        public int BrandId
        {
            get
            {
                return brandId;
            }
            set
            {
                brandId = value;
            }
        }

        public int UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                unitId = value;
            }
        }

        public string UnitName
        {
            get
            {
                return unitName;
            }
            set
            {
                unitName = value;
            }
        }

        public decimal SalePrice
        {
            get
            {
                return salePrice;
            }
            set
            {
                salePrice = value;
            }
        }

        public decimal VipPrice
        {
            get
            {
                return vipPrice;
            }
            set
            {
                vipPrice = value;
            }
        }

        public decimal PurcPrice
        {
            get
            {
                return purcPrice;
            }
            set
            {
                purcPrice = value;
            }
        }

        public decimal Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }

        public int SaleUserId
        {
            get
            {
                return saleUserId;
            }
            set
            {
                saleUserId = value;
            }
        }

        public string SaleUserName
        {
            get
            {
                return saleUserName;
            }
            set
            {
                saleUserName = value;
            }
        }

        public DateTime AddTime
        {
            get
            {
                return addTime;
            }
            set
            {
                addTime = value;
            }
        }

        public string Memo
        {
            get
            {
                return memo;
            }
            set
            {
                memo = value;
            }
        }

        /// <summary>
        /// Listeners such as data bindings attach here; while nothing has subscribed, the event is
        /// null.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given property name; when no handler is attached, the
        /// null check makes this a no-op instead of a NullReferenceException. Callers must pass the
        /// exact property name, e.g. "Quantity", for a binding to match it.
        /// </summary>
        protected void OnNotifyPropertyChanged(string strPropertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }

        /// <summary>
        /// Gives fields a non-null starting value, so code reading a new instance can concatenate
        /// or compare strings and add prices without null checks.
        /// </summary>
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
            // DateTime.Now is local time, not UTC, so instances built on machines in different
            // time zones record different clock values for the same moment.
            this.addTime = DateTime.Now;
            this.memo = "";
        }
    }
}
