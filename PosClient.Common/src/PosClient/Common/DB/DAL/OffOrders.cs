/*
 * Maps rows of the SQLite table OffOrders to and from the OffOrders model by building SQL text
 * through string concatenation and handing it to the static DbHelperSQLite helper. Add and Update
 * turn a model into an INSERT or UPDATE statement, escaping quotes in text values with
 * EscapeQuotes. GetModel and GetList run SELECTs that name every column, and GetModel passes the
 * first returned row to DataRowToModel. Exists, Delete, DeleteList, GetRecordCount and
 * GetListByPage build narrower statements from ids or caller-supplied clause text. The class keeps
 * no state between calls, so its methods can be called in any order.
 */
namespace PosClient.Common.DB.DAL
{
    using Maticsoft.DBUtility;
    using System;
    using System.Data;
    using System.Text;

    /// <summary>
    /// Row access for OffOrders with no fields, so every call works only from its arguments and the
    /// database.
    /// </summary>
    public class OffOrders
    {
        public OffOrders()
        {
        }

        /// <summary>
        /// Passes the column name Id and the table name OffOrders to the helper and returns its
        /// result unchanged.
        /// </summary>
        public int GetMaxId()
        {
            return DbHelperSQLite.GetMaxID("Id", "OffOrders");
        }

        /// <summary>
        /// Builds "select count(1) from OffOrders where Id=N" and lets the helper turn the count
        /// into a bool.
        /// </summary>
        public bool Exists(int Id)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from OffOrders");
            builder.Append(" where Id=" + Id + "");
            return DbHelperSQLite.Exists(builder.ToString());
        }

