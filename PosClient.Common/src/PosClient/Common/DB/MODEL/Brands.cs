using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 品牌
    /// </summary>
    [Serializable]
    public class Brands
    {
        /// <summary>
        /// Nothing is set, so every ID and Orders start at 0 and BrandName starts null. The class
        /// is Serializable, so instances can be copied out as a whole.
        /// </summary>
        public Brands()
        {
        }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public int BrandId { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int SellerId { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Orders { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string BrandName { get; set; }
    }
}
