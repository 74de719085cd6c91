using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 用户计次使用流水表
    /// </summary>
    [Serializable]
    public class UserTimesCardFlowInfo
    {
        /// <summary>
        /// Sets every field except TimesCardFlowId, which stays 0 until an id is assigned, and
        /// fills all text fields with empty strings instead of null.
        /// </summary>
        public UserTimesCardFlowInfo()
        {
            this.TimesCardItemId = 0;
            this.TimesCardItemName = "";
            this.TimesCardId = 0;
            this.SellerId = 0;
            this.ShopId = 0;
            this.ShopName = "";
            this.UserId = 0;
            this.UserName = "";
            // FlowType defaults to 1, a use of the card; here 2 means refund, which is the reverse
            // of the points flow, where 1 means top-up.
            this.FlowType = 1;
            this.PaymentId = 0;
            this.PaymentCode = "";
            this.PaymentName = "";
            // PaymentSN starts empty, so a record with no linked payment carries an empty string
            // rather than null.
            this.PaymentSN = "";
            // Use and remaining figures all start at zero; a record saved without setting them
            // reports no visits or money used and an empty card.
            this.UseNum = 0;
            this.UseMoney = 0;
            // RemainNum and RemainMoney hold what is left on the card, so they must be set from
            // the card's state and are not derived from UseNum or UseMoney here.
            this.RemainNum = 0;
            this.RemainMoney = 0;
            this.SellerUserName = "";
            // AddTime is taken from DateTime.Now, local time at construction, not at save time.
            this.AddTime = DateTime.Now;
        }

        /// <summary>
        /// 计次使用流水编号
        /// </summary>
        /// <returns></returns>
        public int TimesCardFlowId { get; set; }


        /// <summary>
        /// 项目编号
        /// </summary>
        /// <returns></returns>
        public int TimesCardItemId { get; set; }


        /// <summary>
        /// 项目名称
        /// </summary>
        /// <returns></returns>
        public string TimesCardItemName { get; set; }


        /// <summary>
        /// 计次卡编号
        /// </summary>
        /// <returns></returns>
        public int TimesCardId { get; set; }


        /// <summary>
        /// 商家编号
        /// </summary>
        /// <returns></returns>
        public int SellerId { get; set; }


        /// <summary>
        /// 门店编号
        /// </summary>
        /// <returns></returns>
        public int ShopId { get; set; }


        /// <summary>
        /// 门店名称
        /// </summary>
        /// <returns></returns>
        public string ShopName { get; set; }


        /// <summary>
        /// 用户编号
        /// </summary>
        /// <returns></returns>
        public int UserId { get; set; }


        /// <summary>
        /// 用户真实姓名
        /// </summary>
        /// <returns></returns>
        public string UserName { get; set; }


        /// <summary>
        /// 1 消费
        /// 2 退款
        /// </summary>
        /// <returns></returns>
        public int FlowType { get; set; }


        /// <summary>
        /// 支付方式编号
        /// </summary>
        /// <returns></returns>
        public int PaymentId { get; set; }


        /// <summary>
        /// 支付方式
        /// </summary>
        /// <returns></returns>
        public string PaymentCode { get; set; }


        /// <summary>
        /// 支付方式名称
        /// </summary>
        /// <returns></returns>
        public string PaymentName { get; set; }


        /// <summary>
        /// 扣款流水编号
        /// </summary>
        /// <returns></returns>
        public string PaymentSN { get; set; }


        /// <summary>
        /// 消费次数
        /// </summary>
        /// <returns></returns>
        public int UseNum { get; set; }


        /// <summary>
        /// 使用金额
        /// </summary>
        /// <returns></returns>
        public decimal UseMoney { get; set; }


        /// <summary>
        /// 卡剩余次数
        /// </summary>
        /// <returns></returns>
        public int RemainNum { get; set; }


        /// <summary>
        /// 卡剩余金额
        /// </summary>
        /// <returns></returns>
        public decimal RemainMoney { get; set; }


        /// <summary>
        /// 操作人
        /// </summary>
        /// <returns></returns>
        public string SellerUserName { get; set; }


        /// <summary>
        /// 添加时间
        /// </summary>
        /// <returns></returns>
        public DateTime AddTime { get; set; }
    }
}
