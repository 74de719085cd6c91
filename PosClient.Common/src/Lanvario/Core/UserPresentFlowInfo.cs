/*
 * Serializable record that ties a user, shop, seller and present to a flow type, a quantity and
 * the scores used and remaining. It holds data only, with defaults set at construction.
 */
using System;

namespace Lanvario.Core
{
	[Serializable]
	public class UserPresentFlowInfo
	{
		public int PresentFlowId
		{
			get;
			set;
		}

		public int SellerId
		{
			get;
			set;
		}

		public int ShopId
		{
			get;
			set;
		}

		public string ShopName
		{
			get;
			set;
		}

		public int UserId
		{
			get;
			set;
		}

		public string UserName
		{
			get;
			set;
		}

		public int PresentId
		{
			get;
			set;
		}

		public string PresentName
		{
			get;
			set;
		}

		public int FlowType
		{
			get;
			set;
		}

		public decimal Quantity
		{
			get;
			set;
		}

		public decimal UseScore
		{
			get;
			set;
		}

		public decimal RemainScore
		{
			get;
			set;
		}

		public string SellerUserName
		{
			get;
			set;
		}

		public DateTime AddTime
		{
			get;
			set;
		}

		/// <summary>
		/// Strings start empty rather than null and numbers at zero, so a new record can be read or
		/// serialized without null checks. PresentFlowId keeps the int default of 0.
		/// </summary>
		public UserPresentFlowInfo()
		{
			SellerId = 0;
			ShopId = 0;
			ShopName = String.Empty;
			UserId = 0;
			UserName = String.Empty;
			PresentId = 0;
			PresentName = String.Empty;
			FlowType = 0;
			Quantity = 0m;
			UseScore = 0m;
			RemainScore = 0m;
			SellerUserName = String.Empty;
			// AddTime is stamped with local time, not UTC, when the object is built.
			AddTime = DateTime.Now;
		}
	}
}
