using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 支付流水
    /// </summary>
    [Serializable]
    public class PayFlows
    {
        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentName { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayAmt { get; set; }
    }
}
