using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 积分赠送日志
    /// </summary>
    [Serializable]
    public class OperatorLog
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderSN { get; set; }
        /// <summary>
        /// 产品编号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 收银员号
        /// </summary>
        public string CashierNo { get; set; }
        /// <summary>
        /// 设备号
        /// </summary>
        public string PosID { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperType { get; set; }
        /// <summary>
        /// 积分值
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 会员号
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 操作积分金额
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 赠送人
        /// </summary>
        public string AwardGranter { get; set; }
        /// <summary>
        /// 赠送时间
        /// </summary>
        public DateTime? AddTime { get; set; }
    }
}
