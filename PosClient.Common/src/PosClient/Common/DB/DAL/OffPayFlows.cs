/*
 * Maps PosClient.Common.DB.Model.OffPayFlows objects to and from a database through
 * DbHelperSQLite, building each SQL statement as text from StringTable fragments joined with model
 * values. Add and Update turn a model into statement text. GetModel reads one row back and passes
 * it through DataRowToModel, while GetList, GetRecordCount and GetListByPage hand caller-supplied
 * filter and ordering text straight into the query. Exists, Update, Delete and GetModel all key on
 * the record Id through the same StringTable(6430) fragment followed by the Id. The class keeps no
 * state between calls, and each method builds its own StringBuilder.
 */
namespace PosClient.Common.DB.DAL
{
	using PosClient.Common.DB.Model;
	using System;
	using System.Data;
	using System.Text;

	public class OffPayFlows
	{
		public OffPayFlows()
		{
			vuR7PKFbN4QlyJoR8e.mkqDQEBloW8RVuwuhX.smZgyZAzMNgmn();
		}

		/// <summary>
		/// Runs once, before the class is first used.
		/// </summary>
		static OffPayFlows()
		{
			tACmJjXd4YfiUtdP6W.AJmNgc5viXMMsZhuq2.kLjw4iIsCLsZtxc4lksN0j();
		}

		/// <summary>
		/// Doubles every single quote so a text value can sit inside quotes in the SQL text: O'Neil
		/// becomes O''Neil. A null value throws NullReferenceException, but every caller checks for
		/// null first.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value.Replace("'", "''");
		}

		public int GetMaxId()
		{
			// StringTable(6320) is the same key DataRowToModel reads into Id, so the first
			// argument names the Id column.
			return DbHelperSQLite.GetMaxID(StringTable.Get(6320), StringTable.Get(25652));
		}

