/*
 * Two serializable records mapped by SqlSugar attributes: ShopInfo to the "Shops" table and
 * ShopRemarkInfo to the "ShopRemark" table. Each constructor fills the remaining properties with
 * starting values, so a new object has no null strings before it is saved.
 */
using System;


namespace Lanvario.Core
{
    [Serializable]
    [SqlSugar.SugarTable("Shops")]
    public class ShopInfo
    {
        /// <summary>
        /// IsIdentity makes the database generate ShopId on insert, so a new shop keeps the default
        /// 0 until it has been saved.
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnName = "ShopId")]
        public int ShopId { get; set; }
        public int SellerId { get; set; }
        public int ShopMode { get; set; }
        public string ShopName { get; set; }
        public string Description { get; set; }
        public string Logo { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Contacts { get; set; }
        public int Province { get; set; }
        public int City { get; set; }
        public int County { get; set; }
        public int Town { get; set; }
        public string Address { get; set; }
        public string WorkTimeStart { get; set; }
        public string WorkTimeEnd { get; set; }
        public int ShippingMode { get; set; }
        public int ShippingRadius { get; set; }
        public decimal ShippingFee { get; set; }
        public decimal ShippingFreeLimitLow { get; set; }
        public decimal ShippingLimitLow { get; set; }
        public string KoubeiStoreId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Status { get; set; }
        public int Orders { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string Qrcode { get; set; }
        public int QrcodeStatus { get; set; }
        public string PrintEndString { get; set; }
        public ShopInfo()
        {
            this.ShopMode = 1;
            this.ShopName = "";
            this.Description = "";
            this.Logo = "";
            this.Mobile = "";
            this.Phone = "";
            this.Contacts = "";
            this.Province = 0;
            this.City = 0;
            this.County = 0;
            this.Town = 0;
            this.Address = "";
            // Opening hours are stored as "HH:mm" text rather than as times, so any comparison
            // works on these strings.
            this.WorkTimeStart = "08:30";
            this.WorkTimeEnd = "22:00";
            this.ShippingMode= 3;
            this.ShippingRadius = 5;
            this.ShippingFee = 5;
            this.ShippingFreeLimitLow = 100;
            this.ShippingLimitLow = 20;
            this.KoubeiStoreId = "";
            // Reads the local clock twice, once here and once on the next line, so EndTime comes
            // out seven days plus the few ticks between the calls after StartTime.
            this.StartTime = System.DateTime.Now;
            this.EndTime = System.DateTime.Now.AddDays(7);
            this.Status = 1;
            this.Orders = 1;
            this.Latitude = 0;
            this.Longitude = 0;
            this.Qrcode = "";
            this.QrcodeStatus = 0;
            // The default line of full-width equals signs is kept as text in PrintEndString.
            this.PrintEndString = "＝＝＝＝＝＝＝＝＝＝＝＝＝＝";
        }
    }

    [Serializable]
    [SqlSugar.SugarTable("ShopRemark")]
    public class ShopRemarkInfo
    {
        /// <summary>
        /// Unlike ShopId this key is not an identity column, so the caller must set a unique
        /// RemarkId before inserting; the constructor leaves it at 0.
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true, ColumnName = "RemarkId")]
        public int RemarkId { get; set; }
        public int SellerId { get; set; }
        public string RemarkName { get; set; }
        public int AddMode { get; set; }
        public decimal AddPrice { get; set; }
        public int Type { get; set; }
        public int Status { get; set; }
        public int Orders { get; set; }
        public ShopRemarkInfo()
        {
            // Every column except the key starts at zero or an empty string.
            this.SellerId = 0;
            this.RemarkName = "";
            this.AddMode = 0;
            this.AddPrice =0;
            this.Type =0;
            this.Status = 0;
            this.Orders = 0;
        }
    }
}
