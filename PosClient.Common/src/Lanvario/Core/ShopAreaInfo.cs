/*
 * Maps a shop seating area to the ShopArea table through SqlSugar attributes, with AreaId as the
 * primary key.
 */
using System;
using SqlSugar;

namespace Lanvario.Core
{
    [Serializable]
    [SugarTable("ShopArea")] //可以改类名和数据库表名关系
    public class ShopAreaInfo
    {
        public ShopAreaInfo()
        {
            AreaId = 0;
            SellerId = 0;
            ShopId = 0;
            AreaName = "";
            MinPrice = 0m;
            SeatNum = 0;
            // Orders starts at 1, while every other number starts at 0.
            Orders = 1;
        }

        [SugarColumn(IsPrimaryKey = true, ColumnName = "AreaId")]
        public int AreaId { get; set; }
        public int SellerId { get; set; }
        public int ShopId { get; set; }
        public string AreaName { get; set; }
        public decimal MinPrice { get; set; }
        public int SeatNum { get; set; }
        public int Orders { get; set; }
    }
}