        /// <summary>
        /// Returns the new row's id, or 0 when the helper's query yields null. The column list in
        /// builder and the value list in builder2 grow in step, so the nth column always lines up
        /// with the nth value.
        /// </summary>
        public int Add(PosClient.Common.DB.Model.OffOrders model)
        {
            StringBuilder builder3 = new StringBuilder();
            StringBuilder builder = new StringBuilder();
            StringBuilder builder2 = new StringBuilder();
            // SellerId, ShopId, DataFlag, SaleWay and SaleMoney are written on every insert. This
            // means both lists are never empty, and removing the last character before assembly
            // always cuts a comma.
            builder.Append("SellerId,");
            builder2.Append(model.SellerId + ",");
            builder.Append("ShopId,");
            builder2.Append(model.ShopId + ",");
            builder.Append("DataFlag,");
            builder2.Append(model.DataFlag + ",");
            // Optional fields go in only when they hold a value, so a null string or an empty
            // nullable leaves the column out of the INSERT, and the table supplies its own value
            // for it. Text is wrapped in single quotes after escaping, and numbers are written
            // bare.
            if (model.OrderSN != null)
            {
                builder.Append("OrderSN,");
                builder2.Append("'" + EscapeQuotes(model.OrderSN) + "',");
            }
            builder.Append("SaleWay,");
            builder2.Append(model.SaleWay + ",");
            builder.Append("SaleMoney,");
            builder2.Append(model.SaleMoney + ",");
            if (model.SourceOrderId.HasValue)
            {
                builder.Append("SourceOrderId,");
                builder2.Append(model.SourceOrderId + ",");
            }
            if (model.SourceOrderSN != null)
            {
                builder.Append("SourceOrderSN,");
                builder2.Append("'" + EscapeQuotes(model.SourceOrderSN) + "',");
            }
            if (model.UserId.HasValue)
            {
                builder.Append("UserId,");
                builder2.Append(model.UserId + ",");
            }
            if (model.MemberId.HasValue)
            {
                builder.Append("MemberId,");
                builder2.Append(model.MemberId + ",");
            }
            if (model.MemberCode != null)
            {
                builder.Append("MemberCode,");
                builder2.Append("'" + EscapeQuotes(model.MemberCode) + "',");
            }
            if (model.MemberCardNo != null)
            {
                builder.Append("MemberCardNo,");
                builder2.Append("'" + EscapeQuotes(model.MemberCardNo) + "',");
            }
            if (model.MemberName != null)
            {
                builder.Append("MemberName,");
                builder2.Append("'" + EscapeQuotes(model.MemberName) + "',");
            }
            if (model.MemberPhone != null)
            {
                builder.Append("MemberPhone,");
                builder2.Append("'" + EscapeQuotes(model.MemberPhone) + "',");
            }
            if (model.Birthday != null)
            {
                builder.Append("Birthday,");
                builder2.Append("'" + EscapeQuotes(model.Birthday) + "',");
            }
            if (model.Score.HasValue)
            {
                builder.Append("Score,");
                builder2.Append(model.Score + ",");
            }
            if (model.CategoryId.HasValue)
            {
                builder.Append("CategoryId,");
                builder2.Append(model.CategoryId + ",");
            }
            if (model.CategoryCode != null)
            {
                builder.Append("CategoryCode,");
                builder2.Append("'" + EscapeQuotes(model.CategoryCode) + "',");
            }
            if (model.CategoryName != null)
            {
                builder.Append("CategoryName,");
                builder2.Append("'" + EscapeQuotes(model.CategoryName) + "',");
            }
            if (model.Scheme != null)
            {
                builder.Append("Scheme,");
                builder2.Append("'" + EscapeQuotes(model.Scheme) + "',");
            }
            if (model.DiscountRate.HasValue)
            {
                builder.Append("DiscountRate,");
                builder2.Append(model.DiscountRate + ",");
            }
            if (model.IsCountScore != null)
            {
                builder.Append("IsCountScore,");
                builder2.Append("'" + EscapeQuotes(model.IsCountScore) + "',");
            }
            if (model.IsSaving != null)
            {
                builder.Append("IsSaving,");
                builder2.Append("'" + EscapeQuotes(model.IsSaving) + "',");
            }
            // Dates are written in the default string form of DateTime for the current culture,
            // inside quotes. DataRowToModel reads them back with DateTime.Parse, so both sides
            // need the same culture for the text to parse again.
            if (model.AddTime.HasValue)
            {
                builder.Append("AddTime,");
                builder2.Append("'" + model.AddTime + "',");
            }
            if (model.UpdateTime.HasValue)
            {
                builder.Append("UpdateTime,");
                builder2.Append("'" + model.UpdateTime + "',");
            }
            if (model.IsUpload.HasValue)
            {
                builder.Append("IsUpload,");
                builder2.Append(model.IsUpload + ",");
            }
            if (model.ClientCode != null)
            {
                builder.Append("ClientCode,");
                builder2.Append("'" + EscapeQuotes(model.ClientCode) + "',");
            }
            if (model.WxSheetNo != null)
            {
                builder.Append("WxSheetNo,");
                builder2.Append("'" + EscapeQuotes(model.WxSheetNo) + "',");
            }
            // Joins the two lists, dropping each trailing comma. For a model with only the five
            // required fields this gives "insert into
            // OffOrders(SellerId,ShopId,DataFlag,SaleWay,SaleMoney) values (1,2,0,1,9.5)".
            builder3.Append("insert into OffOrders(");
            builder3.Append(builder.ToString().Remove(builder.Length - 1));
            builder3.Append(")");
            builder3.Append(" values (");
            builder3.Append(builder2.ToString().Remove(builder2.Length - 1));
            builder3.Append(")");
            // The second statement asks SQLite for the rowid of the row just inserted on this
            // connection. That value is what GetSingle returns to become Add's result.
            builder3.Append(";select LAST_INSERT_ROWID()");
            object obj2 = DbHelperSQLite.GetSingle(builder3.ToString());
            // A null from the helper is reported as 0, so callers cannot tell that case apart from
            // an id of 0.
            if (obj2 == null)
            {
                return 0;
            }
            return System.Convert.ToInt32(obj2);
        }

