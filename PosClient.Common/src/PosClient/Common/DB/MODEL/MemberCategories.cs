using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 会员类型
    /// </summary>
    [Serializable]
    public class MemberCategories
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 商家Id
        /// </summary>
        public int SellerId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 分成方案
        /// </summary>
        public string Scheme { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        public int DiscountRate { get; set; }
        /// <summary>
        /// 是否计算积分
        /// </summary>
        public string IsCountScore { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Orders { get; set; }
    }
}
