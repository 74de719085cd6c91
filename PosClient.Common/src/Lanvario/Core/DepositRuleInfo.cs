/*
 * Holds one stored-value rule as a serializable record: the deposit amount, the gift money paired
 * with it, the rank it applies to, its time window and its status.
 */
using System;
namespace Lanvario.Core
{
	/// <summary>
	/// 会员储值
	/// </summary>
	[Serializable]
	public class DepositRuleInfo
	{
		public int RuleId { get; set; }

		public int SellerId { get; set; }

		public int ShopId { get; set; }

		public int RankId { get; set; }

		public string RankName { get; set; }

		public decimal DepositMoney { get; set; }

		public decimal GiftMoney { get; set; }

		public int IsAccumulate { get; set; }

		public DateTime StartTime { get; set; }

		public DateTime EndTime { get; set; }

		public DateTime AddTime { get; set; }

		public int Status { get; set; }

		public DepositRuleInfo()
		{
			this.ShopId = 0;
			this.RankId = 0;
			this.RankName = "";
			this.DepositMoney = 0m;
			this.GiftMoney = 0m;
			this.IsAccumulate = 0;
			// Each of the three times reads the clock on its own, so they may differ slightly, and
			// the window stays almost empty until a caller sets it.
			this.StartTime = DateTime.Now;
			this.EndTime = DateTime.Now;
			this.AddTime = DateTime.Now;
			this.Status = 1;
		}
	}
}
