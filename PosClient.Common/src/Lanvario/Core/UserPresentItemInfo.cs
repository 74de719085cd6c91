/*
 * Serializable record of a present offered through a seller's shop, giving the product, SKU and
 * code it maps to, its quantity and PayScore, and a StartTime and EndTime. It holds data only,
 * with defaults set at construction.
 */
using System;

namespace Lanvario.Core
{
	[Serializable]
	public class UserPresentItemInfo
	{
		public int PresentId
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

		public int ProductId
		{
			get;
			set;
		}

		public string ProductName
		{
			get;
			set;
		}

		public int SkuId
		{
			get;
			set;
		}

		public string Code
		{
			get;
			set;
		}

		public string PresentName
		{
			get;
			set;
		}

		public decimal Quantity
		{
			get;
			set;
		}

		public decimal PayScore
		{
			get;
			set;
		}

		public DateTime StartTime
		{
			get;
			set;
		}

		public DateTime EndTime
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
		/// Strings start empty and numbers at zero; PresentId keeps the int default of 0.
		/// </summary>
		public UserPresentItemInfo()
		{
			SellerId = 0;
			ShopId = 0;
			ShopName = String.Empty;
			ProductId = 0;
			ProductName = String.Empty;
			SkuId = 0;
			Code = String.Empty;
			PresentName = String.Empty;
			Quantity = 0m;
			PayScore = 0m;
			// StartTime and EndTime come from separate local DateTime.Now reads, so a fresh object
			// spans an empty or near-empty interval until both are set.
			StartTime = DateTime.Now;
			EndTime = DateTime.Now;
			SellerUserName = String.Empty;
			AddTime = DateTime.Now;
		}
	}
}
