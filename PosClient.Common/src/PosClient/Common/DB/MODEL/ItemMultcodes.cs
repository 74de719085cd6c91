using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 多条码商品
    /// </summary>
    [Serializable]
    public class ItemMultcodes
    {
        /// <summary>
        /// Id, SellerId and ItemId all start at 0. No table or key mapping is declared on this
        /// class.
        /// </summary>
        public ItemMultcodes()
        {
        }

        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int SellerId { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int ItemId { get; set; }
    }
}
