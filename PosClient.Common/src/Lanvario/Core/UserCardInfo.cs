/*
 * Holds one user card as a serializable data object. The constructor sets ids, balance and running
 * totals to zero, text to empty strings and AddTime to the local time of construction.
 */
using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 用户卡
    /// </summary>
    [Serializable]
    public class UserCardInfo
    {
        public int CardId { get; set; }
        public int CardTypeId { get; set; }
        public string CardTypName { get; set; }
        public int SellerId { get; set; }
        public int ShopId { get; set; }
        public string ShopName { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardSN { get; set; }
        /// <summary>
        /// 卡余额
        /// </summary>
        public decimal CardMoney { get; set; }
        /// <summary>
        /// 累计储值次数
        /// </summary>
        public int CardPayTimes { get; set; }
        /// <summary>
        /// 累计储值金额
        /// </summary>
        public decimal CardPayInAmount { get; set; }
        /// <summary>
        /// 累计消费金额
        /// </summary>
        public decimal CardPayOutAmount { get; set; }
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 用户卡
        /// </summary>
        public UserCardInfo() 
        {
            CardId = 0;
            CardTypeId = 0;
            CardTypName = "";
            SellerId = 0;
            ShopId = 0;
            ShopName = "";
            UserId = 0;
            CardSN = "";
            // Balance, payment count and totals all start at zero. Nothing in this class keeps
            // CardMoney in step with CardPayInAmount and CardPayOutAmount, so callers update each
            // of them separately.
            CardMoney = 0;
            CardPayTimes = 0;
            CardPayInAmount = 0;
            CardPayOutAmount = 0;
            AddTime = DateTime.Now;
        }
	}
}
