/*
 * Serializable record linking an item to a vendor for one seller and shop, with the contract price
 * agreed for it. Every property simply reads and writes its own backing field, with no validation
 * or shared state.
 */
using System;
namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// itemvendors:实体类
    /// </summary>
    [Serializable]
    public class ItemVendors
    {
        public ItemVendors()
        { }
        #region Model
        private int _id;
        private int _sellerid;
        private int _shopid;
        private int _itemid;
        private int _vendorid;
        /// <summary>
        /// This stays 0 until set, and because it is a non-nullable decimal, a zero price cannot be
        /// told apart from one that was never loaded.
        /// </summary>
        private decimal _contractprice;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public int SellerId
        {
            set { _sellerid = value; }
            get { return _sellerid; }
        }
        public int ShopId
        {
            set { _shopid = value; }
            get { return _shopid; }
        }
        public int ItemId
        {
            set { _itemid = value; }
            get { return _itemid; }
        }
        public int VendorId
        {
            set { _vendorid = value; }
            get { return _vendorid; }
        }
        public decimal ContractPrice
        {
            set { _contractprice = value; }
            get { return _contractprice; }
        }
        #endregion Model

    }
}
