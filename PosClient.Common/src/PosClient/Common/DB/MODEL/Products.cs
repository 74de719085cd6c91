/*
 * Represents one row of the Products table, mapped through SqlSugar, together with several
 * point-of-sale display properties that the mapping ignores. The ignored properties are
 * LocalImagePath, the two SKU references, the SKU collection, TotalMoney, IsCheck and PrintCnt, so
 * they live only in memory. Change notifications are raised only by the SaleCount, IsCheck and
 * PrintCnt setters, and each one names itself. TotalMoney has no backing field: it is recomputed
 * on every read from SaleCount and the price of the selected SKU, or of the default SKU if none is
 * selected.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using SqlSugar;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// Every public property without SugarColumn(IsIgnore = true) is treated by SqlSugar as a
    /// column of the Products table, so adding a property here adds a mapped column unless it is
    /// marked ignored.
    /// </summary>
    [Serializable]
    [SugarTable("Products")]
    public class Products : INotifyPropertyChanged
    {
        /// <summary>
        /// InotifyPropertyChanged接口
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 通知事件
        /// </summary>
        /// <param name="strPropertyName"></param>
        protected void OnNotifyPropertyChanged(string strPropertyName)
        {
            // The event is null while nothing has subscribed, so calling it without this check
            // would throw a NullReferenceException on instances that are not bound to anything.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }
        /// <summary>
        /// Every string field starts as an empty string rather than null, so code reading a new
        /// instance can use the strings without null checks. ProductId, the nullable dates, the two
        /// SKU references and IsCheck are left at their type defaults (0, null and false).
        /// </summary>
        public Products()
        {
            _sellerId = 0;
            _saleShopId = 0;
            _cateId = 0;
            _productNo = "";
            _productName = "";
            _shortName = "";
            _mnemonic = "";
            _buyLimitMin = 0;
            _buyLimitMax = 0;
            _isDiscount = 0;
            _discountValue = 0.0M;
            _isScore = 0;
            _scoreValue = 0.0M;
            _brandId = 0;
            _lowerStock = 0;
            _vendorId = 0;
            _orders = 0;
            _status = 0;
            _productType = 0;
            _saleWay = 0;
            _picUrl = "";
            _seoKeyTitle = "";
            _seoKeyWords = "";
            _seoDescription = "";
            _description = "";
            _reviewCount = 0;
            _visitCount = 0;
            _collectCount = 0;
            _saleCount = 0.0M;
            _starCount = 0;
            _isVirtual = 0;
            _isPresent = 0;
            _recommondType = 0;
            _shippingId = 0;
            _workRoomId = 0;
            _tags = "";
            _updateTime = "";
            _localImagePath = "";
            // A new product starts with a print count of 1, not 0.
            _printCnt = 1;
            // The SKU collection is created empty here, so ObsProductSku is non-null after
            // construction unless a caller later assigns null.
            this.ObsProductSku = new ObservableCollection<ProductSku>();
        }
        private int _productId;
        /// <summary>
        /// The primary key is declared as non-identity, so the database does not generate it. The
        /// value held here is the key that is written, and it must be set before the row is
        /// inserted.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = false, ColumnName = "ProductId")]
        public int ProductId 
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private int _sellerId;
        public int SellerId 
        {
            get { return _sellerId; }
            set { _sellerId = value; }
        }
        
        private int _saleShopId;
        public int SaleShopId 
        {
            get { return _saleShopId; }
            set { _saleShopId = value; }
        }
        
        private int _cateId;
        public int CateId 
        {
            get { return _cateId; }
            set { _cateId = value; }
        }
        
        private string _productNo;
        public string ProductNo 
        {
            get { return _productNo; }
            set { _productNo = value; }
        }
        
        private string _productName;
        public string ProductName 
        {
            get { return _productName; }
            set { _productName = value; }
        }
        
        private string _shortName;
        public string ShortName 
        {
            get { return _shortName; }
            set { _shortName = value; }
        }
        
        private string _mnemonic;
        public string Mnemonic
        {
            get { return _mnemonic; }
            set { _mnemonic = value; }
        }
        
        private int _buyLimitMin;
        public int BuyLimitMin 
        {
            get { return _buyLimitMin; }
            set { _buyLimitMin = value; }
        }
        
        private int _buyLimitMax;
        public int BuyLimitMax 
        {
            get { return _buyLimitMax; }
            set { _buyLimitMax = value; }
        }
        
        private int _isDiscount;
        public int IsDiscount 
        {
            get { return _isDiscount; }
            set { _isDiscount = value; }
        }
        
        private decimal _discountValue;
        public decimal DiscountValue
        {
            get { return _discountValue; }
            set { _discountValue = value; }
        }
        
        private int _isScore;
        public int IsScore
        {
            get { return _isScore; }
            set { _isScore = value; }
        }
        
        private decimal _scoreValue;
        public decimal ScoreValue 
        {
            get { return _scoreValue; }
            set { _scoreValue = value; }
        }
        
        private int _brandId;
        public int BrandId 
        {
            get { return _brandId; }
            set { _brandId = value; }
        }
        
        private int _lowerStock;
        public int LowerStock
        {
            get { return _lowerStock; }
            set { _lowerStock = value; }
        }
        
        private int _vendorId;
        public int VendorId
        {
            get { return _vendorId; }
            set { _vendorId = value; }
        }
        
        /// <summary>
        /// Both date properties are nullable, so a row can have no production date or no
        /// ValidityDays value.
        /// </summary>
        private DateTime? _productionDate;
        public DateTime? ProductionDate 
        {
            get { return _productionDate; }
            set { _productionDate = value; }
        }
        
        private DateTime? _validityDays;
        public DateTime? ValidityDays 
        {
            get { return _validityDays; }
            set { _validityDays = value; }
        }
        
        private int _orders;
        public int Orders 
        {
            get { return _orders; }
            set { _orders = value; }
        }
        
        private int _status;
        public int Status 
        {
            get { return _status; }
            set { _status = value; }
        }
        
        private int _productType;
        public int ProductType 
        {
            get { return _productType; }
            set { _productType = value; }
        }
        
        private int _saleWay;
        public int SaleWay 
        {
            get { return _saleWay; }
            set { _saleWay = value; }
        }
        
        private string _picUrl;
        public string PicUrl
        {
            get { return _picUrl; }
            set { _picUrl = value; }
        }
        
        /// <summary>
        /// This path is excluded from the table mapping and is never loaded from or saved to the
        /// database; it starts as an empty string.
        /// </summary>
        private string _localImagePath;
        [SugarColumn(IsIgnore = true)]
        public string LocalImagePath
        {
            get
            {
                return _localImagePath;
            }
            set
            {
                _localImagePath = value;
            }
        }
        
        private string _seoKeyTitle;
        public string SeoKeyTitle 
        {
            get { return _seoKeyTitle; }
            set { _seoKeyTitle = value; }
        }
        
        private string _seoKeyWords;
        public string SeoKeyWords 
        {
            get { return _seoKeyWords; }
            set { _seoKeyWords = value; }
        }
        
        private string _seoDescription;
        public string SeoDescription
        {
            get { return _seoDescription; }
            set { _seoDescription = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private int _reviewCount;
        public int ReviewCount
        {
            get { return _reviewCount; }
            set { _reviewCount = value; }
        }

        private int _visitCount;
        public int VisitCount 
        {
            get { return _visitCount; }
            set { _visitCount = value; }
        }
        
        private int _collectCount;
        public int CollectCount 
        {
            get { return _collectCount; }
            set { _collectCount = value; }
        }
       
        /// <summary>
        /// SaleCount is a decimal, so quantities do not have to be whole numbers. It is also the
        /// only input of TotalMoney that this class stores itself.
        /// </summary>
        private decimal _saleCount;
        public decimal SaleCount 
        {
            get { return _saleCount;  }
            // The notification is raised on every assignment, even when the new value equals the
            // old one. It names only SaleCount, so listeners are not told that TotalMoney has
            // changed.
            set { _saleCount = value;OnNotifyPropertyChanged("SaleCount"); }
        }
        
        private int _starCount;
        public int StarCount 
        {
            get { return _starCount; }
            set { _starCount = value; }
        }
        
        private int _isVirtual;
        public int IsVirtual
        {
            get { return _isVirtual; }
            set { _isVirtual = value; }
        }
        
        private int _isPresent;
        public int IsPresent
        {
            get { return _isPresent; }
            set { _isPresent = value; }
        }

        private int _recommondType;
        public int RecommondType
        {
            get { return _recommondType; }
            set { _recommondType = value; }
        }
        private int _shippingId;
        public int ShippingId
        {
            get { return _shippingId; }
            set { _shippingId = value; }
        }

        private int _workRoomId;
        public int WorkRoomId
        {
            get { return _workRoomId; }
            set { _workRoomId = value; }
        }
        
        private string _tags;
        public string Tags 
        {
            get { return _tags; }
            set { _tags = value; }
        }
        
        private DateTime? _addTime;
        public DateTime? AddTime 
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        
        /// <summary>
        /// UpdateTime is kept as a string, while AddTime is a nullable DateTime.
        /// </summary>
        private string _updateTime;
        public string UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        
        /// <summary>
        /// The default and selected SKUs are in-memory references only, and both start as null.
        /// TotalMoney uses the selected SKU first and falls back to the default SKU.
        /// </summary>
        private ProductSku _defaultProductSku;
        [SugarColumn(IsIgnore = true)]
        public ProductSku DefaultProductSku
        {
            get
            {
                return _defaultProductSku;
            }
            set
            {
                _defaultProductSku = value;
            }
        }
        
        private ProductSku _selectProductSku;
        [SugarColumn(IsIgnore = true)]
        public ProductSku SelectProductSku
        {
            get
            {
                return _selectProductSku;
            }
            set
            {
                _selectProductSku = value;
            }
        }

        /// <summary>
        /// This collection is not filled from the database by this mapping; whatever loads the
        /// product must populate it.
        /// </summary>
        private ObservableCollection<ProductSku> _obsProductSku;
        [SugarColumn(IsIgnore = true)]
        public ObservableCollection<ProductSku> ObsProductSku
        {
            get
            {
                return _obsProductSku;
            }
            set
            {
                _obsProductSku = value;
            }
        }
        /// <summary>
        /// The total is formatted with the "N" format string, which uses the current culture and
        /// two decimal places. For example, SaleCount 2.5 with a selected SKU SalePrice of 4 gives
        /// 10, shown as "10.00" in an English culture. A result of 1234.5 would show as "1,234.50".
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string TotalMoney
        {
            get
            {
                // This fallback is returned when SaleCount is zero or negative, or when both SKU
                // references are null. In those cases no multiplication is done.
                string price = "0.00";
                // The selected SKU wins even when a default SKU exists, so selecting a SKU changes
                // the price that is used. Setting SelectProductSku does not itself raise a
                // notification.
                if (SaleCount > 0 && SelectProductSku != null)
                    price = (SaleCount * SelectProductSku.SalePrice).ToString("N");
                else if (SaleCount > 0 && DefaultProductSku != null)
                    price = (SaleCount * DefaultProductSku.SalePrice).ToString("N");
                return price;
            }
        }
        /// <summary>
        /// This is a UI selection flag only, excluded from the table and false on a new instance.
        /// </summary>
        private bool _isCheck;
        [SugarColumn(IsIgnore = true)]
        public bool IsCheck 
        {
            get
            {
                return _isCheck;
            }
            set
            {
                _isCheck = value;
                // The change is announced so that bound check boxes or selection lists refresh
                // when the flag is set in code.
                this.OnNotifyPropertyChanged("IsCheck");
            }
        }
        /// <summary>
        /// This count is excluded from the table and starts at 1 from the constructor. The setter
        /// accepts any int, including zero and negative values, without checking it.
        /// </summary>
        private int _printCnt;
        [SugarColumn(IsIgnore = true)]
        public int PrintCnt
        {
            get { return _printCnt; }
            set
            {
                _printCnt = value;
                // The change is announced on every assignment, so a bound display of the count
                // updates whenever it is set in code.
                OnNotifyPropertyChanged("PrintCnt");
            }
        }
    }
}
