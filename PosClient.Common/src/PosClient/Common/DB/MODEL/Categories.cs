using SqlSugar;
using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 商品类别
    /// </summary>
    [Serializable]
    [SugarTable("Categories")]
    public class Categories
    {
        /// <summary>
        /// SqlSugar maps this class to the Categories table. CateId is the primary key and is not
        /// an identity, so the caller must set it before an insert.
        /// </summary>
        public Categories()
        {
            // Corlor starts as an empty string so a new row never stores null here.
            this.Corlor = "";
        }

        /// <summary>
        /// 类别ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = false, ColumnName = "CateId")]
        public int CateId { get; set; }
        /// <summary>
        /// 商家ID
        /// </summary>
        public int SellerId { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Orders { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父级ID
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Corlor { get; set; }

    }
}
