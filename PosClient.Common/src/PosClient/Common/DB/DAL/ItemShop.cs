/*
 * Reads and writes rows of the SQLite table ItemShop and maps each row to and from a
 * Model.ItemShop object. Add and Update build their SQL text by joining the string fields, with
 * quotes doubled, and the numeric fields unquoted. Delete and GetModel pass the key column flow as
 * a parameter. GetModel hands the first row it finds to DataRowToModel, while the list methods
 * return the raw DataSet to the caller. Each write returns true only when the helper reports a
 * positive affected-row count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using Maticsoft.DBUtility;
using PosClient.Common.DB.Model;
namespace PosClient.Common.DB.DAL
{
	/// <summary>
	///  数据访问类
	/// </summary>
	public class ItemShop
	{
        public ItemShop()
		{}
		#region BasicMethod

		/// <summary>
		/// 转义文本中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Doubling every single quote keeps a value inside one SQL literal, so it's becomes
			// 'it''s'. A null value would throw here, which is why every caller checks for null
			// before calling.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(PosClient.Common.DB.Model.ItemShop model)
		{
			// The column list and the value list are built side by side, in the same order, so the
			// Nth column name lines up with the Nth value.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strFieldName=new StringBuilder();
			StringBuilder strValue=new StringBuilder();
            // Only properties that are not null are written, so any column left out of the insert
            // gets the table's default, or NULL if it has none.
            if (model.flow != null)
			{
				strFieldName.Append("flow,");
				strValue.Append("'"+SqlText(model.flow)+"',");
			}
            if (model.ShopId != null)
			{
				strFieldName.Append("ShopId,");
				strValue.Append("'"+SqlText(model.ShopId)+"',");
			}
            if (model.partno != null)
            {
                strFieldName.Append("partno,");
                strValue.Append("'" + SqlText(model.partno) + "',");
            }
            if (model.id != null)
            {
                strFieldName.Append("id,");
                strValue.Append("'" + SqlText(model.id) + "',");
            }
            if (model.item_no != null)
			{
				strFieldName.Append("item_no,");
				strValue.Append("'"+SqlText(model.item_no)+"',");
			}
            if (model.weighing != null)
			{
				strFieldName.Append("weighing,");
				strValue.Append("'"+SqlText(model.weighing)+"',");
			}
            if (model.usedate != null)
			{
				strFieldName.Append("usedate,");
				strValue.Append("'"+SqlText(model.usedate)+"',");
			}
            if (model.bartype != null)
			{
				strFieldName.Append("bartype,");
				strValue.Append("'"+SqlText(model.bartype)+"',");
			}
            if (model.unit != null)
            {
                strFieldName.Append("unit,");
                strValue.Append("'" + SqlText(model.unit) + "',");
            }
            if (model.tare != null)
			{
				strFieldName.Append("tare,");
				// tare and packweight are numbers, so they are appended without quotes and without
				// SqlText. For example, a tare of 0.5 gives the text 0.5, while a string such as
				// unit "kg" gives 'kg'.
				strValue.Append(""+model.tare+",");
			}
            if (model.packtype != null)
			{
				strFieldName.Append("packtype,");
				strValue.Append("'"+SqlText(model.packtype)+"',");
			}
            if (model.packweight != null)
			{
				strFieldName.Append("packweight,");
				strValue.Append(""+model.packweight+",");
			}
            if (model.packerror != null)
			{
				strFieldName.Append("packerror,");
				strValue.Append("'"+SqlText(model.packerror)+"',");
			}
            if (model.account != null)
			{
				strFieldName.Append("account,");
				strValue.Append("'"+SqlText(model.account)+"',");
			}
            if (model.other1 != null)
			{
				strFieldName.Append("other1,");
				strValue.Append("'"+SqlText(model.other1)+"',");
			}
            if (model.other2 != null)
			{
				strFieldName.Append("other2,");
				strValue.Append("'"+SqlText(model.other2)+"',");
			}
            if (model.other3 != null)
			{
				strFieldName.Append("other3,");
				strValue.Append("'"+SqlText(model.other3)+"',");
			}
            if (model.other4 != null)
			{
				strFieldName.Append("other4,");
				strValue.Append("'"+SqlText(model.other4)+"',");
			}
            if (model.other5 != null)
			{
				strFieldName.Append("other5,");
				strValue.Append("'"+SqlText(model.other5)+"',");
			}
            if (model.other6 != null)
			{
				strFieldName.Append("other6,");
				strValue.Append("'"+SqlText(model.other6)+"',");
			}
            if (model.other7 != null)
			{
				strFieldName.Append("other7,");
				strValue.Append("'"+SqlText(model.other7)+"',");
			}
            if (model.other8 != null)
			{
				strFieldName.Append("other8,");
				strValue.Append("'"+SqlText(model.other8)+"',");
			}
			strSql.Append("insert into ItemShop(");
			// Remove drops the trailing comma, so "flow,ShopId," becomes "flow,ShopId". If every
			// property is null, both builders are empty, Remove(-1) throws
			// ArgumentOutOfRangeException and no insert is run.
			strSql.Append(strFieldName.ToString().Remove(strFieldName.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strValue.ToString().Remove(strValue.Length-1));
			strSql.Append(")");
			// ExecuteSql returns the number of rows affected, so one inserted row gives 1 and the
			// method returns true.
			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.ItemShop model)
		{
			StringBuilder strSql=new StringBuilder();
			// Each column adds "name=value," to the SET list. Most string columns are set to NULL
			// when their property is null. ShopId, partno, id, item_no, tare and packweight are
			// left out when null, so their stored values stay unchanged.
			strSql.Append("update ItemShop set ");
            // flow is both written in SET and used as the key. When model.flow is null, the WHERE
            // clause compares flow with a NULL parameter, which matches no row in SQL, so rows is
            // 0 and the method returns false.
            if (model.flow != null)
            {
                strSql.Append("flow='" + SqlText(model.flow) + "',");
            }
            else
            {
                strSql.Append("flow=null,");
            }
            if (model.ShopId != null)
            {
                strSql.Append("ShopId='" + SqlText(model.ShopId) + "',");
            }
            if (model.partno != null)
            {
                strSql.Append("partno='" + SqlText(model.partno) + "',");
            }
            if (model.id != null)
            {
                strSql.Append("id='" + SqlText(model.id) + "',");
            }
            if (model.item_no != null)
            {
                strSql.Append("item_no='" + SqlText(model.item_no) + "',");
            }
            if (model.weighing != null)
            {
                strSql.Append("weighing='" + SqlText(model.weighing) + "',");
            }
            else
            {
                strSql.Append("weighing=null,");
            }
            if (model.usedate != null)
            {
                strSql.Append("usedate='" +  SqlText(model.usedate)+ "'," );
            }
            else
            {
                strSql.Append("usedate=null,");
            }
            if (model.bartype != null)
            {
                strSql.Append("bartype='" + SqlText(model.bartype) + "',");
            }
            else
            {
                strSql.Append("bartype=null,");
            }
            if (model.unit != null)
            {
                strSql.Append("unit='" + SqlText(model.unit) + "',");
            }
            else
            {
                strSql.Append("unit=null,");
            }
            if (model.tare != null)
            {
                // The numbers are written unquoted, as in Add. For example, a packweight of 2
                // gives "packweight=2,".
                strSql.Append("tare="+model.tare+",");
            }
            if (model.packtype != null)
            {
                strSql.Append("packtype='" + SqlText(model.packtype) + "',");
            }
            else
            {
                strSql.Append("packtype=null,");
            }
            if (model.packweight != null)
            {
                strSql.Append("packweight="+model.packweight+",");
            }
            if (model.packerror != null)
            {
                strSql.Append("packerror='" + SqlText(model.packerror) + "',");
            }
            else
            {
                strSql.Append("packerror=null,");
            }
            if (model.account != null)
            {
                strSql.Append("account='" + SqlText(model.account) + "',");
            }
            else
            {
                strSql.Append("account=null,");
            }
            if (model.other1 != null)
            {
                strSql.Append("other1='" + SqlText(model.other1) + "',");
            }
            else
            {
                strSql.Append("other1=null,");
            }
            if (model.other2 != null)
            {
                strSql.Append("other2='" + SqlText(model.other2) + "',");
            }
            else
            {
                strSql.Append("other2=null,");
            }
            if (model.other3 != null)
            {
                strSql.Append("other3='" + SqlText(model.other3) + "',");
            }
            else
            {
                strSql.Append("other3=null,");
            }
            if (model.other4 != null)
            {
                strSql.Append("other4='" + SqlText(model.other4) + "',");
            }
            else
            {
                strSql.Append("other4=null,");
            }
            if (model.other5 != null)
            {
                strSql.Append("other5='" + SqlText(model.other5) + "',");
            }
            else
            {
                strSql.Append("other5=null,");
            }
            if (model.other6 != null)
            {
                strSql.Append("other6='" + SqlText(model.other6) + "',");
            }
            else
            {
                strSql.Append("other6=null,");
            }
            if (model.other7 != null)
            {
                strSql.Append("other7='" + SqlText(model.other7) + "',");
            }
            else
            {
                strSql.Append("other7=null,");
            }
            if (model.other8 != null)
            {
                strSql.Append("other8='" + SqlText(model.other8) + "',");
            }
            else
            {
                strSql.Append("other8=null,");
            }
            // The last column, other8, always appends a trailing comma, so the last comma is
            // always that trailer. Removing it turns "...other8=null," into "...other8=null"
            // before the WHERE clause is added.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			strSql.Append(" where flow=@flow");
			// Only the key is bound as a parameter. The SET values are already part of the SQL
			// text.
			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString(), new SQLiteParameter("@flow", model.flow));
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string flow)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ItemShop ");
			strSql.Append(" where flow=@flow");
			// Deletes every row whose flow matches. It returns true if at least one row was
			// removed, and false when the key matches nothing.
			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString(), new SQLiteParameter("@flow", flow));
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PosClient.Common.DB.Model.ItemShop GetModel(string flow)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  flow, ShopId, partno, id, item_no, weighing, usedate, bartype, unit, tare, packtype, packweight, packerror, account, other1, other2, other3, other4, other5, other6, other7, other8 ");
            strSql.Append(" from ItemShop ");
			strSql.Append(" where flow=@flow");
			PosClient.Common.DB.Model.ItemShop model=new PosClient.Common.DB.Model.ItemShop();
			// Only the first row of the result is used. When no row matches, the caller gets null
			// rather than an empty model.
			DataSet ds=DbHelperSQLite.Query(strSql.ToString(), new SQLiteParameter("@flow", flow));
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PosClient.Common.DB.Model.ItemShop DataRowToModel(DataRow row)
		{
            // A null row gives back a new model with no properties set, not null.
            PosClient.Common.DB.Model.ItemShop model = new PosClient.Common.DB.Model.ItemShop();
			if (row != null)
			{
				// DataRow returns DBNull.Value for a NULL column, not null, so this check passes.
				// DBNull.ToString() yields "", so a NULL string column becomes an empty string in
				// the model.
				if(row["flow"]!=null)
				{
					model.flow=row["flow"].ToString();
				}
				if(row["ShopId"]!=null)
				{
					model.ShopId=row["ShopId"].ToString();
				}
				if(row["partno"]!=null)
				{
					model.partno=row["partno"].ToString();
				}
				if(row["id"]!=null)
				{
					model.id=row["id"].ToString();
				}
				if(row["item_no"]!=null)
				{
					model.item_no=row["item_no"].ToString();
				}
				if(row["weighing"]!=null)
				{
					model.weighing=row["weighing"].ToString();
				}
				if(row["usedate"]!=null)
				{
					model.usedate=row["usedate"].ToString();
				}
				if(row["bartype"]!=null)
				{
					model.bartype=row["bartype"].ToString();
				}
				if(row["unit"]!=null)
				{
					model.unit=row["unit"].ToString();
				}
				// The extra empty-string test catches DBNull, whose text is "", so a NULL tare
				// leaves the property unset. Any other text is parsed as a decimal, so "1.25"
				// gives 1.25m, and text that is not a number makes decimal.Parse throw
				// FormatException.
				if(row["tare"]!=null && row["tare"].ToString()!="")
				{
					model.tare=decimal.Parse(row["tare"].ToString());
				}
				if(row["packtype"]!=null)
				{
					model.packtype=row["packtype"].ToString();
				}
				// packweight follows the same rule as tare: NULL leaves the property unset, and
				// anything else is parsed as a decimal.
				if(row["packweight"]!=null && row["packweight"].ToString()!="")
				{
					model.packweight=decimal.Parse(row["packweight"].ToString());
				}
				if(row["packerror"]!=null)
				{
					model.packerror=row["packerror"].ToString();
				}
				if(row["account"]!=null)
				{
					model.account=row["account"].ToString();
				}
				if(row["other1"]!=null)
				{
					model.other1=row["other1"].ToString();
				}
				if(row["other2"]!=null)
				{
					model.other2=row["other2"].ToString();
				}
				if(row["other3"]!=null)
				{
					model.other3=row["other3"].ToString();
				}
				if(row["other4"]!=null)
				{
					model.other4=row["other4"].ToString();
				}
				if(row["other5"]!=null)
				{
					model.other5=row["other5"].ToString();
				}
				if(row["other6"]!=null)
				{
					model.other6=row["other6"].ToString();
				}
				if(row["other7"]!=null)
				{
					model.other7=row["other7"].ToString();
				}
				if(row["other8"]!=null)
				{
					model.other8=row["other8"].ToString();
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select flow, ShopId, partno, id, item_no, weighing, usedate, bartype, unit, tare, packtype, packweight, packerror, account, other1, other2, other3, other4, other5, other6, other7, other8 ");
			strSql.Append(" FROM ItemShop ");
			// strWhere is placed after WHERE exactly as given. Empty or whitespace text returns
			// every row, and a null argument throws when Trim is called.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) counts every row that meets the optional condition.
			strSql.Append("select count(1) FROM ItemShop ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A null result gives 0. Otherwise the scalar is converted to int, so a count of 42
			// returns 42.
			object obj = Maticsoft.DBUtility.DbHelperSQL.GetSingle(strSql.ToString());
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT *  ");
			// ROW_NUMBER numbers the filtered rows from 1 in the chosen order. orderby is prefixed
			// with "T.", so it must begin with a column of the table. For example, "usedate desc"
			// becomes "order by T.usedate desc".
			strSql.Append("FROM (SELECT ROW_NUMBER() OVER (");
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("order by T." + orderby );
			}
			else
			{
				// With no ordering given, rows are numbered by flow, highest first.
				strSql.Append("order by T.flow desc");
			}
			strSql.Append(")AS Row, T.*  from ItemShop T ");
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// BETWEEN includes both ends, so startIndex 11 and endIndex 20 return rows 11 through
			// 20, ten rows in all. Each returned row also carries the extra Row column.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
