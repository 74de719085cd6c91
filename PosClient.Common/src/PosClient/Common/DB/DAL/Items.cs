/*
 * Reads and writes rows of the SQLite Items table as PosClient.Common.DB.Model.Items objects:
 * single-row lookup, insert, update, delete, counts and paged lists. Each method builds its SQL
 * text in a StringBuilder and passes it to a static DbHelperSQLite call, and the class keeps no
 * state, so any instance behaves like any other. Add and Update go through the model's properties
 * in a fixed order: string, flag and date values are bound as named SQLiteParameter objects, while
 * numeric values are written straight into the SQL text. GetModel fetches one row by Id and
 * converts it through DataRowToModel. Callers can also pass rows from GetList or GetListByPage to
 * DataRowToModel. Add, Update and the delete methods report success as an affected-row count above
 * zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SQLite;
using Maticsoft.DBUtility;
namespace PosClient.Common.DB.DAL
{
	/// <summary>
	/// 数据访问类:Items
	/// </summary>
	public class Items
	{
        /// <summary>
        /// 构造函数
        /// </summary>
		public Items()
		{}
		#region  BasicMethod
       
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
		{
		// Hands the whole job to DbHelperSQLite.GetMaxID with column "Id" and table "Items". What
		// comes back for an empty table is up to that helper.
		return DbHelperSQLite.GetMaxID("Id", "Items"); 
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int Id)
        {
            // Id is an int, so concatenating it always gives a plain numeric literal such as
            // "where Id=42". DbHelperSQLite.Exists turns the count(1) result into the bool.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Items");
            strSql.Append(" where Id=" + Id + "");
            return DbHelperSQLite.Exists(strSql.ToString());
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(PosClient.Common.DB.Model.Items model)
        {
            // Two lists are built side by side. For each non-null property, strFilds gets the
            // column name plus a comma, and strVales gets either a literal or an @name placeholder
            // plus a comma. This keeps the column list and the value list aligned position by
            // position.
            StringBuilder strSql=new StringBuilder();
            StringBuilder strFilds=new StringBuilder();
            StringBuilder strVales=new StringBuilder();
            // Holds only the placeholders that were actually used. Each placeholder name is the
            // column name prefixed with @.
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // When Id is null, the column is left out of the insert and the row gets whatever the
            // table definition supplies for it. When Id is set, that exact value is inserted.
            if (model.Id != null)
            {
                strFilds.Append("Id,");
                // Numeric properties are spliced in as text through their ToString form, so
                // SellerId 7 adds "7," to the values list and no parameter is created.
                strVales.Append("" + model.Id + ",");
            }
            if (model.SellerId != null)
            {
                strFilds.Append("SellerId,");
                strVales.Append("" + model.SellerId + ",");
            }
            if (model.Code != null)
            {
                strFilds.Append("Code,");
                // String properties such as Code are bound through a parameter of the same name,
                // so their text is not spliced into the SQL.
                strVales.Append("@Code,");
                parameters.Add(new SQLiteParameter("@Code", model.Code));
            }
            if (model.Orders != null)
            {
                strFilds.Append("Orders,");
                strVales.Append("" + model.Orders + ",");
            }
            if (model.Name != null)
            {
                strFilds.Append("Name,");
                strVales.Append("@Name,");
                parameters.Add(new SQLiteParameter("@Name", model.Name));
            }
            if (model.ShortName != null)
            {
                strFilds.Append("ShortName,");
                strVales.Append("@ShortName,");
                parameters.Add(new SQLiteParameter("@ShortName", model.ShortName));
            }
            if (model.Mnemonic != null)
            {
                strFilds.Append("Mnemonic,");
                strVales.Append("@Mnemonic,");
                parameters.Add(new SQLiteParameter("@Mnemonic", model.Mnemonic));
            }
            if (model.Specification != null)
            {
                strFilds.Append("Specification,");
                strVales.Append("@Specification,");
                parameters.Add(new SQLiteParameter("@Specification", model.Specification));
            }
            if (model.UnitId != null)
            {
                strFilds.Append("UnitId,");
                strVales.Append("" + model.UnitId + ",");
            }
            if (model.UnitName != null)
            {
                strFilds.Append("UnitName,");
                strVales.Append("@UnitName,");
                parameters.Add(new SQLiteParameter("@UnitName", model.UnitName));
            }
            if (model.CategoryId != null)
            {
                strFilds.Append("CategoryId,");
                strVales.Append("" + model.CategoryId + ",");
            }
            if (model.BrandId != null)
            {
                strFilds.Append("BrandId,");
                strVales.Append("" + model.BrandId + ",");
            }
            if (model.PurcPrice != null)
            {
                strFilds.Append("PurcPrice,");
                // Prices are decimals written as text. With a "." decimal separator, a PurcPrice
                // of 3.50 appends "3.50,".
                strVales.Append("" + model.PurcPrice + ",");
            }
            if (model.SalePrice != null)
            {
                strFilds.Append("SalePrice,");
                strVales.Append("" + model.SalePrice + ",");
            }
            if (model.VipPrice != null)
            {
                strFilds.Append("VipPrice,");
                strVales.Append("" + model.VipPrice + ",");
            }
            if (model.VipPrice2 != null)
            {
                strFilds.Append("VipPrice2,");
                strVales.Append("" + model.VipPrice2 + ",");
            }
            if (model.VipPrice3 != null)
            {
                strFilds.Append("VipPrice3,");
                strVales.Append("" + model.VipPrice3 + ",");
            }
            if (model.VipPrice4 != null)
            {
                strFilds.Append("VipPrice4,");
                strVales.Append("" + model.VipPrice4 + ",");
            }
            if (model.VipPrice5 != null)
            {
                strFilds.Append("VipPrice5,");
                strVales.Append("" + model.VipPrice5 + ",");
            }
            if (model.MinPrice != null)
            {
                strFilds.Append("MinPrice,");
                strVales.Append("" + model.MinPrice + ",");
            }
            if (model.IsDiscount != null)
            {
                strFilds.Append("IsDiscount,");
                strVales.Append("@IsDiscount,");
                // Flag-style properties are strings (DataRowToModel fills them with ToString), so
                // they are bound as parameters like the other text fields.
                parameters.Add(new SQLiteParameter("@IsDiscount", model.IsDiscount));
            }
            if (model.ItemType != null)
            {
                strFilds.Append("ItemType,");
                strVales.Append("@ItemType,");
                parameters.Add(new SQLiteParameter("@ItemType", model.ItemType));
            }
            if (model.PackFactor != null)
            {
                strFilds.Append("PackFactor,");
                strVales.Append("" + model.PackFactor + ",");
            }
            if (model.DeductType != null)
            {
                strFilds.Append("DeductType,");
                strVales.Append("@DeductType,");
                parameters.Add(new SQLiteParameter("@DeductType", model.DeductType));
            }
            if (model.DeductValue != null)
            {
                strFilds.Append("DeductValue,");
                strVales.Append("" + model.DeductValue + ",");
            }
            if (model.IsStock != null)
            {
                strFilds.Append("IsStock,");
                strVales.Append("@IsStock,");
                parameters.Add(new SQLiteParameter("@IsStock", model.IsStock));
            }
            if (model.ValidityDays != null)
            {
                strFilds.Append("ValidityDays,");
                strVales.Append("" + model.ValidityDays + ",");
            }
            if (model.Status != null)
            {
                strFilds.Append("Status,");
                strVales.Append("@Status,");
                parameters.Add(new SQLiteParameter("@Status", model.Status));
            }
            if (model.IsSerialNo != null)
            {
                strFilds.Append("IsSerialNo,");
                strVales.Append("@IsSerialNo,");
                parameters.Add(new SQLiteParameter("@IsSerialNo", model.IsSerialNo));
            }
            if (model.Description != null)
            {
                strFilds.Append("Description,");
                strVales.Append("@Description,");
                parameters.Add(new SQLiteParameter("@Description", model.Description));
            }
            if (model.FirstWord != null)
            {
                strFilds.Append("FirstWord,");
                strVales.Append("@FirstWord,");
                parameters.Add(new SQLiteParameter("@FirstWord", model.FirstWord));
            }
            if (model.MeasureFlag != null)
            {
                strFilds.Append("MeasureFlag,");
                strVales.Append("@MeasureFlag,");
                parameters.Add(new SQLiteParameter("@MeasureFlag", model.MeasureFlag));
            }
            if (model.ImagePath != null)
            {
                strFilds.Append("ImagePath,");
                strVales.Append("@ImagePath,");
                parameters.Add(new SQLiteParameter("@ImagePath", model.ImagePath));
            }
            if (model.ProductionDate != null)
            {
                strFilds.Append("ProductionDate,");
                strVales.Append("@ProductionDate,");
                // The DateTime is handed to the provider as a parameter object, so the provider
                // chooses its stored form.
                parameters.Add(new SQLiteParameter("@ProductionDate", model.ProductionDate));
            }
            if (model.IsScore != null)
            {
                strFilds.Append("IsScore,");
                strVales.Append("@IsScore,");
                parameters.Add(new SQLiteParameter("@IsScore", model.IsScore));
            }
            if (model.ScoreValue != null)
            {
                strFilds.Append("ScoreValue,");
                strVales.Append("" + model.ScoreValue + ",");
            }
            strSql.Append("insert into Items(");
            // Remove strips the trailing comma of the last column. If every property is null,
            // strFilds is empty, Length-1 is -1, and Remove throws ArgumentOutOfRangeException
            // before any SQL runs.
            strSql.Append(strFilds.ToString().Remove(strFilds.Length-1));
            strSql.Append(")");
            strSql.Append(" values (");
            // The trailing comma is stripped the same way here, so the values list keeps exactly
            // one entry per column.
            strSql.Append(strVales.ToString().Remove(strVales.Length - 1));
            strSql.Append(")");
            // For example, a model with only SellerId 2, Code "A1" and Name "Cola" set gives
            // "insert into Items(SellerId,Code,Name) values (2,@Code,@Name)" with two parameters.
            int rows=DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
        public bool Update(PosClient.Common.DB.Model.Items model)
        {
            // Update sorts fields into two groups. SellerId, Orders, Name, ShortName, Mnemonic,
            // UnitId, UnitName, CategoryId, the prices, IsDiscount, ItemType, PackFactor,
            // DeductType, DeductValue, IsStock, ValidityDays, Status and IsSerialNo are left
            // unchanged in the row when null. Code, Specification, BrandId, Description,
            // FirstWord, MeasureFlag, ImagePath, ProductionDate, IsScore and ScoreValue are set to
            // SQL NULL when null. So a partly filled model clears the second group.
            StringBuilder strSql=new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            strSql.Append("update Items set ");
            if (model.SellerId != null)
            {
                // A null SellerId leaves the stored value untouched; a value is spliced as a
                // numeric literal.
                strSql.Append("SellerId=" + model.SellerId + ",");
            }
            if (model.Code != null)
            {
                strSql.Append("Code=@Code,");
                parameters.Add(new SQLiteParameter("@Code", model.Code));
            }
            else
            {
                // Unlike SellerId, a null Code actively clears the column, so it is never left as
                // it was.
                strSql.Append("Code= null ,");
            }
            if (model.Orders != null)
            {
                strSql.Append("Orders=" + model.Orders + ",");
            }
            if (model.Name != null)
            {
                // Square brackets quote the identifier, which SQLite accepts. Only this column and
                // Specification are written in this quoted form.
                strSql.Append("[Name]=@Name,");
                parameters.Add(new SQLiteParameter("@Name", model.Name));
            }
            if (model.ShortName != null)
            {
                strSql.Append("ShortName=@ShortName,");
                parameters.Add(new SQLiteParameter("@ShortName", model.ShortName));
            }
            if (model.Mnemonic != null)
            {
                strSql.Append("Mnemonic=@Mnemonic,");
                parameters.Add(new SQLiteParameter("@Mnemonic", model.Mnemonic));
            }
            if (model.Specification != null)
            {
                strSql.Append("[Specification]=@Specification,");
                parameters.Add(new SQLiteParameter("@Specification", model.Specification));
            }
            else
            {
                // A null Specification writes NULL to the column.
                strSql.Append("[Specification]= null ,");
            }
            if (model.UnitId != null)
            {
                strSql.Append("UnitId=" + model.UnitId + ",");
            }
            if (model.UnitName != null)
            {
                strSql.Append("UnitName=@UnitName,");
                parameters.Add(new SQLiteParameter("@UnitName", model.UnitName));
            }
            if (model.CategoryId != null)
            {
                strSql.Append("CategoryId=" + model.CategoryId + ",");
            }
            if (model.BrandId != null)
            {
                strSql.Append("BrandId=" + model.BrandId + ",");
            }
            else
            {
                // BrandId is numeric but belongs to the cleared-on-null group, so a model without
                // a brand removes the stored brand.
                strSql.Append("BrandId= null ,");
            }
            if (model.PurcPrice != null)
            {
                strSql.Append("PurcPrice=" + model.PurcPrice + ",");
            }
            if (model.SalePrice != null)
            {
                strSql.Append("SalePrice=" + model.SalePrice + ",");
            }
            if (model.VipPrice != null)
            {
                strSql.Append("VipPrice=" + model.VipPrice + ",");
            }
            if (model.VipPrice2 != null)
            {
                strSql.Append("VipPrice2=" + model.VipPrice2 + ",");
            }
            if (model.VipPrice3 != null)
            {
                strSql.Append("VipPrice3=" + model.VipPrice3 + ",");
            }
            if (model.VipPrice4 != null)
            {
                strSql.Append("VipPrice4=" + model.VipPrice4 + ",");
            }
            if (model.VipPrice5 != null)
            {
                strSql.Append("VipPrice5=" + model.VipPrice5 + ",");
            }
            if (model.MinPrice != null)
            {
                strSql.Append("MinPrice=" + model.MinPrice + ",");
            }
            if (model.IsDiscount != null)
            {
                // Flag values are bound as parameters here, just as in Add, and are skipped when
                // null.
                strSql.Append("IsDiscount=@IsDiscount,");
                parameters.Add(new SQLiteParameter("@IsDiscount", model.IsDiscount));
            }
            if (model.ItemType != null)
            {
                strSql.Append("ItemType=@ItemType,");
                parameters.Add(new SQLiteParameter("@ItemType", model.ItemType));
            }
            if (model.PackFactor != null)
            {
                strSql.Append("PackFactor=" + model.PackFactor + ",");
            }
            if (model.DeductType != null)
            {
                strSql.Append("DeductType=@DeductType,");
                parameters.Add(new SQLiteParameter("@DeductType", model.DeductType));
            }
            if (model.DeductValue != null)
            {
                strSql.Append("DeductValue=" + model.DeductValue + ",");
            }
            if (model.IsStock != null)
            {
                strSql.Append("IsStock=@IsStock,");
                parameters.Add(new SQLiteParameter("@IsStock", model.IsStock));
            }
            if (model.ValidityDays != null)
            {
                strSql.Append("ValidityDays=" + model.ValidityDays + ",");
            }
            if (model.Status != null)
            {
                strSql.Append("Status=@Status,");
                parameters.Add(new SQLiteParameter("@Status", model.Status));
            }
            if (model.IsSerialNo != null)
            {
                strSql.Append("IsSerialNo=@IsSerialNo,");
                parameters.Add(new SQLiteParameter("@IsSerialNo", model.IsSerialNo));
            }
            if (model.Description != null)
            {
                strSql.Append("Description=@Description,");
                parameters.Add(new SQLiteParameter("@Description", model.Description));
            }
            else
            {
                // The remaining fields from Description to ScoreValue all belong to the
                // cleared-on-null group.
                strSql.Append("Description= null ,");
            }
            if (model.FirstWord != null)
            {
                strSql.Append("FirstWord=@FirstWord,");
                parameters.Add(new SQLiteParameter("@FirstWord", model.FirstWord));
            }
            else
            {
                strSql.Append("FirstWord= null ,");
            }
            if (model.MeasureFlag != null)
            {
                strSql.Append("MeasureFlag=@MeasureFlag,");
                parameters.Add(new SQLiteParameter("@MeasureFlag", model.MeasureFlag));
            }
            else
            {
                strSql.Append("MeasureFlag= null ,");
            }
            if (model.ImagePath != null)
            {
                strSql.Append("ImagePath=@ImagePath,");
                parameters.Add(new SQLiteParameter("@ImagePath", model.ImagePath));
            }
            else
            {
                strSql.Append("ImagePath= null ,");
            }
            if (model.ProductionDate != null)
            {
                strSql.Append("ProductionDate=@ProductionDate,");
                parameters.Add(new SQLiteParameter("@ProductionDate", model.ProductionDate));
            }
            else
            {
                strSql.Append("ProductionDate= null ,");
            }
            if (model.IsScore != null)
            {
                strSql.Append("IsScore=@IsScore,");
                parameters.Add(new SQLiteParameter("@IsScore", model.IsScore));
            }
            else
            {
                strSql.Append("IsScore= null ,");
            }
            if (model.ScoreValue != null)
            {
                strSql.Append("ScoreValue=" + model.ScoreValue + ",");
            }
            else
            {
                // Because the ten cleared-on-null fields always append an assignment, the SET list
                // is never empty and always ends with a comma.
                strSql.Append("ScoreValue= null ,");
            }
            // LastIndexOf finds that trailing comma. String values travel as parameters rather
            // than text, so the last comma in the SQL is the final separator, and Remove deletes
            // it.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // model.Id must be set. A null Id concatenates as empty text and leaves "where Id="
            // with no value.
            strSql.Append(" where Id=" +model.Id+ "");
            // Returns true only when a row with that Id existed. If no row matches, zero rows are
            // affected and the result is false.
            int rows=DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
            // Deletes at most the rows whose Id equals the given int, and returns false when
            // nothing matched.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from Items ");
            strSql.Append(" where Id=" + Id + "");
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
            // Splits Idlist on commas, trims each piece and skips empty pieces, then rebuilds the
            // list from int.Parse results. For example, "3, 5,,8 " becomes "3,5,8". A null Idlist
            // throws on Split.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from Items ");
            StringBuilder ids = new StringBuilder();
            foreach (string part in Idlist.Split(','))
            {
                string id = part.Trim();
                // Skipping empty pieces means doubled or trailing commas add nothing. An empty or
                // all-blank Idlist leaves the IN list empty.
                if (id.Length == 0)
                {
                    continue;
                }
                // A separator is added only between ids, so the rebuilt list never starts or ends
                // with a comma.
                if (ids.Length > 0)
                {
                    ids.Append(",");
                }
                // int.Parse lets only integer text reach the SQL and normalises it, so " 05"
                // becomes "5". Non-numeric text throws FormatException, and values outside the int
                // range throw OverflowException, both before any delete runs.
                ids.Append(int.Parse(id));
            }
            strSql.Append(" where Id in ("+ids.ToString() + ")  ");
            // The result is true when at least one listed Id matched a row, even if other listed
            // ids matched nothing.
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
        public PosClient.Common.DB.Model.Items GetModel(int Id)
        {
            // Selects the 36 columns that DataRowToModel reads by name, so the two column lists
            // must stay in step.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            strSql.Append("Id,SellerId,Code,Orders,Name,ShortName,Mnemonic,Specification,UnitId,UnitName,CategoryId,BrandId,PurcPrice,SalePrice,VipPrice,VipPrice2,VipPrice3,VipPrice4,VipPrice5,MinPrice,IsDiscount,ItemType,PackFactor,DeductType,DeductValue,IsStock,ValidityDays,Status,IsSerialNo,Description,FirstWord,MeasureFlag,ImagePath,ProductionDate,IsScore,ScoreValue");
            strSql.Append(" from Items ");
            strSql.Append(" where Id=" + Id + "");
            DataSet ds = DbHelperSQLite.Query(strSql.ToString());
            // Expects Query to return at least one table. If several rows match, only the first
            // row is converted; if none match, null is returned.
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
        public PosClient.Common.DB.Model.Items DataRowToModel(DataRow row)
        {
            // A null row gives an empty model with every property unset, not null. A row missing
            // any of the 36 named columns makes the DataRow indexer throw ArgumentException.
            PosClient.Common.DB.Model.Items model=new PosClient.Common.DB.Model.Items();
            if (row != null)
            {
                // A NULL column value arrives as DBNull.Value, which is not null and has an empty
                // ToString. The "" test is therefore what actually skips NULLs and leaves the
                // property unset.
                if(row["Id"]!=null && row["Id"].ToString()!="")
                {
                    model.Id=int.Parse(row["Id"].ToString());
                }
                if(row["SellerId"]!=null && row["SellerId"].ToString()!="")
                {
                    model.SellerId=int.Parse(row["SellerId"].ToString());
                }
                if(row["Code"]!=null)
                {
                    // String columns are checked only against null, and DBNull passes that check,
                    // so a NULL Code becomes "" here. Written back through Update, that "" is
                    // bound as @Code rather than taking the Code=null branch.
                    model.Code=row["Code"].ToString();
                }
                if(row["Orders"]!=null && row["Orders"].ToString()!="")
                {
                    model.Orders=int.Parse(row["Orders"].ToString());
                }
                if(row["Name"]!=null)
                {
                    model.Name=row["Name"].ToString();
                }
                if(row["ShortName"]!=null)
                {
                    model.ShortName=row["ShortName"].ToString();
                }
                if(row["Mnemonic"]!=null)
                {
                    model.Mnemonic=row["Mnemonic"].ToString();
                }
                if(row["Specification"]!=null)
                {
                    model.Specification=row["Specification"].ToString();
                }
                if(row["UnitId"]!=null && row["UnitId"].ToString()!="")
                {
                    model.UnitId=int.Parse(row["UnitId"].ToString());
                }
                if(row["UnitName"]!=null)
                {
                    model.UnitName=row["UnitName"].ToString();
                }
                if(row["CategoryId"]!=null && row["CategoryId"].ToString()!="")
                {
                    model.CategoryId=int.Parse(row["CategoryId"].ToString());
                }
                if(row["BrandId"]!=null && row["BrandId"].ToString()!="")
                {
                    model.BrandId=int.Parse(row["BrandId"].ToString());
                }
                if(row["PurcPrice"]!=null && row["PurcPrice"].ToString()!="")
                {
                    // Decimal columns are parsed from their text form, so "12.5" becomes 12.5m. A
                    // NULL is skipped by the "" check.
                    model.PurcPrice=decimal.Parse(row["PurcPrice"].ToString());
                }
                if(row["SalePrice"]!=null && row["SalePrice"].ToString()!="")
                {
                    model.SalePrice=decimal.Parse(row["SalePrice"].ToString());
                }
                if(row["VipPrice"]!=null && row["VipPrice"].ToString()!="")
                {
                    model.VipPrice=decimal.Parse(row["VipPrice"].ToString());
                }
                if(row["VipPrice2"]!=null && row["VipPrice2"].ToString()!="")
                {
                    model.VipPrice2=decimal.Parse(row["VipPrice2"].ToString());
                }
                if(row["VipPrice3"]!=null && row["VipPrice3"].ToString()!="")
                {
                    model.VipPrice3=decimal.Parse(row["VipPrice3"].ToString());
                }
                if(row["VipPrice4"]!=null && row["VipPrice4"].ToString()!="")
                {
                    model.VipPrice4=decimal.Parse(row["VipPrice4"].ToString());
                }
                if(row["VipPrice5"]!=null && row["VipPrice5"].ToString()!="")
                {
                    model.VipPrice5=decimal.Parse(row["VipPrice5"].ToString());
                }
                if(row["MinPrice"]!=null && row["MinPrice"].ToString()!="")
                {
                    model.MinPrice=decimal.Parse(row["MinPrice"].ToString());
                }
                if(row["IsDiscount"]!=null)
                {
                    // Flag columns are kept as raw text, whatever was stored, with no conversion
                    // to bool.
                    model.IsDiscount=row["IsDiscount"].ToString();
                }
                if(row["ItemType"]!=null)
                {
                    model.ItemType=row["ItemType"].ToString();
                }
                if(row["PackFactor"]!=null && row["PackFactor"].ToString()!="")
                {
                    model.PackFactor=decimal.Parse(row["PackFactor"].ToString());
                }
                if(row["DeductType"]!=null)
                {
                    model.DeductType=row["DeductType"].ToString();
                }
                if(row["DeductValue"]!=null && row["DeductValue"].ToString()!="")
                {
                    model.DeductValue=decimal.Parse(row["DeductValue"].ToString());
                }
                if(row["IsStock"]!=null)
                {
                    model.IsStock=row["IsStock"].ToString();
                }
                if(row["ValidityDays"]!=null && row["ValidityDays"].ToString()!="")
                {
                    model.ValidityDays=int.Parse(row["ValidityDays"].ToString());
                }
                if(row["Status"]!=null)
                {
                    model.Status=row["Status"].ToString();
                }
                if(row["IsSerialNo"]!=null)
                {
                    model.IsSerialNo=row["IsSerialNo"].ToString();
                }
                if(row["Description"]!=null)
                {
                    model.Description=row["Description"].ToString();
                }
                if(row["FirstWord"]!=null)
                {
                    model.FirstWord=row["FirstWord"].ToString();
                }
                if(row["MeasureFlag"]!=null)
                {
                    model.MeasureFlag=row["MeasureFlag"].ToString();
                }
                if(row["ImagePath"]!=null)
                {
                    model.ImagePath=row["ImagePath"].ToString();
                }
                if(row["ProductionDate"]!=null && row["ProductionDate"].ToString()!="")
                {
                    // The date is parsed from the column's text form with DateTime.Parse. Text it
                    // cannot read throws FormatException.
                    model.ProductionDate=DateTime.Parse(row["ProductionDate"].ToString());
                }
                if(row["IsScore"]!=null)
                {
                    model.IsScore=row["IsScore"].ToString();
                }
                if(row["ScoreValue"]!=null && row["ScoreValue"].ToString()!="")
                {
                    // ScoreValue is parsed as an int, matching the numeric literal Update writes
                    // for it.
                    model.ScoreValue=int.Parse(row["ScoreValue"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended after " where " exactly as given, so it must be a complete SQL
            // condition on Items columns. Blank or whitespace-only text returns every row, and a
            // null strWhere throws on Trim.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select Id,SellerId,Code,Orders,Name,ShortName,Mnemonic,Specification,UnitId,UnitName,CategoryId,BrandId,PurcPrice,SalePrice,VipPrice,VipPrice2,VipPrice3,VipPrice4,VipPrice5,MinPrice,IsDiscount,ItemType,PackFactor,DeductType,DeductValue,IsStock,ValidityDays,Status,IsSerialNo,Description,FirstWord,MeasureFlag,ImagePath,ProductionDate,IsScore,ScoreValue ");
            strSql.Append(" FROM Items ");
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
            strSql.Append("select count(1) FROM Items ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // The text given in strWhere is handled the same way as in GetList.
            object obj = DbHelperSQLite.GetSingle(strSql.ToString());
            if (obj == null)
            {
                // A null result from GetSingle is reported as 0; otherwise the count is converted
                // with Convert.ToInt32.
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
            // Numbers the rows with the ROW_NUMBER() window function, then keeps those whose
            // number lies in the inclusive range from startIndex to endIndex.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM (");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The orderby text is prefixed with "T." only at its start, so "Name asc" becomes
            // "order by T.Name asc". A second sort column would not get the prefix. Blank orderby
            // falls back to newest Id first, and a null orderby throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.Id desc");
            }
            // T.* brings in all Items columns, plus an extra leading Row column in each result
            // row.
            strSql.Append(")AS Row, T.*  from Items T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter is applied inside the numbered query, so Row counts only the matching
                // rows and pages contain no gaps.
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Row numbers start at 1 and BETWEEN includes both ends. Page p of size s is therefore
            // startIndex (p-1)*s+1 to endIndex p*s; for example, page 3 of size 10 is rows 21 to
            // 30.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelperSQLite.Query(strSql.ToString());
        }

		#endregion  BasicMethod
	}
}