        /// <summary>
        /// Unlike Add, this writes every column. A null string or empty nullable sets the column to
        /// SQL null instead of leaving it unchanged, so a caller must pass a fully loaded model,
        /// such as one from GetModel. Returns true only when at least one row with model.Id was
        /// changed.
        /// </summary>
        public bool Update(PosClient.Common.DB.Model.OffOrders model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update OffOrders set ");
            builder.Append("SellerId=" + model.SellerId + ",");
            builder.Append("ShopId=" + model.ShopId + ",");
            builder.Append("DataFlag=" + model.DataFlag + ",");
            // Each optional field appends either its value or "Col= null ," so the SET list always
            // names the same columns in the same order.
            if (model.OrderSN != null)
            {
                builder.Append("OrderSN='" + EscapeQuotes(model.OrderSN) + "',");
            }
            else
            {
                builder.Append("OrderSN= null ,");
            }
            builder.Append("SaleWay=" + model.SaleWay + ",");
            builder.Append("SaleMoney=" + model.SaleMoney + ",");
            if (model.SourceOrderId.HasValue)
            {
                builder.Append("SourceOrderId=" + model.SourceOrderId + ",");
            }
            else
            {
                builder.Append("SourceOrderId= null ,");
            }
            if (model.SourceOrderSN != null)
            {
                builder.Append("SourceOrderSN='" + EscapeQuotes(model.SourceOrderSN) + "',");
            }
            else
            {
                builder.Append("SourceOrderSN= null ,");
            }
            if (model.UserId.HasValue)
            {
                builder.Append("UserId=" + model.UserId + ",");
            }
            else
            {
                builder.Append("UserId= null ,");
            }
            if (model.MemberId.HasValue)
            {
                builder.Append("MemberId=" + model.MemberId + ",");
            }
            else
            {
                builder.Append("MemberId= null ,");
            }
            if (model.MemberCode != null)
            {
                builder.Append("MemberCode='" + EscapeQuotes(model.MemberCode) + "',");
            }
            else
            {
                builder.Append("MemberCode= null ,");
            }
            if (model.MemberCardNo != null)
            {
                builder.Append("MemberCardNo='" + EscapeQuotes(model.MemberCardNo) + "',");
            }
            else
            {
                builder.Append("MemberCardNo= null ,");
            }
            if (model.MemberName != null)
            {
                builder.Append("MemberName='" + EscapeQuotes(model.MemberName) + "',");
            }
            else
            {
                builder.Append("MemberName= null ,");
            }
            if (model.MemberPhone != null)
            {
                builder.Append("MemberPhone='" + EscapeQuotes(model.MemberPhone) + "',");
            }
            else
            {
                builder.Append("MemberPhone= null ,");
            }
            if (model.Birthday != null)
            {
                builder.Append("Birthday='" + EscapeQuotes(model.Birthday) + "',");
            }
            else
            {
                builder.Append("Birthday= null ,");
            }
            if (model.Score.HasValue)
            {
                builder.Append("Score=" + model.Score + ",");
            }
            else
            {
                builder.Append("Score= null ,");
            }
            if (model.CategoryId.HasValue)
            {
                builder.Append("CategoryId=" + model.CategoryId + ",");
            }
            else
            {
                builder.Append("CategoryId= null ,");
            }
            if (model.CategoryCode != null)
            {
                builder.Append("CategoryCode='" + EscapeQuotes(model.CategoryCode) + "',");
            }
            else
            {
                builder.Append("CategoryCode= null ,");
            }
            if (model.CategoryName != null)
            {
                builder.Append("CategoryName='" + EscapeQuotes(model.CategoryName) + "',");
            }
            else
            {
                builder.Append("CategoryName= null ,");
            }
            if (model.Scheme != null)
            {
                builder.Append("Scheme='" + EscapeQuotes(model.Scheme) + "',");
            }
            else
            {
                builder.Append("Scheme= null ,");
            }
            if (model.DiscountRate.HasValue)
            {
                builder.Append("DiscountRate=" + model.DiscountRate + ",");
            }
            else
            {
                builder.Append("DiscountRate= null ,");
            }
            if (model.IsCountScore != null)
            {
                builder.Append("IsCountScore='" + EscapeQuotes(model.IsCountScore) + "',");
            }
            else
            {
                builder.Append("IsCountScore= null ,");
            }
            if (model.IsSaving != null)
            {
                builder.Append("IsSaving='" + EscapeQuotes(model.IsSaving) + "',");
            }
            else
            {
                builder.Append("IsSaving= null ,");
            }
            if (model.AddTime.HasValue)
            {
                builder.Append("AddTime='" + model.AddTime + "',");
            }
            else
            {
                builder.Append("AddTime= null ,");
            }
            if (model.UpdateTime.HasValue)
            {
                builder.Append("UpdateTime='" + model.UpdateTime + "',");
            }
            else
            {
                builder.Append("UpdateTime= null ,");
            }
            if (model.IsUpload.HasValue)
            {
                builder.Append("IsUpload=" + model.IsUpload + ",");
            }
            else
            {
                builder.Append("IsUpload= null ,");
            }
            if (model.ClientCode != null)
            {
                builder.Append("ClientCode='" + EscapeQuotes(model.ClientCode) + "',");
            }
            else
            {
                builder.Append("ClientCode= null ,");
            }
            if (model.WxSheetNo != null)
            {
                builder.Append("WxSheetNo='" + EscapeQuotes(model.WxSheetNo) + "',");
            }
            else
            {
                builder.Append("WxSheetNo= null ,");
            }
            // Every segment ends in a comma, and WxSheetNo is appended last, so the last comma is
            // the trailing one. Commas inside quoted values come earlier and are never hit. For
            // example "...WxSheetNo= null ," becomes "...WxSheetNo= null ".
            int index = builder.ToString().LastIndexOf(",");
            builder.Remove(index, 1);
            // The WHERE clause uses model.Id, so the model must carry the id of an existing row.
            // An id that matches no row changes nothing, and the method returns false.
            builder.Append(" where Id=" + model.Id + "");
            if (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the row with this id and returns true only if the database reports at least one
        /// affected row.
        /// </summary>
        public bool Delete(int Id)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from OffOrders ");
            builder.Append(" where Id=" + Id + "");
            if (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Idlist goes into the IN list exactly as given, so it must already be comma-separated SQL
        /// numbers. For example "3,7,9" gives "where Id in (3,7,9)". Returns true if any of those
        /// rows was deleted.
        /// </summary>
        public bool DeleteList(string Idlist)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from OffOrders ");
            builder.Append(" where Id in (" + Idlist + ")  ");
            if (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects the same columns DataRowToModel reads and returns null when no row has this id.
        /// </summary>
        public PosClient.Common.DB.Model.OffOrders GetModel(int Id)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select  ");
            builder.Append(" Id,SellerId,ShopId,DataFlag,OrderSN,SaleWay,SaleMoney,SourceOrderId,SourceOrderSN,UserId,MemberId,MemberCode,MemberCardNo,MemberName,MemberPhone,Birthday,Score,CategoryId,CategoryCode,CategoryName,Scheme,DiscountRate,IsCountScore,IsSaving,AddTime,UpdateTime,IsUpload,ClientCode,WxSheetNo ");
            builder.Append(" FROM OffOrders ");
            builder.Append(" where Id=" + Id + "");
            System.Data.DataSet set = DbHelperSQLite.Query(builder.ToString());
            // Only the first row is mapped, and ids are assumed to be unique.
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Copies a row into a new model. A null row gives a model with default values instead of
        /// null. Every column read below must be present in the row's table, since the DataRow
        /// indexer throws for an unknown column name.
        /// </summary>
        public PosClient.Common.DB.Model.OffOrders DataRowToModel(DataRow row)
        {
            PosClient.Common.DB.Model.OffOrders model = new PosClient.Common.DB.Model.OffOrders();
            // The DataRow indexer returns DBNull.Value rather than null for SQL nulls, and DBNull
            // turns into an empty string. The != "" tests are therefore what keep NULL numeric and
            // date columns at the model's defaults.
            if (row != null)
            {
                if ((row["Id"] != null) && (row["Id"].ToString() != ""))
                {
                    model.Id = int.Parse(row["Id"].ToString());
                }
                if ((row["SellerId"] != null) && (row["SellerId"].ToString() != ""))
                {
                    model.SellerId = int.Parse(row["SellerId"].ToString());
                }
                if ((row["ShopId"] != null) && (row["ShopId"].ToString() != ""))
                {
                    model.ShopId = int.Parse(row["ShopId"].ToString());
                }
                if ((row["DataFlag"] != null) && (row["DataFlag"].ToString() != ""))
                {
                    model.DataFlag = int.Parse(row["DataFlag"].ToString());
                }
                // String columns have only the null check, which a DBNull value passes. A NULL
                // text column therefore comes back as an empty string, not null.
                if (row["OrderSN"] != null)
                {
                    model.OrderSN = row["OrderSN"].ToString();
                }
                if ((row["SaleWay"] != null) && (row["SaleWay"].ToString() != ""))
                {
                    model.SaleWay = int.Parse(row["SaleWay"].ToString());
                }
                if ((row["SaleMoney"] != null) && (row["SaleMoney"].ToString() != ""))
                {
                    // The value is parsed with the current culture, the same one that formatted it
                    // when it was written by concatenation in Add or Update.
                    model.SaleMoney = decimal.Parse(row["SaleMoney"].ToString());
                }
                if ((row["SourceOrderId"] != null) && (row["SourceOrderId"].ToString() != ""))
                {
                    model.SourceOrderId = new int?(int.Parse(row["SourceOrderId"].ToString()));
                }
                if (row["SourceOrderSN"] != null)
                {
                    model.SourceOrderSN = row["SourceOrderSN"].ToString();
                }
                if ((row["UserId"] != null) && (row["UserId"].ToString() != ""))
                {
                    model.UserId = new int?(int.Parse(row["UserId"].ToString()));
                }
                if ((row["MemberId"] != null) && (row["MemberId"].ToString() != ""))
                {
                    model.MemberId = new int?(int.Parse(row["MemberId"].ToString()));
                }
                if (row["MemberCode"] != null)
                {
                    model.MemberCode = row["MemberCode"].ToString();
                }
                if (row["MemberCardNo"] != null)
                {
                    model.MemberCardNo = row["MemberCardNo"].ToString();
                }
                if (row["MemberName"] != null)
                {
                    model.MemberName = row["MemberName"].ToString();
                }
                if (row["MemberPhone"] != null)
                {
                    model.MemberPhone = row["MemberPhone"].ToString();
                }
                if (row["Birthday"] != null)
                {
                    model.Birthday = row["Birthday"].ToString();
                }
                if ((row["Score"] != null) && (row["Score"].ToString() != ""))
                {
                    model.Score = new int?(int.Parse(row["Score"].ToString()));
                }
                if ((row["CategoryId"] != null) && (row["CategoryId"].ToString() != ""))
                {
                    model.CategoryId = new int?(int.Parse(row["CategoryId"].ToString()));
                }
                if (row["CategoryCode"] != null)
                {
                    model.CategoryCode = row["CategoryCode"].ToString();
                }
                if (row["CategoryName"] != null)
                {
                    model.CategoryName = row["CategoryName"].ToString();
                }
                if (row["Scheme"] != null)
                {
                    model.Scheme = row["Scheme"].ToString();
                }
                if ((row["DiscountRate"] != null) && (row["DiscountRate"].ToString() != ""))
                {
                    model.DiscountRate = new int?(int.Parse(row["DiscountRate"].ToString()));
                }
                if (row["IsCountScore"] != null)
                {
                    model.IsCountScore = row["IsCountScore"].ToString();
                }
                if (row["IsSaving"] != null)
                {
                    model.IsSaving = row["IsSaving"].ToString();
                }
                // This parses the text that Add and Update stored from the DateTime default string
                // form. An empty value leaves AddTime without a value.
                if ((row["AddTime"] != null) && (row["AddTime"].ToString() != ""))
                {
                    model.AddTime = new DateTime?(DateTime.Parse(row["AddTime"].ToString()));
                }
                if ((row["UpdateTime"] != null) && (row["UpdateTime"].ToString() != ""))
                {
                    model.UpdateTime = new DateTime?(DateTime.Parse(row["UpdateTime"].ToString()));
                }
                if ((row["IsUpload"] != null) && (row["IsUpload"].ToString() != ""))
                {
                    model.IsUpload = new int?(int.Parse(row["IsUpload"].ToString()));
                }
                if (row["ClientCode"] != null)
                {
                    model.ClientCode = row["ClientCode"].ToString();
                }
                if (row["WxSheetNo"] != null)
                {
                    model.WxSheetNo = row["WxSheetNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is added unchanged after WHERE, without escaping, so the caller builds a valid
        /// clause such as "IsUpload=0". A blank string returns all rows. The argument must not be
        /// null, because Trim is called on it.
        /// </summary>
        public System.Data.DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select Id,SellerId,ShopId,DataFlag,OrderSN,SaleWay,SaleMoney,SourceOrderId,SourceOrderSN,UserId,MemberId,MemberCode,MemberCardNo,MemberName,MemberPhone,Birthday,Score,CategoryId,CategoryCode,CategoryName,Scheme,DiscountRate,IsCountScore,IsSaving,AddTime,UpdateTime,IsUpload,ClientCode,WxSheetNo ");
            builder.Append(" FROM OffOrders ");
            // The test trims whitespace, so a string of only spaces also counts as no filter.
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(builder.ToString());
        }

        /// <summary>
        /// Counts rows that match the same kind of raw clause GetList takes, returning 0 when the
        /// helper gives back null.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM OffOrders ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            // This count goes through DbHelperSQL, a different helper from DbHelperSQLite, which
            // every other method here uses.
            object single = DbHelperSQL.GetSingle(builder.ToString());
            if (single == null)
            {
                return 0;
            }
            return System.Convert.ToInt32(single);
        }

        /// <summary>
        /// Returns one page of rows, numbered from 1 by ROW_NUMBER in the chosen order, along with
        /// an extra Row column. BETWEEN includes both ends, so startIndex 11 and endIndex 20 give
        /// ten rows, numbered 11 to 20. Neither strWhere nor orderby may be null.
        /// </summary>
        public System.Data.DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with the alias T., so "AddTime desc" becomes "order by T.AddTime
            // desc" and must start with a column name. When it is blank, rows are ordered by Id,
            // highest first.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                builder.Append(" order by T." + orderby);
            }
            else
            {
                builder.Append(" order by T.Id desc");
            }
            builder.Append(" )AS Row, T.*  from OffOrders T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            // The row-number range is applied in the outer query because the Row alias only exists
            // once the inner SELECT has been wrapped as TT.
            builder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelperSQLite.Query(builder.ToString());
        }

        /// <summary>
        /// Makes text safe to place between single quotes in SQL by doubling each quote, so
        /// "O'Neil" becomes "O''Neil". It returns null for null, although every caller here checks
        /// for null first.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }
    }
}
