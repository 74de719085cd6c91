/*
 * Holds an Id, Code and Name as a serializable object with no mapping attributes, and every string
 * starts null.
 */
using System;

namespace PosClient.Common.DB.Model
{
	[Serializable]
	public class Salesmans
	{
		private int _id;

		private string _code;

		private string _name;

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
	}
}