		public bool Exists(int Id)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(StringTable.Get(25678));
			builder.Append(StringTable.Get(6430) + Id + StringTable.Get(886));
			return DbHelperSQLite.Exists(builder.ToString());
		}

		/// <summary>
		/// Builds two parallel lists, one for column fragments (builder2) and one for value
		/// fragments (builder3), and adds to both only for properties that are not null. A null
		/// property is left out entirely, not written as a value. At least one property must be
		/// non-null: with none, builder2 is empty and Remove(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public int Add(PosClient.Common.DB.Model.OffPayFlows model)
		{
			StringBuilder builder = new StringBuilder();
			StringBuilder builder2 = new StringBuilder();
			StringBuilder builder3 = new StringBuilder();
			if (model.SellerId != null)
			{
				builder2.Append(StringTable.Get(2552));
				// Numeric values are inserted with their ToString form followed by the
				// StringTable(2546) piece. Decimal values such as CurrencyRate and PayAmt format
				// with the current culture.
				builder3.Append(model.SellerId + StringTable.Get(2546));
			}
			if (model.ShopId != null)
			{
				builder2.Append(StringTable.Get(2574));
				builder3.Append(model.ShopId + StringTable.Get(2546));
			}
			if (model.RowNo != null)
			{
				builder2.Append(StringTable.Get(21114));
				builder3.Append(model.RowNo + StringTable.Get(2546));
			}
			if (model.PayFlag != null)
			{
				builder2.Append(StringTable.Get(25746));
				builder3.Append(model.PayFlag + StringTable.Get(2546));
			}
			if (model.PaymentId != null)
			{
				builder2.Append(StringTable.Get(25766));
				builder3.Append(model.PaymentId + StringTable.Get(2546));
			}
			if (model.PaymentCode != null)
			{
				builder2.Append(StringTable.Get(25790));
				// Text values are wrapped in the StringTable(2610)/(2616) pieces and passed
				// through EscapeSql; OperDate below is wrapped the same way but not escaped.
				builder3.Append(StringTable.Get(2610) + EscapeSql(model.PaymentCode) + StringTable.Get(2616));
			}
			if (model.PaymentName != null)
			{
				builder2.Append(StringTable.Get(25818));
				builder3.Append(StringTable.Get(2610) + EscapeSql(model.PaymentName) + StringTable.Get(2616));
			}
			if (model.CurrencyId != null)
			{
				builder2.Append(StringTable.Get(25846));
				builder3.Append(model.CurrencyId + StringTable.Get(2546));
			}
			if (model.CurrencyCode != null)
			{
				builder2.Append(StringTable.Get(25872));
				builder3.Append(StringTable.Get(2610) + EscapeSql(model.CurrencyCode) + StringTable.Get(2616));
			}
			if (model.CurrencyName != null)
			{
				builder2.Append(StringTable.Get(25902));
				builder3.Append(StringTable.Get(2610) + EscapeSql(model.CurrencyName) + StringTable.Get(2616));
			}
			if (model.CurrencyRate != null)
			{
				builder2.Append(StringTable.Get(25932));
				builder3.Append(model.CurrencyRate + StringTable.Get(2546));
			}
			if (model.PayAmt != null)
			{
				builder2.Append(StringTable.Get(25962));
				builder3.Append(model.PayAmt + StringTable.Get(2546));
			}
			if (model.PayScore != null)
			{
				builder2.Append(StringTable.Get(25980));
				builder3.Append(model.PayScore + StringTable.Get(2546));
			}
			if (model.PayCardNo != null)
			{
				builder2.Append(StringTable.Get(26002));
				builder3.Append(StringTable.Get(2610) + EscapeSql(model.PayCardNo) + StringTable.Get(2616));
			}
			if (model.ChgAmount != null)
			{
				builder2.Append(StringTable.Get(26026));
				builder3.Append(model.ChgAmount + StringTable.Get(2546));
			}
			if (model.Memo != null)
			{
				builder2.Append(StringTable.Get(26050));
				builder3.Append(StringTable.Get(2610) + EscapeSql(model.Memo) + StringTable.Get(2616));
			}
			if (model.OrderId != null)
			{
				builder2.Append(StringTable.Get(26064));
				builder3.Append(model.OrderId + StringTable.Get(2546));
			}
			if (model.OperDate != null)
			{
				builder2.Append(StringTable.Get(26084));
				builder3.Append(StringTable.Get(2610) + model.OperDate + StringTable.Get(2616));
			}
			if (model.IsUpload != null)
			{
				builder2.Append(StringTable.Get(17560));
				builder3.Append(model.IsUpload + StringTable.Get(2546));
			}
			builder.Append(StringTable.Get(26106));
			// Removing the last character of each list drops the trailing piece left by the final
			// appended entry, so both lists must end in a one-character separator.
			builder.Append(builder2.ToString().Remove(builder2.Length - 1));
			builder.Append(StringTable.Get(2794));
			builder.Append(StringTable.Get(2800));
			builder.Append(builder3.ToString().Remove(builder3.Length - 1));
			builder.Append(StringTable.Get(2794));
			builder.Append(StringTable.Get(17680));
			// Returns the scalar the full statement yields, converted to int, or 0 when it yields
			// nothing.
			object single = DbHelperSQLite.GetSingle(builder.ToString());
			if (single == null)
			{
				return 0;
			}
			return Convert.ToInt32(single);
		}

		/// <summary>
		/// Writes one fragment per property, then scopes the statement to model.Id. Seven
		/// properties (SellerId, ShopId, RowNo, PayFlag, PaymentId, CurrencyId, OrderId) are simply
		/// skipped when null. The other twelve append a separate StringTable fragment when null, so
		/// those columns are always written.
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.OffPayFlows model)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(StringTable.Get(26158));
			if (model.SellerId != null)
			{
				builder.Append(StringTable.Get(2856) + model.SellerId + StringTable.Get(2546));
			}
			if (model.ShopId != null)
			{
				builder.Append(StringTable.Get(2914) + model.ShopId + StringTable.Get(2546));
			}
			if (model.RowNo != null)
			{
				builder.Append(StringTable.Get(21748) + model.RowNo + StringTable.Get(2546));
			}
			if (model.PayFlag != null)
			{
				builder.Append(StringTable.Get(26208) + model.PayFlag + StringTable.Get(2546));
			}
			if (model.PaymentId != null)
			{
				builder.Append(StringTable.Get(26228) + model.PaymentId + StringTable.Get(2546));
			}
			if (model.PaymentCode != null)
			{
				builder.Append(StringTable.Get(26252) + EscapeSql(model.PaymentCode) + StringTable.Get(2616));
			}
			else
			{
				builder.Append(StringTable.Get(26282));
			}
			if (model.PaymentName != null)
			{
				builder.Append(StringTable.Get(26324) + EscapeSql(model.PaymentName) + StringTable.Get(2616));
			}
			else
			{
				builder.Append(StringTable.Get(26354));
			}
			if (model.CurrencyId != null)
			{
				builder.Append(StringTable.Get(26396) + model.CurrencyId + StringTable.Get(2546));
			}
			if (model.CurrencyCode != null)
			{
				builder.Append(StringTable.Get(26422) + EscapeSql(model.CurrencyCode) + StringTable.Get(2616));
			}
			else
			{
				builder.Append(StringTable.Get(26454));
			}
			if (model.CurrencyName != null)
			{
				builder.Append(StringTable.Get(26498) + EscapeSql(model.CurrencyName) + StringTable.Get(2616));
			}
			else
			{
				builder.Append(StringTable.Get(26530));
			}
			if (model.CurrencyRate != null)
			{
				builder.Append(StringTable.Get(26574) + model.CurrencyRate + StringTable.Get(2546));
			}
			else
			{
				builder.Append(StringTable.Get(26604));
			}
			if (model.PayAmt != null)
			{
				builder.Append(StringTable.Get(26648) + model.PayAmt + StringTable.Get(2546));
			}
			else
			{
				builder.Append(StringTable.Get(26666));
			}
			if (model.PayScore != null)
			{
				builder.Append(StringTable.Get(26698) + model.PayScore + StringTable.Get(2546));
			}
			else
			{
				builder.Append(StringTable.Get(26720));
			}
			if (model.PayCardNo != null)
			{
				builder.Append(StringTable.Get(26756) + EscapeSql(model.PayCardNo) + StringTable.Get(2616));
			}
			else
			{
				builder.Append(StringTable.Get(26782));
			}
			if (model.ChgAmount != null)
			{
				builder.Append(StringTable.Get(26820) + model.ChgAmount + StringTable.Get(2546));
			}
			else
			{
				builder.Append(StringTable.Get(26844));
			}
			if (model.Memo != null)
			{
				builder.Append(StringTable.Get(26882) + EscapeSql(model.Memo) + StringTable.Get(2616));
			}
			else
			{
				builder.Append(StringTable.Get(26898));
			}
			if (model.OrderId != null)
			{
				builder.Append(StringTable.Get(26926) + model.OrderId + StringTable.Get(2546));
			}
			if (model.OperDate != null)
			{
				builder.Append(StringTable.Get(26946) + model.OperDate + StringTable.Get(2616));
			}
			else
			{
				builder.Append(StringTable.Get(26970));
			}
			if (model.IsUpload != null)
			{
				builder.Append(StringTable.Get(18938) + model.IsUpload + StringTable.Get(2546));
			}
			else
			{
				builder.Append(StringTable.Get(18960));
			}
			// Deletes one character at the last place the StringTable(2546) separator occurs
			// before the Id condition is added. If that separator never occurs, startIndex is -1
			// and Remove throws.
			int startIndex = builder.ToString().LastIndexOf(StringTable.Get(2546));
			builder.Remove(startIndex, 1);
			builder.Append(StringTable.Get(6430) + model.Id);
			// Returns true only when at least one row was affected; an Id with no row gives false.
			return (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0);
		}

		public bool Delete(int Id)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(StringTable.Get(27006));
			builder.Append(StringTable.Get(6430) + Id);
			return (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0);
		}

		/// <summary>
		/// Idlist may hold only digits, commas, spaces and hyphens. For example, "1, 2,3" passes,
		/// while "1;2" returns false without running anything.
		/// </summary>
		public bool DeleteList(string Idlist)
		{
			if (Idlist != null)
			{
				foreach (char c in Idlist)
				{
					if ((c < '0' || c > '9') && c != ',' && c != ' ' && c != '-')
					{
						return false;
					}
				}
			}
			StringBuilder builder = new StringBuilder();
			builder.Append(StringTable.Get(27006));
			// A null Idlist skips the check, and C# concatenation treats null as an empty string,
			// so nothing sits between the two fragments.
			builder.Append(StringTable.Get(6666) + Idlist + StringTable.Get(3458));
			return (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0);
		}

		/// <summary>
		/// Returns null when no row matches the Id; otherwise only the first returned row is
		/// converted.
		/// </summary>
		public PosClient.Common.DB.Model.OffPayFlows GetModel(int Id)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(StringTable.Get(3468));
			builder.Append(StringTable.Get(27058));
			builder.Append(StringTable.Get(27432));
			builder.Append(StringTable.Get(6430) + Id);
			PosClient.Common.DB.Model.OffPayFlows row = new PosClient.Common.DB.Model.OffPayFlows();
			DataSet set = DbHelperSQLite.Query(builder.ToString());
			if (set.Tables[0].Rows.Count > 0)
			{
				return this.DataRowToModel(set.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// A null row yields a model with every property left at its default. Numeric and date
		/// columns are parsed only when their text is non-empty; a DBNull value prints as "" and so
		/// is skipped.
		/// </summary>
		public PosClient.Common.DB.Model.OffPayFlows DataRowToModel(DataRow row)
		{
			PosClient.Common.DB.Model.OffPayFlows flows = new PosClient.Common.DB.Model.OffPayFlows();
			if (row != null)
			{
				if ((row[StringTable.Get(6320)] != null) && (row[StringTable.Get(6320)].ToString() != ""))
				{
					flows.Id = int.Parse(row[StringTable.Get(6320)].ToString());
				}
				if ((row[StringTable.Get(3680)] != null) && (row[StringTable.Get(3680)].ToString() != ""))
				{
					flows.SellerId = int.Parse(row[StringTable.Get(3680)].ToString());
				}
				if ((row[StringTable.Get(3700)] != null) && (row[StringTable.Get(3700)].ToString() != ""))
				{
					flows.ShopId = int.Parse(row[StringTable.Get(3700)].ToString());
				}
				if ((row[StringTable.Get(2052)] != null) && (row[StringTable.Get(2052)].ToString() != ""))
				{
					flows.RowNo = int.Parse(row[StringTable.Get(2052)].ToString());
				}
				if ((row[StringTable.Get(27472)] != null) && (row[StringTable.Get(27472)].ToString() != ""))
				{
					flows.PayFlag = int.Parse(row[StringTable.Get(27472)].ToString());
				}
				if ((row[StringTable.Get(27490)] != null) && (row[StringTable.Get(27490)].ToString() != ""))
				{
					flows.PaymentId = int.Parse(row[StringTable.Get(27490)].ToString());
				}
				// Text columns are only checked for null, so a DBNull value arrives as an empty
				// string rather than null.
				if (row[StringTable.Get(27512)] != null)
				{
					flows.PaymentCode = row[StringTable.Get(27512)].ToString();
				}
				if (row[StringTable.Get(27538)] != null)
				{
					flows.PaymentName = row[StringTable.Get(27538)].ToString();
				}
				if ((row[StringTable.Get(27564)] != null) && (row[StringTable.Get(27564)].ToString() != ""))
				{
					flows.CurrencyId = int.Parse(row[StringTable.Get(27564)].ToString());
				}
				if (row[StringTable.Get(27588)] != null)
				{
					flows.CurrencyCode = row[StringTable.Get(27588)].ToString();
				}
				if (row[StringTable.Get(27616)] != null)
				{
					flows.CurrencyName = row[StringTable.Get(27616)].ToString();
				}
				if ((row[StringTable.Get(27644)] != null) && (row[StringTable.Get(27644)].ToString() != ""))
				{
					// decimal.Parse and DateTime.Parse use the current culture, so stored text
					// must match it; text that does not parse throws FormatException.
					flows.CurrencyRate = new decimal?(decimal.Parse(row[StringTable.Get(27644)].ToString()));
				}
				if ((row[StringTable.Get(27672)] != null) && (row[StringTable.Get(27672)].ToString() != ""))
				{
					flows.PayAmt = new decimal?(decimal.Parse(row[StringTable.Get(27672)].ToString()));
				}
				if ((row[StringTable.Get(27688)] != null) && (row[StringTable.Get(27688)].ToString() != ""))
				{
					flows.PayScore = new int?(int.Parse(row[StringTable.Get(27688)].ToString()));
				}
				if (row[StringTable.Get(27708)] != null)
				{
					flows.PayCardNo = row[StringTable.Get(27708)].ToString();
				}
				if ((row[StringTable.Get(27730)] != null) && (row[StringTable.Get(27730)].ToString() != ""))
				{
					flows.ChgAmount = new decimal?(decimal.Parse(row[StringTable.Get(27730)].ToString()));
				}
				if (row[StringTable.Get(27752)] != null)
				{
					flows.Memo = row[StringTable.Get(27752)].ToString();
				}
				if ((row[StringTable.Get(27764)] != null) && (row[StringTable.Get(27764)].ToString() != ""))
				{
					flows.OrderId = int.Parse(row[StringTable.Get(27764)].ToString());
				}
				if ((row[StringTable.Get(27782)] != null) && (row[StringTable.Get(27782)].ToString() != ""))
				{
					flows.OperDate = new DateTime?(DateTime.Parse(row[StringTable.Get(27782)].ToString()));
				}
				if ((row[StringTable.Get(20184)] != null) && (row[StringTable.Get(20184)].ToString() != ""))
				{
					flows.IsUpload = new int?(int.Parse(row[StringTable.Get(20184)].ToString()));
				}
			}
			return flows;
		}

		/// <summary>
		/// strWhere is appended verbatim after StringTable(4056). A null strWhere throws on Trim,
		/// and a blank one omits the condition.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(StringTable.Get(27802));
			builder.Append(StringTable.Get(28188));
			if (strWhere.Trim() != "")
			{
				builder.Append(StringTable.Get(4056) + strWhere);
			}
			return DbHelperSQLite.Query(builder.ToString());
		}

		public int GetRecordCount(string strWhere)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(StringTable.Get(28228));
			if (strWhere.Trim() != "")
			{
				builder.Append(StringTable.Get(4056) + strWhere);
			}
			// Returns 0 when the query yields no scalar.
			object single = DbHelperSQLite.GetSingle(builder.ToString());
			if (single == null)
			{
				return 0;
			}
			return Convert.ToInt32(single);
		}

		/// <summary>
		/// A blank orderby falls back to the StringTable(6976) fragment, and a blank strWhere omits
		/// its condition. Null in either throws on Trim.
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(StringTable.Get(4128));
			builder.Append(StringTable.Get(4164));
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				builder.Append(StringTable.Get(4222) + orderby);
			}
			else
			{
				builder.Append(StringTable.Get(6976));
			}
			builder.Append(StringTable.Get(28298));
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				builder.Append(StringTable.Get(4346) + strWhere);
			}
			builder.Append(StringTable.Get(4364));
			// startIndex and endIndex fill placeholders {0} and {1} of the StringTable(4378)
			// format; for example, 1 and 20 are written into the text as 1 and 20.
			builder.AppendFormat(StringTable.Get(4378), startIndex, endIndex);
			return DbHelperSQLite.Query(builder.ToString());
		}
	}
}
