/*
 * Reads and writes one SQLite table whose rows map onto Model.OffOrdersInfo, building each SQL
 * statement from StringTable.Get fragments joined with the model's or caller's values and running
 * it through DbHelperSQLite. No state is kept between calls: every method builds its own
 * StringBuilder, runs one command and turns the result into an int, bool, DataSet or model. Add
 * and Update turn a model into SQL text, and GetModel and DataRowToModel turn a row back into a
 * model. The other methods work either by Id or by a condition string the caller writes. Values
 * are spliced straight into the text, so every fragment and value must be appended in the right
 * order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using Maticsoft.DBUtility;//Please add references
namespace PosClient.Common.DB.DAL
{
	/// <summary>
	/// 数据访问类:OffOrdersInfo
	/// </summary>
	public class OffOrdersInfo
	{
		public OffOrdersInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// The first fragment is the same key DataRowToModel uses to read Id, so the maximum is
			// taken over that column; the result for an empty table is whatever
			// DbHelperSQLite.GetMaxID returns.
			return DbHelperSQLite.GetMaxID(StringTable.Get(6320), StringTable.Get(21012));
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Id)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append(StringTable.Get(21042));
			// Id is spliced in as plain digits after the same fragment that Update, Delete and
			// GetModel put before an Id, so all four address a record the same way.
			strSql.Append(StringTable.Get(6430) + Id + StringTable.Get(886));
			return DbHelperSQLite.Exists(strSql.ToString());
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.OffOrdersInfo model)
		{
			// Three builders: strSql1 collects column fragments, strSql2 collects the matching
			// values in the same order, and strSql joins them into the final statement.
			StringBuilder strSql = new StringBuilder();
			StringBuilder strSql1 = new StringBuilder();
			StringBuilder strSql2 = new StringBuilder();
			strSql1.Append(StringTable.Get(2552));
			// Numeric values are appended in their default string form followed by the separator
			// fragment, e.g. SellerId 7 adds 7 and then that fragment; each column fragment and
			// its value must be appended together or the two lists stop matching.
			strSql2.Append(model.SellerId + StringTable.Get(2546));
			strSql1.Append(StringTable.Get(2574));
			strSql2.Append(model.ShopId + StringTable.Get(2546));
			strSql1.Append(StringTable.Get(17112));
			strSql2.Append(model.DataFlag + StringTable.Get(2546));
			// A null optional member is left out of both lists rather than written as a null
			// value, so that column is not named in the statement at all.
			if (model.OrderSN != null)
			{
				strSql1.Append(StringTable.Get(17134));
				// Text values sit between the 2610 and 2616 fragments instead of being followed by
				// the bare separator; the raw string is placed between them unchanged.
				strSql2.Append(StringTable.Get(2610) + model.OrderSN + StringTable.Get(2616));
			}
			// RowNo and ItemId have no null check and are always written.
			strSql1.Append(StringTable.Get(21114));
			strSql2.Append(model.RowNo + StringTable.Get(2546));
			strSql1.Append(StringTable.Get(6464));
			strSql2.Append(model.ItemId + StringTable.Get(2546));
			if (model.ItemCode != null)
			{
				strSql1.Append(StringTable.Get(21130));
				strSql2.Append(StringTable.Get(2610) + model.ItemCode + StringTable.Get(2616));
			}
			if (model.ColorSizeNo != null)
			{
				strSql1.Append(StringTable.Get(21152));
				strSql2.Append(StringTable.Get(2610) + model.ColorSizeNo + StringTable.Get(2616));
			}
			strSql1.Append(StringTable.Get(21180));
			strSql2.Append(model.OriginalPrice + StringTable.Get(2546));
			strSql1.Append(StringTable.Get(7342));
			strSql2.Append(model.SalePrice + StringTable.Get(2546));
			strSql1.Append(StringTable.Get(21212));
			strSql2.Append(model.SaleQty + StringTable.Get(2546));
			strSql1.Append(StringTable.Get(17174));
			strSql2.Append(model.SaleMoney + StringTable.Get(2546));
			strSql1.Append(StringTable.Get(21232));
			strSql2.Append(model.DiscountType + StringTable.Get(2546));
			if (model.DeductType != null)
			{
				strSql1.Append(StringTable.Get(7580));
				strSql2.Append(StringTable.Get(2610) + model.DeductType + StringTable.Get(2616));
			}
			if (model.DeductValue != null)
			{
				strSql1.Append(StringTable.Get(7606));
				// DeductValue, unlike DeductType, is numeric, so it takes the bare-value form
				// without the text wrapper.
				strSql2.Append(model.DeductValue + StringTable.Get(2546));
			}
			if (model.SalesmanId != null)
			{
				strSql1.Append(StringTable.Get(21262));
				strSql2.Append(model.SalesmanId + StringTable.Get(2546));
			}
			if (model.SalesmanCode != null)
			{
				strSql1.Append(StringTable.Get(21288));
				strSql2.Append(StringTable.Get(2610) + model.SalesmanCode + StringTable.Get(2616));
			}
			if (model.SalesmanAmt != null)
			{
				strSql1.Append(StringTable.Get(21318));
				strSql2.Append(model.SalesmanAmt + StringTable.Get(2546));
			}
			if (model.ItemName != null)
			{
				strSql1.Append(StringTable.Get(21346));
				strSql2.Append(StringTable.Get(2610) + model.ItemName + StringTable.Get(2616));
			}
			if (model.ColorSizeName != null)
			{
				strSql1.Append(StringTable.Get(21368));
				strSql2.Append(StringTable.Get(2610) + model.ColorSizeName + StringTable.Get(2616));
			}
			// IsDiscount, like IsScore and MeasureFlag below, is written through the text wrapper.
			if (model.IsDiscount != null)
			{
				strSql1.Append(StringTable.Get(7506));
				strSql2.Append(StringTable.Get(2610) + model.IsDiscount + StringTable.Get(2616));
			}
			if (model.VipPrice != null)
			{
				strSql1.Append(StringTable.Get(7366));
				strSql2.Append(model.VipPrice + StringTable.Get(2546));
			}
			if (model.MinPrice != null)
			{
				strSql1.Append(StringTable.Get(7484));
				strSql2.Append(model.MinPrice + StringTable.Get(2546));
			}
			if (model.Specification != null)
			{
				strSql1.Append(StringTable.Get(7220));
				strSql2.Append(StringTable.Get(2610) + model.Specification + StringTable.Get(2616));
			}
			if (model.UnitName != null)
			{
				strSql1.Append(StringTable.Get(7270));
				strSql2.Append(StringTable.Get(2610) + model.UnitName + StringTable.Get(2616));
			}
			strSql1.Append(StringTable.Get(7292));
			// CategoryId and BrandId are always included, as are SellerId, ShopId, DataFlag,
			// RowNo, ItemId, OriginalPrice, SalePrice, SaleQty, SaleMoney and DiscountType above.
			strSql2.Append(model.CategoryId + StringTable.Get(2546));
			strSql1.Append(StringTable.Get(4574));
			strSql2.Append(model.BrandId + StringTable.Get(2546));
			if (model.BakDiscountType != null)
			{
				// Each Bak* member is numeric and optional on its own, so any mix of them may
				// appear.
				strSql1.Append(StringTable.Get(21400));
				strSql2.Append(model.BakDiscountType + StringTable.Get(2546));
			}
			if (model.BakSalePrice != null)
			{
				strSql1.Append(StringTable.Get(21436));
				strSql2.Append(model.BakSalePrice + StringTable.Get(2546));
			}
			if (model.BakSaleMoney != null)
			{
				strSql1.Append(StringTable.Get(21466));
				strSql2.Append(model.BakSaleMoney + StringTable.Get(2546));
			}
			if (model.BakDiscountType2 != null)
			{
				strSql1.Append(StringTable.Get(21496));
				strSql2.Append(model.BakDiscountType2 + StringTable.Get(2546));
			}
			if (model.BakSalePrice2 != null)
			{
				strSql1.Append(StringTable.Get(21534));
				strSql2.Append(model.BakSalePrice2 + StringTable.Get(2546));
			}
			if (model.BakSaleMoney2 != null)
			{
				strSql1.Append(StringTable.Get(21566));
				strSql2.Append(model.BakSaleMoney2 + StringTable.Get(2546));
			}
			if (model.MeasureFlag != null)
			{
				strSql1.Append(StringTable.Get(7762));
				strSql2.Append(StringTable.Get(2610) + model.MeasureFlag + StringTable.Get(2616));
			}
			if (model.ImagePath != null)
			{
				strSql1.Append(StringTable.Get(7790));
				strSql2.Append(StringTable.Get(2610) + model.ImagePath + StringTable.Get(2616));
			}
			if (model.AddTime != null)
			{
				strSql1.Append(StringTable.Get(17514));
				// AddTime goes through the text wrapper, so the date is written in the DateTime's
				// default string form for the current culture.
				strSql2.Append(StringTable.Get(2610) + model.AddTime + StringTable.Get(2616));
			}
			if (model.IsScore != null)
			{
				strSql1.Append(StringTable.Get(7848));
				strSql2.Append(StringTable.Get(2610) + model.IsScore + StringTable.Get(2616));
			}
			if (model.MemberTimesCardId != null)
			{
				strSql1.Append(StringTable.Get(21598));
				strSql2.Append(model.MemberTimesCardId + StringTable.Get(2546));
			}
			if (model.ScoreValue != null)
			{
				strSql1.Append(StringTable.Get(7868));
				strSql2.Append(model.ScoreValue + StringTable.Get(2546));
			}
			// IsUpload is the last optional member; when it is null, the trailing character
			// removed below comes from the last entry that was appended.
			if (model.IsUpload != null)
			{
				strSql1.Append(StringTable.Get(17560));
				strSql2.Append(model.IsUpload + StringTable.Get(2546));
			}
			// The statement is assembled as opening fragment, column list, closing fragment,
			// values fragment, value list, closing fragment, then the 17680 fragment, whose single
			// result becomes the return value.
			strSql.Append(StringTable.Get(21638));
			// Both lists end with one trailing character left by the last appended entry, and
			// Remove(Length - 1) strips it; neither list is ever empty, because SellerId is always
			// appended.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(StringTable.Get(2794));
			strSql.Append(StringTable.Get(2800));
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(StringTable.Get(2794));
			strSql.Append(StringTable.Get(17680));
			// GetSingle's object is the only output: null maps to 0, and anything else goes
			// through Convert.ToInt32, which throws if the value cannot be converted.
			object obj = DbHelperSQLite.GetSingle(strSql.ToString());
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
		public bool Update(Model.OffOrdersInfo model)
		{
			StringBuilder strSql = new StringBuilder();
			// Update builds one run of column-assignment fragments, each followed by either the
			// separator or the text wrapper's closing fragment, then trims the last separator and
			// appends the Id condition.
			strSql.Append(StringTable.Get(21694));
			strSql.Append(StringTable.Get(2856) + model.SellerId + StringTable.Get(2546));
			strSql.Append(StringTable.Get(2914) + model.ShopId + StringTable.Get(2546));
			strSql.Append(StringTable.Get(17784) + model.DataFlag + StringTable.Get(2546));
			// A null OrderSN or ItemCode adds nothing, so those columns keep their stored values;
			// every other optional member has an else branch.
			if (model.OrderSN != null)
			{
				strSql.Append(StringTable.Get(17806) + model.OrderSN + StringTable.Get(2616));
			}
			strSql.Append(StringTable.Get(21748) + model.RowNo + StringTable.Get(2546));
			strSql.Append(StringTable.Get(6592) + model.ItemId + StringTable.Get(2546));
			if (model.ItemCode != null)
			{
				strSql.Append(StringTable.Get(21764) + model.ItemCode + StringTable.Get(2616));
			}
			if (model.ColorSizeNo != null)
			{
				strSql.Append(StringTable.Get(21788) + model.ColorSizeNo + StringTable.Get(2616));
			}
			else
			{
				// When ColorSizeNo is null, a fixed fragment is appended in place of a value, so,
				// unlike Add, a null still produces an assignment for that column instead of
				// leaving it out.
				strSql.Append(StringTable.Get(21818));
			}
			strSql.Append(StringTable.Get(21860) + model.OriginalPrice + StringTable.Get(2546));
			strSql.Append(StringTable.Get(8292) + model.SalePrice + StringTable.Get(2546));
			strSql.Append(StringTable.Get(21892) + model.SaleQty + StringTable.Get(2546));
			strSql.Append(StringTable.Get(17882) + model.SaleMoney + StringTable.Get(2546));
			strSql.Append(StringTable.Get(21912) + model.DiscountType + StringTable.Get(2546));
			if (model.DeductType != null)
			{
				strSql.Append(StringTable.Get(8534) + model.DeductType + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(21942));
			}
			if (model.DeductValue != null)
			{
				strSql.Append(StringTable.Get(8562) + model.DeductValue + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(21982));
			}
			if (model.SalesmanId != null)
			{
				strSql.Append(StringTable.Get(22024) + model.SalesmanId + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22050));
			}
			if (model.SalesmanCode != null)
			{
				strSql.Append(StringTable.Get(22090) + model.SalesmanCode + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(22122));
			}
			if (model.SalesmanAmt != null)
			{
				strSql.Append(StringTable.Get(22166) + model.SalesmanAmt + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22194));
			}
			// A model filled by DataRowToModel never has null text members, because database nulls
			// come back as empty strings, so a model read and then updated takes the if branch
			// with an empty value instead of this else branch.
			if (model.ItemName != null)
			{
				strSql.Append(StringTable.Get(22236) + model.ItemName + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(22260));
			}
			if (model.ColorSizeName != null)
			{
				strSql.Append(StringTable.Get(22296) + model.ColorSizeName + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(22330));
			}
			if (model.IsDiscount != null)
			{
				strSql.Append(StringTable.Get(8456) + model.IsDiscount + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(22376));
			}
			if (model.VipPrice != null)
			{
				strSql.Append(StringTable.Get(8316) + model.VipPrice + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22416));
			}
			if (model.MinPrice != null)
			{
				strSql.Append(StringTable.Get(8434) + model.MinPrice + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22452));
			}
			if (model.Specification != null)
			{
				strSql.Append(StringTable.Get(8066) + model.Specification + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(8100));
			}
			if (model.UnitName != null)
			{
				strSql.Append(StringTable.Get(8164) + model.UnitName + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(22488));
			}
			// CategoryId and BrandId, like the other non-nullable members, are assigned on every
			// update.
			strSql.Append(StringTable.Get(8188) + model.CategoryId + StringTable.Get(2546));
			strSql.Append(StringTable.Get(8214) + model.BrandId + StringTable.Get(2546));
			if (model.BakDiscountType != null)
			{
				strSql.Append(StringTable.Get(22524) + model.BakDiscountType + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22560));
			}
			if (model.BakSalePrice != null)
			{
				strSql.Append(StringTable.Get(22610) + model.BakSalePrice + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22640));
			}
			if (model.BakSaleMoney != null)
			{
				strSql.Append(StringTable.Get(22684) + model.BakSaleMoney + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22714));
			}
			if (model.BakDiscountType2 != null)
			{
				strSql.Append(StringTable.Get(22758) + model.BakDiscountType2 + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22796));
			}
			if (model.BakSalePrice2 != null)
			{
				strSql.Append(StringTable.Get(22848) + model.BakSalePrice2 + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22880));
			}
			if (model.BakSaleMoney2 != null)
			{
				strSql.Append(StringTable.Get(22926) + model.BakSaleMoney2 + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(22958));
			}
			if (model.MeasureFlag != null)
			{
				strSql.Append(StringTable.Get(8826) + model.MeasureFlag + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(8856));
			}
			if (model.ImagePath != null)
			{
				strSql.Append(StringTable.Get(8898) + model.ImagePath + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(8924));
			}
			if (model.AddTime != null)
			{
				// AddTime, though a date, uses the text wrapper and its default string form, as in
				// Add.
				strSql.Append(StringTable.Get(18814) + model.AddTime + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(18836));
			}
			if (model.IsScore != null)
			{
				strSql.Append(StringTable.Get(9046) + model.IsScore + StringTable.Get(2616));
			}
			else
			{
				strSql.Append(StringTable.Get(9068));
			}
			if (model.MemberTimesCardId != null)
			{
				strSql.Append(StringTable.Get(23004) + model.MemberTimesCardId + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(23044));
			}
			if (model.ScoreValue != null)
			{
				strSql.Append(StringTable.Get(9102) + model.ScoreValue + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(9128));
			}
			if (model.IsUpload != null)
			{
				strSql.Append(StringTable.Get(18938) + model.IsUpload + StringTable.Get(2546));
			}
			else
			{
				strSql.Append(StringTable.Get(18960));
			}
			// Finds the last occurrence of the separator fragment in the built text and deletes
			// one character there, which drops the separator left after the final assignment
			// before the Id condition is added.
			int n = strSql.ToString().LastIndexOf(StringTable.Get(2546));
			strSql.Remove(n, 1);
			// The model's Id selects the row to change; none of the assignments above touches Id.
			strSql.Append(StringTable.Get(6430) + model.Id);
			int rowsAffected = DbHelperSQLite.ExecuteSql(strSql.ToString());
			// True when at least one row changed; an Id with no matching row gives false rather
			// than an exception.
			if (rowsAffected > 0)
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
			StringBuilder strSql = new StringBuilder();
			// Uses the same opening fragment as DeleteList; here the Id is appended bare after the
			// Id fragment shared with Exists and Update.
			strSql.Append(StringTable.Get(23098));
			strSql.Append(StringTable.Get(6430) + Id);
			int rowsAffected = DbHelperSQLite.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
		public bool DeleteList(string Idlist)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append(StringTable.Get(23098));
			// Idlist is inserted between the two fragments exactly as given, so the caller must
			// pass it already in the form those fragments expect; it is not split, trimmed or
			// checked.
			strSql.Append(StringTable.Get(6666) + Idlist + StringTable.Get(3458));
			int rowsAffected = DbHelperSQLite.ExecuteSql(strSql.ToString());
			// True if any listed row was deleted, even when some of the Ids matched nothing.
			if (rowsAffected > 0)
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
		public Model.OffOrdersInfo GetModel(int Id)
		{
			StringBuilder strSql = new StringBuilder();
			// A column-list fragment and a source fragment, then the Id condition shared with
			// Update and Delete.
			strSql.Append(StringTable.Get(3468));
			strSql.Append(StringTable.Get(23154));
			strSql.Append(StringTable.Get(24042));
			strSql.Append(StringTable.Get(6430) + Id);
			DataSet ds = DbHelperSQLite.Query(strSql.ToString());
			// Only the first row is mapped: with several matches the rest are ignored, and with
			// none the method returns null. Query is expected to return at least one table, since
			// Tables[0] is read without a check.
			if (ds.Tables[0].Rows.Count > 0)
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
		public Model.OffOrdersInfo DataRowToModel(DataRow row)
		{
			Model.OffOrdersInfo model = new Model.OffOrdersInfo();
			// A null row gives a model with every member at its default value, not a null model.
			if (row != null)
			{
				// Numeric and date members are set only when the cell's text is not empty; a
				// database null reads as DBNull, whose string form is empty, so it leaves the
				// member at its default. Text that is not a valid number, such as 2.5 for an int
				// member, makes int.Parse throw, and a key missing from the row's columns makes
				// the indexer throw.
				if (row[StringTable.Get(6320)] != null && row[StringTable.Get(6320)].ToString() != "")
				{
					model.Id = int.Parse(row[StringTable.Get(6320)].ToString());
				}
				if (row[StringTable.Get(3680)] != null && row[StringTable.Get(3680)].ToString() != "")
				{
					model.SellerId = int.Parse(row[StringTable.Get(3680)].ToString());
				}
				if (row[StringTable.Get(3700)] != null && row[StringTable.Get(3700)].ToString() != "")
				{
					model.ShopId = int.Parse(row[StringTable.Get(3700)].ToString());
				}
				if (row[StringTable.Get(19794)] != null && row[StringTable.Get(19794)].ToString() != "")
				{
					model.DataFlag = int.Parse(row[StringTable.Get(19794)].ToString());
				}
				// Text members have only a null check, which a DataRow cell never fails, so a
				// database null becomes an empty string here instead of null.
				if (row[StringTable.Get(19814)] != null)
				{
					model.OrderSN = row[StringTable.Get(19814)].ToString();
				}
				if (row[StringTable.Get(2052)] != null && row[StringTable.Get(2052)].ToString() != "")
				{
					model.RowNo = int.Parse(row[StringTable.Get(2052)].ToString());
				}
				if (row[StringTable.Get(6786)] != null && row[StringTable.Get(6786)].ToString() != "")
				{
					model.ItemId = int.Parse(row[StringTable.Get(6786)].ToString());
				}
				if (row[StringTable.Get(24086)] != null)
				{
					model.ItemCode = row[StringTable.Get(24086)].ToString();
				}
				if (row[StringTable.Get(24106)] != null)
				{
					model.ColorSizeNo = row[StringTable.Get(24106)].ToString();
				}
				if (row[StringTable.Get(24132)] != null && row[StringTable.Get(24132)].ToString() != "")
				{
					// decimal.Parse reads the stored text with the current culture's number
					// format.
					model.OriginalPrice = decimal.Parse(row[StringTable.Get(24132)].ToString());
				}
				if (row[StringTable.Get(2066)] != null && row[StringTable.Get(2066)].ToString() != "")
				{
					model.SalePrice = decimal.Parse(row[StringTable.Get(2066)].ToString());
				}
				if (row[StringTable.Get(24162)] != null && row[StringTable.Get(24162)].ToString() != "")
				{
					model.SaleQty = decimal.Parse(row[StringTable.Get(24162)].ToString());
				}
				if (row[StringTable.Get(2000)] != null && row[StringTable.Get(2000)].ToString() != "")
				{
					model.SaleMoney = decimal.Parse(row[StringTable.Get(2000)].ToString());
				}
				if (row[StringTable.Get(24180)] != null && row[StringTable.Get(24180)].ToString() != "")
				{
					model.DiscountType = int.Parse(row[StringTable.Get(24180)].ToString());
				}
				if (row[StringTable.Get(10296)] != null)
				{
					model.DeductType = row[StringTable.Get(10296)].ToString();
				}
				if (row[StringTable.Get(10320)] != null && row[StringTable.Get(10320)].ToString() != "")
				{
					model.DeductValue = decimal.Parse(row[StringTable.Get(10320)].ToString());
				}
				if (row[StringTable.Get(24208)] != null && row[StringTable.Get(24208)].ToString() != "")
				{
					model.SalesmanId = int.Parse(row[StringTable.Get(24208)].ToString());
				}
				if (row[StringTable.Get(24232)] != null)
				{
					model.SalesmanCode = row[StringTable.Get(24232)].ToString();
				}
				if (row[StringTable.Get(24260)] != null && row[StringTable.Get(24260)].ToString() != "")
				{
					model.SalesmanAmt = decimal.Parse(row[StringTable.Get(24260)].ToString());
				}
				if (row[StringTable.Get(24286)] != null)
				{
					model.ItemName = row[StringTable.Get(24286)].ToString();
				}
				if (row[StringTable.Get(24306)] != null)
				{
					model.ColorSizeName = row[StringTable.Get(24306)].ToString();
				}
				if (row[StringTable.Get(10228)] != null)
				{
					model.IsDiscount = row[StringTable.Get(10228)].ToString();
				}
				if (row[StringTable.Get(10100)] != null && row[StringTable.Get(10100)].ToString() != "")
				{
					model.VipPrice = decimal.Parse(row[StringTable.Get(10100)].ToString());
				}
				if (row[StringTable.Get(10208)] != null && row[StringTable.Get(10208)].ToString() != "")
				{
					model.MinPrice = decimal.Parse(row[StringTable.Get(10208)].ToString());
				}
				if (row[StringTable.Get(9988)] != null)
				{
					model.Specification = row[StringTable.Get(9988)].ToString();
				}
				if (row[StringTable.Get(10034)] != null)
				{
					model.UnitName = row[StringTable.Get(10034)].ToString();
				}
				if (row[StringTable.Get(10054)] != null && row[StringTable.Get(10054)].ToString() != "")
				{
					model.CategoryId = int.Parse(row[StringTable.Get(10054)].ToString());
				}
				if (row[StringTable.Get(4448)] != null && row[StringTable.Get(4448)].ToString() != "")
				{
					model.BrandId = int.Parse(row[StringTable.Get(4448)].ToString());
				}
				if (row[StringTable.Get(24336)] != null && row[StringTable.Get(24336)].ToString() != "")
				{
					model.BakDiscountType = int.Parse(row[StringTable.Get(24336)].ToString());
				}
				if (row[StringTable.Get(24370)] != null && row[StringTable.Get(24370)].ToString() != "")
				{
					model.BakSalePrice = decimal.Parse(row[StringTable.Get(24370)].ToString());
				}
				if (row[StringTable.Get(24398)] != null && row[StringTable.Get(24398)].ToString() != "")
				{
					model.BakSaleMoney = decimal.Parse(row[StringTable.Get(24398)].ToString());
				}
				if (row[StringTable.Get(24426)] != null && row[StringTable.Get(24426)].ToString() != "")
				{
					model.BakDiscountType2 = int.Parse(row[StringTable.Get(24426)].ToString());
				}
				if (row[StringTable.Get(24462)] != null && row[StringTable.Get(24462)].ToString() != "")
				{
					model.BakSalePrice2 = decimal.Parse(row[StringTable.Get(24462)].ToString());
				}
				if (row[StringTable.Get(24492)] != null && row[StringTable.Get(24492)].ToString() != "")
				{
					model.BakSaleMoney2 = decimal.Parse(row[StringTable.Get(24492)].ToString());
				}
				if (row[StringTable.Get(10464)] != null)
				{
					model.MeasureFlag = row[StringTable.Get(10464)].ToString();
				}
				if (row[StringTable.Get(10490)] != null)
				{
					model.ImagePath = row[StringTable.Get(10490)].ToString();
				}
				if (row[StringTable.Get(20142)] != null && row[StringTable.Get(20142)].ToString() != "")
				{
					// DateTime.Parse reads the stored text with the current culture's date rules.
					model.AddTime = DateTime.Parse(row[StringTable.Get(20142)].ToString());
				}
				if (row[StringTable.Get(10544)] != null)
				{
					model.IsScore = row[StringTable.Get(10544)].ToString();
				}
				if (row[StringTable.Get(24522)] != null && row[StringTable.Get(24522)].ToString() != "")
				{
					model.MemberTimesCardId = int.Parse(row[StringTable.Get(24522)].ToString());
				}
				if (row[StringTable.Get(10562)] != null && row[StringTable.Get(10562)].ToString() != "")
				{
					model.ScoreValue = int.Parse(row[StringTable.Get(10562)].ToString());
				}
				if (row[StringTable.Get(20184)] != null && row[StringTable.Get(20184)].ToString() != "")
				{
					// IsUpload is the last member read; any column in the row that is not listed
					// above is ignored.
					model.IsUpload = int.Parse(row[StringTable.Get(20184)].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			// GetList uses its own column and source fragments, not the ones GetModel uses.
			strSql.Append(StringTable.Get(24560));
			strSql.Append(StringTable.Get(25460));
			// strWhere must not be null, because Trim is called on it; only a non-blank condition
			// adds the joining fragment, and the condition is then appended untrimmed.
			if (strWhere.Trim() != "")
			{
				strSql.Append(StringTable.Get(4056) + strWhere);
			}
			// With a blank condition, every row the fragments select is returned in one DataSet.
			return DbHelperSQLite.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append(StringTable.Get(25504));
			// Same condition handling as GetList, including the same joining fragment and the same
			// rule that strWhere must not be null.
			if (strWhere.Trim() != "")
			{
				strSql.Append(StringTable.Get(4056) + strWhere);
			}
			object obj = DbHelperSQLite.GetSingle(strSql.ToString());
			// A null scalar maps to 0; otherwise the count is converted with Convert.ToInt32.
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
			StringBuilder strSql = new StringBuilder();
			strSql.Append(StringTable.Get(4128));
			strSql.Append(StringTable.Get(4164));
			// A blank orderby falls back to a fixed ordering fragment, and a non-blank one is
			// appended after its own prefix fragment; orderby must not be null.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append(StringTable.Get(4222) + orderby);
			}
			else
			{
				strSql.Append(StringTable.Get(6976));
			}
			strSql.Append(StringTable.Get(25578));
			// The condition here uses a different joining fragment from GetList and
			// GetRecordCount, and a blank strWhere adds no condition.
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(StringTable.Get(4346) + strWhere);
			}
			strSql.Append(StringTable.Get(4364));
			// startIndex and endIndex fill the two format placeholders of the 4378 fragment
			// through AppendFormat, e.g. 11 and 20 are written as those digits; how the range is
			// bounded depends on that fragment.
			strSql.AppendFormat(StringTable.Get(4378), startIndex, endIndex);
			return DbHelperSQLite.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
