/*
 * Holds one user card type as a serializable data object whose constructor zeroes the numeric
 * fields, empties the name and sets LimitDays to the local time of construction.
 */
using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 用户卡类型
    /// </summary>
    [Serializable]
    public class UserCardTypeInfo
    {
        public int CardTypeId { get; set; }
        public string CardTypeName { get; set; }
        public int SellerId { get; set; }
        public int IsDefault { get; set; }
        public int PriceMode { get; set; }
        public int DiscountRate { get; set; }
        public DateTime LimitDays { get; set; }
        /// <summary>
        /// 用户卡类型
        /// </summary>
        public UserCardTypeInfo() 
        {
            CardTypeId = 0;
            CardTypeName = "";
            SellerId = 0;
            IsDefault = 0;
            PriceMode = 0;
            DiscountRate = 0;
            // LimitDays is a DateTime, not a count of days, so its default is the moment the
            // object was built.
            LimitDays = DateTime.Now;
        }
	}
}
