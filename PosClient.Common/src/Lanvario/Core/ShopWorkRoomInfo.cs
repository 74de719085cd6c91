/*
 * Maps a row of the ShopWorkRoom table through SqlSugar, keyed by WorkRoomId, and holds the work
 * room's name, printer value, status and order.
 */
using SqlSugar;
using System;
namespace Lanvario.Core
{
	/// <summary>
	/// 工作间表
	/// </summary>
	[Serializable]
	[SugarTable("ShopWorkRoom")]
	public class ShopWorkRoomInfo
	{
		[SugarColumn(IsPrimaryKey = true, ColumnName = "WorkRoomId")]
		public int WorkRoomId { get; set; }

		public int SellerId { get; set; }

		public int ShopId { get; set; }

		public string WorkRoomName { get; set; }

		public int Printer { get; set; }

		public int Status { get; set; }

		public int Orders { get; set; }

		/// <summary>
		/// Every field starts at 0 or an empty name.
		/// </summary>
		public ShopWorkRoomInfo()
		{
			this.WorkRoomId = 0;
			this.SellerId = 0;
			this.ShopId = 0;
			this.WorkRoomName = "";
			this.Printer = 0;
			this.Status = 0;
			this.Orders = 0;
		}
	}
}
