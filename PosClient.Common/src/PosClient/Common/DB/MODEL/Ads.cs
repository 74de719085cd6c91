using System;

namespace PosClient.Common.DB.Model
{

    /// <summary>
    /// 广告
    /// </summary>
    [Serializable]
    public class Ads
    {
        /// <summary>
        /// Fields not set here keep the int default, so IsValid, Status, Orders and IsDefault start
        /// at 0 and the dates start null.
        /// </summary>
        public Ads()
        {
            // Zero is the starting value for both owner IDs until a real seller or shop is
            // assigned.
            this.SellerId = 0;
            this.ShopId = 0;

            // AdType starts at 1, not the int default 0, so a new ad already has a type.
            this.AdType = 1;

        }
        /// <summary>
        /// 广告ID
        /// </summary>
        public int AdId { get; set; }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int SellerId { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// 广告名称
        /// </summary>
        public string AdName { get; set; }
        /// <summary>
        /// 广告网址[如果有则点击可跳转的网页]
        /// </summary>
        public string AdUrl { get; set; }
        /// <summary>
        /// 广告图片
        /// </summary>
        public string AdImage { get; set; }
        /// <summary>
        /// 广告类型
        /// </summary>
        public int AdType { get; set; }
        /// <summary>
        /// 广告添加时间
        /// </summary>
        public DateTime? AddTime { get; set; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public int IsValid { get; set; }
        /// <summary>
        /// 有效开始时间
        /// </summary>
        public DateTime? ValidStartDate { get; set; }
        /// <summary>
        /// 有效结束时间
        /// </summary>
        public DateTime? ValidEndDate { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Orders { get; set; }
        /// <summary>
        /// 是否作为系统默认切换[1为是，0为否/可使多图片同时广告投放切换]
        /// </summary>
        public int IsDefault { get; set; }
    }
}
