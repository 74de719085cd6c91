/*
 * Holds one card flow entry as a serializable data object with no behaviour of its own. The
 * constructor fills every field: ids and amounts start at zero, text is empty, the flow type is 1
 * and the time is the current local time. Callers then overwrite whatever they need.
 */
using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 用户卡流水
    /// </summary>
    [Serializable]
    public class UserCardFlowInfo
    {
        public int CardFlowId { get; set; }
        public int SellerId { get; set; }
        public int ShopId { get; set; }
        public string ShopName { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int RankId { get; set; }
        public string RankName { get; set; }
        /// <summary>
        /// 1.储值2.消费，3.还款
        /// </summary>
        public int FlowType { get; set; }
        public int PaymentId { get; set; }
        public string PaymentCode { get; set; }
        public string PaymentName { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string PaymentSN { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardSN { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal SavingMoney { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal RealMoney { get; set; }
        public decimal RemainSavingMoney { get; set; }
        public string SellerUserName { get; set; }
        public int SaleUserId { get; set; }
        public string Memo { get; set; }
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 用户卡流水
        /// </summary>
        public UserCardFlowInfo() 
        {
            CardFlowId = 0;
            SellerId = 0;
            ShopId = 0;
            // Text fields start as empty strings rather than null, so a new instance can be read
            // or concatenated without null checks.
            ShopName = "";
            UserId = 0;
            UserName = "";
            RankId = 0;
            RankName = "";
            // A fresh entry defaults to type 1, the first value listed in the FlowType comment,
            // unless a caller sets another.
            FlowType = 1;
            PaymentId = 0;
            PaymentCode = "";
            PaymentName = "";
            PaymentSN = "";
            CardSN = "";
            SavingMoney = 0;
            RealMoney = 0;
            RemainSavingMoney = 0;
            SellerUserName = "";
            SaleUserId = 0;
            Memo = "";
            // DateTime.Now is local machine time taken when the object is built, so an entry
            // filled in later still records when it was created.
            AddTime = DateTime.Now;
        }
	}
}
