/*
 * Maps one row of the Users table through SqlSugar, holding a user's seller and shop ids, names,
 * status flags, discount limits and password salt. It implements INotifyPropertyChanged, but only
 * IsCheck raises the event, so a UI binding refreshes by itself only for that property. IsCheck is
 * also left out of the table mapping, so its value is never stored.
 */
using System;
using System.ComponentModel;
using SqlSugar;

namespace PosClient.Common.DB.Model
{
	[Serializable]
	[SugarTable("Users")]
	public class Users : INotifyPropertyChanged
	{
		private int _userId;

		private int _sellerId;

		private int _shopId;

		private string _userName;

		private string _nickName;

		private int _employeeId;

		private int _status;

		private int _isCashier;

		private int _posGrant;

		private int _discountLimit;

		private decimal _discountAmount;

		private string _password;

		private string _salt;

		private string _mobile;

		private string _sellerName;

		private string _shopName;

		private bool _isCheck;

		/// <summary>
		/// Raises PropertyChanged only when a handler is attached, since the event field is null
		/// when there are no subscribers.
		/// </summary>
		protected void OnNotifyPropertyChanged(string strPropertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// UserId is the primary key and not an identity, so the caller must assign it before an
		/// insert.
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = false, ColumnName = "UserId")]
		public int UserId
		{
			get
			{
				return _userId;
			}
			set
			{
				_userId = value;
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

		public string UserName
		{
			get
			{
				return _userName;
			}
			set
			{
				_userName = value;
			}
		}

		public string NickName
		{
			get
			{
				return _nickName;
			}
			set
			{
				_nickName = value;
			}
		}

		public int EmployeeId
		{
			get
			{
				return _employeeId;
			}
			set
			{
				_employeeId = value;
			}
		}

		public int Status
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

		public int IsCashier
		{
			get
			{
				return _isCashier;
			}
			set
			{
				_isCashier = value;
			}
		}

		public int PosGrant
		{
			get
			{
				return _posGrant;
			}
			set
			{
				_posGrant = value;
			}
		}

		public int DiscountLimit
		{
			get
			{
				return _discountLimit;
			}
			set
			{
				_discountLimit = value;
			}
		}

		public decimal DiscountAmount
		{
			get
			{
				return _discountAmount;
			}
			set
			{
				_discountAmount = value;
			}
		}

		public string Password
		{
			get
			{
				return _password;
			}
			set
			{
				_password = value;
			}
		}

		public string Salt
		{
			get
			{
				return _salt;
			}
			set
			{
				_salt = value;
			}
		}

		/// <summary>
		/// These three lowercase names are the column names SqlSugar uses by default, since they
		/// carry no SugarColumn attribute.
		/// </summary>
		public string mobile
		{
			get
			{
				return _mobile;
			}
			set
			{
				_mobile = value;
			}
		}

		public string sellername
		{
			get
			{
				return _sellerName;
			}
			set
			{
				_sellerName = value;
			}
		}

		public string shopname
		{
			get
			{
				return _shopName;
			}
			set
			{
				_shopName = value;
			}
		}

		[SugarColumn(IsIgnore = true)]
		public bool IsCheck
		{
			get
			{
				return _isCheck;
			}
			set
			{
				_isCheck = value;
				// The property name passed here comes from StringTable rather than a literal, so
				// it must match the name that bindings listen for.
				OnNotifyPropertyChanged(StringTable.Get(64));
			}
		}

		/// <summary>
		/// New users start with Status and IsCashier at 1 and empty strings for salt, mobile and
		/// the two names, while UserName, NickName and Password stay null.
		/// </summary>
		public Users()
		{
			_status = 1;
			_isCashier = 1;
			_salt = "";
			_mobile = "";
			_sellerName = "";
			_shopName = "";
			_isCheck = false;
		}
	}
}
