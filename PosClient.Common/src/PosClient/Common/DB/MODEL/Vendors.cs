/*
 * Holds one vendor record as a serializable bag of fields: id, tenant id, code, name, mnemonic,
 * type, status and contact details. It carries no SqlSugar attributes and has no constructor, so
 * every string property starts null and both ints start at 0.
 */
using System;

namespace PosClient.Common.DB.Model
{
	[Serializable]
	public class Vendors
	{
		private int _id;

		private int _tenantId;

		private string _code;

		private string _name;

		private string _mnemonic;

		private string _type;

		private string _status;

		private string _contacts;

		private string _phone;

		private string _address;

		private string _memo;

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

		public int TenantId
		{
			get
			{
				return _tenantId;
			}
			set
			{
				_tenantId = value;
			}
		}

		public string Code
		{
			get
			{
				return _code;
			}
			set
			{
				_code = value;
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string Mnemonic
		{
			get
			{
				return _mnemonic;
			}
			set
			{
				_mnemonic = value;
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

		/// <summary>
		/// Status is a string here, whereas Users keeps its Status as an int, so the two cannot be
		/// compared without a conversion.
		/// </summary>
		public string Status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
			}
		}

		public string Contacts
		{
			get
			{
				return _contacts;
			}
			set
			{
				_contacts = value;
			}
		}

		public string Phone
		{
			get
			{
				return _phone;
			}
			set
			{
				_phone = value;
			}
		}

		public string Address
		{
			get
			{
				return _address;
			}
			set
			{
				_address = value;
			}
		}

		public string Memo
		{
			get
			{
				return _memo;
			}
			set
			{
				_memo = value;
			}
		}
	}
}
