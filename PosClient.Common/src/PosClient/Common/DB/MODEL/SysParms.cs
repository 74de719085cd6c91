/*
 * Maps one row of the SysParms table through SqlSugar, holding a key id, its value and a type
 * string for a seller.
 */
using System;
using SqlSugar;

namespace PosClient.Common.DB.Model
{
	[Serializable]
	[SugarTable("SysParms")]
	public class SysParms
	{
		private int _sellerId;

		private string _keyId;

		private string _keyValue;

		private string _type;

		/// <summary>
		/// SellerId is the only property marked as primary key and is not an identity, so its value
		/// comes from the caller rather than the database.
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = false, ColumnName = "SellerId")]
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

		public string KeyId
		{
			get
			{
				return _keyId;
			}
			set
			{
				_keyId = value;
			}
		}

		public string KeyValue
		{
			get
			{
				return _keyValue;
			}
			set
			{
				_keyValue = value;
			}
		}

		public string Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		public SysParms()
		{
			_sellerId = 0;
			_keyId = "";
			_keyValue = "";
			_type = "";
		}
	}
}
