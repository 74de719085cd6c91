/*
 * Reads and writes rows of the SQLite PayFlows table and maps them to and from the PayFlows model.
 * Add and Update build their statements column by column from the model fields that are set,
 * passing text fields as SQLiteParameter values and numeric fields as literal text. GetModel and
 * GetList select the same column list, and DataRowToModel turns each resulting DataRow into a
 * model, so a model read back and passed to Update carries every column. GetList, GetRecordCount
 * and GetListByPage take a raw SQL condition that is appended after WHERE. The class holds no
 * state; every method builds its SQL afresh and hands it to static database helper classes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SQLite;
using Maticsoft.DBUtility;
using PosClient.Common.DB.Model;

namespace PosClient.Common.DB.DAL
{
	/// <summary>
	/// 数据访问类:PayFlows
	/// </summary>
	public class PayFlows
	{
        /// <summary>
        /// 获取表的最大Id
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // Passes the key column and table name to the helper and returns its result unchanged.
            return DbHelperSQLite.GetMaxID("Id", "PayFlows");
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PayFlows");
			// Id is an int, so the concatenated text is only digits and an optional minus sign,
			// e.g. Id 42 gives "where Id=42".
			strSql.Append(" where Id="+Id+" ");
			return DbHelperSQLite.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(PosClient.Common.DB.Model.PayFlows model)
		{
			// strSql1 collects column names and strSql2 the matching values, each followed by a
			// comma; a column and its value are always appended together, so their positions in
			// the two lists line up.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			// An unset nullable number leaves the column out, so it gets the table's default (NULL
			// unless the schema gives another); a set value is written as its ToString text, e.g.
			// SellerId 7 appends "SellerId," and "7,".
			if (model.SellerId != null)
			{
				strSql1.Append("SellerId,");
				strSql2.Append(""+model.SellerId+",");
			}
			if (model.ShopId != null)
			{
				strSql1.Append("ShopId,");
				strSql2.Append(""+model.ShopId+",");
			}
			if (model.RowNo != null)
			{
				strSql1.Append("RowNo,");
				strSql2.Append(""+model.RowNo+",");
			}
			if (model.PayFlag != null)
			{
				strSql1.Append("PayFlag,");
				strSql2.Append(""+model.PayFlag+",");
			}
			if (model.PaymentId != null)
			{
				strSql1.Append("PaymentId,");
				strSql2.Append(""+model.PaymentId+",");
			}
			// Text fields go through named parameters rather than literal text, so quotes inside a
			// code or name need no escaping.
			if (model.PaymentCode != null)
			{
				strSql1.Append("PaymentCode,");
				strSql2.Append("@PaymentCode,");
				parameters.Add(new SQLiteParameter("@PaymentCode", model.PaymentCode));
			}
			if (model.PaymentName != null)
			{
				strSql1.Append("PaymentName,");
				strSql2.Append("@PaymentName,");
				parameters.Add(new SQLiteParameter("@PaymentName", model.PaymentName));
			}
			if (model.CurrencyId != null)
			{
				strSql1.Append("CurrencyId,");
				strSql2.Append(""+model.CurrencyId+",");
			}
			if (model.CurrencyCode != null)
			{
				strSql1.Append("CurrencyCode,");
				strSql2.Append("@CurrencyCode,");
				parameters.Add(new SQLiteParameter("@CurrencyCode", model.CurrencyCode));
			}
			if (model.CurrencyName != null)
			{
				strSql1.Append("CurrencyName,");
				strSql2.Append("@CurrencyName,");
				parameters.Add(new SQLiteParameter("@CurrencyName", model.CurrencyName));
			}
			if (model.CurrencyRate != null)
			{
				strSql1.Append("CurrencyRate,");
				strSql2.Append(""+model.CurrencyRate+",");
			}
			if (model.PayAmt != null)
			{
				strSql1.Append("PayAmt,");
				strSql2.Append(""+model.PayAmt+",");
			}
			if (model.PayScore != null)
			{
				strSql1.Append("PayScore,");
				strSql2.Append(""+model.PayScore+",");
			}
			if (model.PayCardNo != null)
			{
				strSql1.Append("PayCardNo,");
				strSql2.Append("@PayCardNo,");
				parameters.Add(new SQLiteParameter("@PayCardNo", model.PayCardNo));
			}
			if (model.ChgAmount != null)
			{
				strSql1.Append("ChgAmount,");
				strSql2.Append(""+model.ChgAmount+",");
			}
			if (model.Memo != null)
			{
				strSql1.Append("Memo,");
				strSql2.Append("@Memo,");
				parameters.Add(new SQLiteParameter("@Memo", model.Memo));
			}
			// Unlike the fields above, OrderNo and the fields after it are also left out when they
			// are the empty string, so Add never stores "" for them.
			if (!string.IsNullOrEmpty(model.OrderNo))
			{
				strSql1.Append("OrderNo,");
				strSql2.Append("@OrderNo,");
				parameters.Add(new SQLiteParameter("@OrderNo", model.OrderNo));
			}
			if (!string.IsNullOrEmpty(model.OrderDate))
			{
				strSql1.Append("OrderDate,");
				strSql2.Append("@OrderDate,");
				parameters.Add(new SQLiteParameter("@OrderDate", model.OrderDate));
			}
            if (!string.IsNullOrEmpty(model.WeiXinPayFlowJson))
            {
                strSql1.Append("WeiXinPayFlowJson,");
                strSql2.Append("@WeiXinPayFlowJson,");
                parameters.Add(new SQLiteParameter("@WeiXinPayFlowJson", model.WeiXinPayFlowJson));
            }
            if (!string.IsNullOrEmpty(model.AliPayFlowJson))
            {
                strSql1.Append("AliPayFlowJson,");
                strSql2.Append("@AliPayFlowJson,");
                parameters.Add(new SQLiteParameter("@AliPayFlowJson", model.AliPayFlowJson));
            }
			strSql.Append("insert into PayFlows(");
			// Remove(Length-1) strips the trailing comma from each list; if no field is set,
			// Length is 0 and Remove(-1) throws ArgumentOutOfRangeException, so the model must
			// carry at least one column.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// The helper receives both statements in one string, and the value it returns is read
			// as the rowid of the row just inserted.
			strSql.Append(";select LAST_INSERT_ROWID()");

            object obj = DbHelperSQLite.GetSingle(strSql.ToString(), parameters.ToArray());
            // A null result maps to 0; otherwise the 64-bit rowid is narrowed with
            // Convert.ToInt32, which throws OverflowException above int.MaxValue.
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
		/// 更新一条数据
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.PayFlows model)
		{
			StringBuilder strSql=new StringBuilder();
			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			strSql.Append("update PayFlows set ");
			// Integer fields keep their stored value when null, because no assignment is appended
			// for them, so this method cannot set them to NULL.
			if (model.SellerId != null)
			{
				strSql.Append("SellerId=" + model.SellerId + ",");
			}
			if (model.ShopId != null)
			{
				strSql.Append("ShopId=" + model.ShopId + ",");
			}
			if (model.RowNo != null)
			{
				strSql.Append("RowNo=" + model.RowNo + ",");
			}
			if (model.PayFlag != null)
			{
				strSql.Append("PayFlag=" + model.PayFlag + ",");
			}
			if (model.PaymentId != null)
			{
				strSql.Append("PaymentId=" + model.PaymentId + ",");
			}
			// From here to Memo, text and decimal fields are written on every call: a null in the
			// model sets the column to SQL NULL. For example, a model with only Id and PayAmt 10.5
			// set stores PayAmt 10.5 and nulls PaymentCode, Memo and the rest.
			if (model.PaymentCode != null)
			{
				strSql.Append("PaymentCode=@PaymentCode,");
				parameters.Add(new SQLiteParameter("@PaymentCode", model.PaymentCode));
			}
			else
			{
				strSql.Append("PaymentCode= null ,");
			}
			if (model.PaymentName != null)
			{
				strSql.Append("PaymentName=@PaymentName,");
				parameters.Add(new SQLiteParameter("@PaymentName", model.PaymentName));
			}
			else
			{
				strSql.Append("PaymentName= null ,");
			}
			if (model.CurrencyId != null)
			{
				strSql.Append("CurrencyId=" + model.CurrencyId + ",");
			}
			if (model.CurrencyCode != null)
			{
				strSql.Append("CurrencyCode=@CurrencyCode,");
				parameters.Add(new SQLiteParameter("@CurrencyCode", model.CurrencyCode));
			}
			else
			{
				strSql.Append("CurrencyCode= null ,");
			}
			if (model.CurrencyName != null)
			{
				strSql.Append("CurrencyName=@CurrencyName,");
				parameters.Add(new SQLiteParameter("@CurrencyName", model.CurrencyName));
			}
			else
			{
				strSql.Append("CurrencyName= null ,");
			}
			if (model.CurrencyRate != null)
			{
				strSql.Append("CurrencyRate=" + model.CurrencyRate + ",");
			}
			else
			{
				strSql.Append("CurrencyRate= null ,");
			}
			if (model.PayAmt != null)
			{
				strSql.Append("PayAmt=" + model.PayAmt + ",");
			}
			else
			{
				strSql.Append("PayAmt= null ,");
			}
			if (model.PayScore != null)
			{
				strSql.Append("PayScore=" + model.PayScore + ",");
			}
			else
			{
				strSql.Append("PayScore= null ,");
			}
			if (model.PayCardNo != null)
			{
				strSql.Append("PayCardNo=@PayCardNo,");
				parameters.Add(new SQLiteParameter("@PayCardNo", model.PayCardNo));
			}
			else
			{
				strSql.Append("PayCardNo= null ,");
			}
			if (model.ChgAmount != null)
			{
				strSql.Append("ChgAmount=" + model.ChgAmount + ",");
			}
			else
			{
				strSql.Append("ChgAmount= null ,");
			}
			if (model.Memo != null)
			{
				strSql.Append("Memo=@Memo,");
				parameters.Add(new SQLiteParameter("@Memo", model.Memo));
			}
			else
			{
				strSql.Append("Memo= null ,");
			}
			// OrderNo, OrderDate and the two JSON fields follow the integer rule instead: null or
			// empty leaves the stored value unchanged.
			if (!string.IsNullOrEmpty(model.OrderNo))
			{
				strSql.Append("OrderNo=@OrderNo,");
				parameters.Add(new SQLiteParameter("@OrderNo", model.OrderNo));
			}
			if (!string.IsNullOrEmpty(model.OrderDate))
			{
				strSql.Append("OrderDate=@OrderDate,");
				parameters.Add(new SQLiteParameter("@OrderDate", model.OrderDate));
			}
            if (!string.IsNullOrEmpty(model.WeiXinPayFlowJson))
            {
                strSql.Append("WeiXinPayFlowJson=@WeiXinPayFlowJson,");
                parameters.Add(new SQLiteParameter("@WeiXinPayFlowJson", model.WeiXinPayFlowJson));
            }
            if (!string.IsNullOrEmpty(model.AliPayFlowJson))
            {
                strSql.Append("AliPayFlowJson=@AliPayFlowJson,");
                parameters.Add(new SQLiteParameter("@AliPayFlowJson", model.AliPayFlowJson));
            }
			// The PaymentCode through Memo branches always append an assignment ending in a comma,
			// so n is never -1 and only the separator after the last assignment is removed.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
            // A model whose Id matches no row makes rows 0, and the method returns false.
            strSql.Append(" where Id=" + model.Id + "");
            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		public bool Delete(int Id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PayFlows ");
			strSql.Append(" where Id="+Id+"" );
			// Returns true only when a row with that Id was removed; deleting a missing Id gives
			// false rather than an error.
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PayFlows ");
			// Idlist is inserted as written, so it must be a comma-separated list of ids, e.g.
			// "3,5,8" gives "where Id in (3,5,8)"; the result is true if at least one was deleted.
			strSql.Append(" where Id in ("+Idlist + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public PosClient.Common.DB.Model.PayFlows GetModel(int Id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Every name read by DataRowToModel appears in this list; removing a column here makes
			// the DataRow indexer throw ArgumentException there.
			strSql.Append(" Id,SellerId,ShopId,RowNo,PayFlag,PaymentId,PaymentCode,PaymentName,CurrencyId,CurrencyCode,CurrencyName,CurrencyRate,PayAmt,PayScore,PayCardNo,ChgAmount,Memo,WeiXinPayFlowJson,AliPayFlowJson,OrderNo,OrderDate ");
            strSql.Append(" from PayFlows ");
			strSql.Append(" where Id="+Id );
			PosClient.Common.DB.Model.PayFlows model=new PosClient.Common.DB.Model.PayFlows();
			DataSet ds=DbHelperSQLite.Query(strSql.ToString());
			// With no matching row the method returns null; otherwise only the first row is
			// mapped.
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
        public PosClient.Common.DB.Model.PayFlows DataRowToModel(DataRow row)
		{
            PosClient.Common.DB.Model.PayFlows model = new PosClient.Common.DB.Model.PayFlows();
			// A null row yields a model with every property at its default rather than null.
			if (row != null)
			{
				// SQL NULL arrives as DBNull, whose ToString is "", so the empty-string test
				// leaves nullable numeric properties unset for NULL columns; non-numeric text
				// makes int.Parse throw FormatException.
				if(row["Id"]!=null && row["Id"].ToString()!="")
				{
					model.Id=int.Parse(row["Id"].ToString());
				}
				if(row["SellerId"]!=null && row["SellerId"].ToString()!="")
				{
					model.SellerId=int.Parse(row["SellerId"].ToString());
				}
				if(row["ShopId"]!=null && row["ShopId"].ToString()!="")
				{
					model.ShopId=int.Parse(row["ShopId"].ToString());
				}
				if(row["RowNo"]!=null && row["RowNo"].ToString()!="")
				{
					model.RowNo=int.Parse(row["RowNo"].ToString());
				}
				if(row["PayFlag"]!=null && row["PayFlag"].ToString()!="")
				{
					model.PayFlag=int.Parse(row["PayFlag"].ToString());
				}
				if(row["PaymentId"]!=null && row["PaymentId"].ToString()!="")
				{
					model.PaymentId=int.Parse(row["PaymentId"].ToString());
				}
				// Text columns have no empty-string test, so a NULL column becomes "" on the
				// model; passing that model to Update then writes '' rather than NULL for
				// PaymentCode through Memo.
				if(row["PaymentCode"]!=null)
				{
					model.PaymentCode=row["PaymentCode"].ToString();
				}
				if(row["PaymentName"]!=null)
				{
					model.PaymentName=row["PaymentName"].ToString();
				}
				if(row["CurrencyId"]!=null && row["CurrencyId"].ToString()!="")
				{
					model.CurrencyId=int.Parse(row["CurrencyId"].ToString());
				}
				if(row["CurrencyCode"]!=null)
				{
					model.CurrencyCode=row["CurrencyCode"].ToString();
				}
				if(row["CurrencyName"]!=null)
				{
					model.CurrencyName=row["CurrencyName"].ToString();
				}
				if(row["CurrencyRate"]!=null && row["CurrencyRate"].ToString()!="")
				{
					// decimal.Parse uses the current culture, so the text must use its decimal
					// separator, e.g. "12.50" parses to 12.50m where the separator is a period.
					model.CurrencyRate=decimal.Parse(row["CurrencyRate"].ToString());
				}
				if(row["PayAmt"]!=null && row["PayAmt"].ToString()!="")
				{
					model.PayAmt=decimal.Parse(row["PayAmt"].ToString());
				}
				if(row["PayScore"]!=null && row["PayScore"].ToString()!="")
				{
					model.PayScore=decimal.Parse(row["PayScore"].ToString());
				}
				if(row["PayCardNo"]!=null)
				{
					model.PayCardNo=row["PayCardNo"].ToString();
				}
				if(row["ChgAmount"]!=null && row["ChgAmount"].ToString()!="")
				{
					model.ChgAmount=decimal.Parse(row["ChgAmount"].ToString());
				}
				if(row["Memo"]!=null)
				{
					model.Memo=row["Memo"].ToString();
				}
                // As with the other text columns, NULL becomes ""; Update skips empty values for
                // these, so such a model leaves the stored JSON untouched.
                if (row["WeiXinPayFlowJson"] != null)
                {
                    model.WeiXinPayFlowJson = row["WeiXinPayFlowJson"].ToString();
                }
                if (row["AliPayFlowJson"] != null)
                {
                    model.AliPayFlowJson = row["AliPayFlowJson"].ToString();
                }
				if (row["OrderNo"] != null)
				{
					model.OrderNo = row["OrderNo"].ToString();
				}
				// OrderDate stays text and is not parsed into a date here.
				if (row["OrderDate"] != null)
				{
					model.OrderDate = row["OrderDate"].ToString();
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
			strSql.Append("select Id,SellerId,ShopId,RowNo,PayFlag,PaymentId,PaymentCode,PaymentName,CurrencyId,CurrencyCode,CurrencyName,CurrencyRate,PayAmt,PayScore,PayCardNo,ChgAmount,Memo,WeiXinPayFlowJson,AliPayFlowJson,OrderNo,OrderDate ");
			strSql.Append(" FROM PayFlows ");
			// strWhere is raw SQL placed after WHERE, e.g. "OrderNo='A1'"; an empty or
			// whitespace-only condition returns every row, and a null argument throws
			// NullReferenceException from Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQLite.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) FROM PayFlows ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Convert.ToInt32 turns the returned count into an int, and a null result counts as 0.
            object obj = DbHelperSQL.GetSingle(strSql.ToString());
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
			strSql.Append("SELECT * FROM ( ");
			strSql.Append(" SELECT ROW_NUMBER() OVER ");
			// orderby follows "T.", so only its first column gets the alias, e.g. "PayAmt desc"
			// gives "order by T.PayAmt desc"; an empty value falls back to highest Id first.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("(order by T." + orderby );
			}
			else
			{
				strSql.Append("(order by T.Id desc");
			}
			// The inner query numbers the rows in that order as Row, starting at 1.
			strSql.Append(")AS Row, T.*  from PayFlows T ");
			// The condition sits inside the subquery, so the numbering counts only matching rows.
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// BETWEEN includes both ends, so startIndex 1 and endIndex 20 return the first 20 rows
			// and 21 to 40 the next page; each row also carries the extra Row column.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelperSQLite.Query(strSql.ToString());
		}

	}
}
