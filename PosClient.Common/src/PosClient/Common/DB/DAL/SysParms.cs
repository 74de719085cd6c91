/*
 * Reads and updates rows of the SysParms table, keyed by SellerId and KeyId, through
 * DbHelperSQLite.
 */
using System;
using System.Data;
using System.Data.SQLite;
using Maticsoft.DBUtility;
namespace PosClient.Common.DB.DAL
{
	/// <summary>
	/// 数据访问类:SysParms
	/// </summary>
	public class SysParms
	{
		/// <summary>
		/// 更新一条数据，按 SellerId 和 KeyId 定位
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.SysParms model)
		{
			// Only KeyValue and Type change; when no row matches the seller and key, nothing is
			// inserted.
			int rows = DbHelperSQLite.ExecuteSql("update SysParms set KeyValue=@KeyValue,Type=@Type where SellerId=@SellerId and KeyId=@KeyId",
				new SQLiteParameter("@KeyValue", model.KeyValue),
				new SQLiteParameter("@Type", model.Type),
				new SQLiteParameter("@SellerId", model.SellerId),
				new SQLiteParameter("@KeyId", model.KeyId));
			// An update that matches no row returns false.
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体，没有时返回 null
		/// </summary>
		public PosClient.Common.DB.Model.SysParms GetModel(int SellerId, string KeyId)
		{
			// "limit 1" means that only the first row is returned if the same seller and key
			// appear more than once.
			DataSet ds = DbHelperSQLite.Query("select SellerId,KeyId,KeyValue,Type from SysParms where SellerId=@SellerId and KeyId=@KeyId limit 1",
				new SQLiteParameter("@SellerId", SellerId),
				new SQLiteParameter("@KeyId", KeyId));
			// An empty result gives null, which BaseService.getConfig turns into "".
			if (ds.Tables[0].Rows.Count == 0)
			{
				return null;
			}
			DataRow row = ds.Tables[0].Rows[0];
			PosClient.Common.DB.Model.SysParms model = new PosClient.Common.DB.Model.SysParms();
			model.SellerId = Convert.ToInt32(row["SellerId"]);
			model.KeyId = row["KeyId"].ToString();
			// A NULL KeyValue or Type becomes an empty string, since DBNull.Value.ToString()
			// returns "".
			model.KeyValue = row["KeyValue"].ToString();
			model.Type = row["Type"].ToString();
			return model;
		}
	}
}
