/*
 * Carries one promotion row as a serializable bag of fields: seller and shop ids, a mode and range
 * flag, the item it targets, its prices and discount, and a validity window made of dates, times
 * and a week value. Every property is a plain get/set over its backing field with no validation or
 * change notification, so callers must supply consistent values themselves.
 */
using System;

namespace PosClient.Common.DB.Model
{
	[Serializable]
	public class PromotionItems
	{
		private int _id;

		private int _sellerId;

		private int _shopId;

		private int _modeType;

		private int _rangeFlag;

		private int _itemId;

		private string _itemCode;

		private string _itemName;

		private int _memberCategoryId;

		/// <summary>
		/// The three prices are decimal, so sums and comparisons keep exact base-10 amounts without
		/// binary rounding.
		/// </summary>
		private decimal _orignalPrice;

		private decimal _vipPrice;

		private decimal _specialPrice;

		/// <summary>
		/// Discount is an int, unlike the decimal prices, so it cannot hold a fractional value.
		/// </summary>
		private int _discount;

		/// <summary>
		/// The dates are nullable, so a fresh instance has both set to null, while the int times
		/// below start at 0.
		/// </summary>
		private DateTime? _beginDate;

		private DateTime? _endDate;

		private int _beginTime;

		private int _endTime;

		/// <summary>
		/// Week is a byte, so it holds only values from 0 to 255.
		/// </summary>
		private byte _week;

		public int Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public int SellerId
		{
			get
			{
				return _sellerId;
			}
			set
			{
				_sellerId = value;
			}
		}

		public int ShopId
		{
			get
			{
				return _shopId;
			}
			set
			{
				_shopId = value;
			}
		}

		public int ModeType
		{
			get
			{
				return _modeType;
			}
			set
			{
				_modeType = value;
			}
		}

		public int RangeFlag
		{
			get
			{
				return _rangeFlag;
			}
			set
			{
				_rangeFlag = value;
			}
		}

		public int ItemId
		{
			get
			{
				return _itemId;
			}
			set
			{
				_itemId = value;
			}
		}

		public string ItemCode
		{
			get
			{
				return _itemCode;
			}
			set
			{
				_itemCode = value;
			}
		}

		public string ItemName
		{
			get
			{
				return _itemName;
			}
			set
			{
				_itemName = value;
			}
		}

		public int MemberCategoryId
		{
			get
			{
				return _memberCategoryId;
			}
			set
			{
				_memberCategoryId = value;
			}
		}

		public decimal OrignalPrice
		{
			get
			{
				return _orignalPrice;
			}
			set
			{
				_orignalPrice = value;
			}
		}

		public decimal VipPrice
		{
			get
			{
				return _vipPrice;
			}
			set
			{
				_vipPrice = value;
			}
		}

		public decimal SpecialPrice
		{
			get
			{
				return _specialPrice;
			}
			set
			{
				_specialPrice = value;
			}
		}

		public int Discount
		{
			get
			{
				return _discount;
			}
			set
			{
				_discount = value;
			}
		}

		public DateTime? BeginDate
		{
			get
			{
				return _beginDate;
			}
			set
			{
				_beginDate = value;
			}
		}

		public DateTime? EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				_endDate = value;
			}
		}

		public int BeginTime
		{
			get
			{
				return _beginTime;
			}
			set
			{
				_beginTime = value;
			}
		}

		public int EndTime
		{
			get
			{
				return _endTime;
			}
			set
			{
				_endTime = value;
			}
		}

		public byte Week
		{
			get
			{
				return _week;
			}
			set
			{
				_week = value;
			}
		}
	}
}
