namespace PosClient.Common.DB.DAL
{
	using PosClient.Common.DB.Model;
	using System;
	using System.Data;
	using System.Text;

	public class OffPayFlows
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OffPayFlows()
		{
			vuR7PKFbN4QlyJoR8e.mkqDQEBloW8RVuwuhX.smZgyZAzMNgmn();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static OffPayFlows()
		{
			tACmJjXd4YfiUtdP6W.AJmNgc5viXMMsZhuq2.kLjw4iIsCLsZtxc4lksN0j();
		}

		private static string EscapeSql(string value)
		{
			return value.Replace("'", "''");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetMaxId()
		{
			return DbHelperSQLite.GetMaxID(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6320), y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25652));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Exists(int Id)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25678));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6430) + Id + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(886));
			return DbHelperSQLite.Exists(builder.ToString());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int Add(PosClient.Common.DB.Model.OffPayFlows model)
		{
			StringBuilder builder = new StringBuilder();
			StringBuilder builder2 = new StringBuilder();
			StringBuilder builder3 = new StringBuilder();
			if (model.SellerId != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2552));
				builder3.Append(model.SellerId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.ShopId != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2574));
				builder3.Append(model.ShopId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.RowNo != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(21114));
				builder3.Append(model.RowNo + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PayFlag != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25746));
				builder3.Append(model.PayFlag + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PaymentId != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25766));
				builder3.Append(model.PaymentId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PaymentCode != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25790));
				builder3.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2610) + EscapeSql(model.PaymentCode) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			if (model.PaymentName != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25818));
				builder3.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2610) + EscapeSql(model.PaymentName) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			if (model.CurrencyId != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25846));
				builder3.Append(model.CurrencyId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.CurrencyCode != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25872));
				builder3.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2610) + EscapeSql(model.CurrencyCode) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			if (model.CurrencyName != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25902));
				builder3.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2610) + EscapeSql(model.CurrencyName) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			if (model.CurrencyRate != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25932));
				builder3.Append(model.CurrencyRate + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PayAmt != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25962));
				builder3.Append(model.PayAmt + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PayScore != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(25980));
				builder3.Append(model.PayScore + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PayCardNo != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26002));
				builder3.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2610) + EscapeSql(model.PayCardNo) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			if (model.ChgAmount != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26026));
				builder3.Append(model.ChgAmount + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.Memo != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26050));
				builder3.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2610) + EscapeSql(model.Memo) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			if (model.OrderId != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26064));
				builder3.Append(model.OrderId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.OperDate != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26084));
				builder3.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2610) + model.OperDate + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			if (model.IsUpload != null)
			{
				builder2.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(17560));
				builder3.Append(model.IsUpload + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26106));
			builder.Append(builder2.ToString().Remove(builder2.Length - 1));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2794));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2800));
			builder.Append(builder3.ToString().Remove(builder3.Length - 1));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2794));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(17680));
			object single = DbHelperSQLite.GetSingle(builder.ToString());
			if (single == null)
			{
				return 0;
			}
			return Convert.ToInt32(single);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Update(PosClient.Common.DB.Model.OffPayFlows model)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26158));
			if (model.SellerId != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2856) + model.SellerId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.ShopId != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2914) + model.ShopId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.RowNo != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(21748) + model.RowNo + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PayFlag != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26208) + model.PayFlag + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PaymentId != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26228) + model.PaymentId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.PaymentCode != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26252) + EscapeSql(model.PaymentCode) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26282));
			}
			if (model.PaymentName != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26324) + EscapeSql(model.PaymentName) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26354));
			}
			if (model.CurrencyId != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26396) + model.CurrencyId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.CurrencyCode != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26422) + EscapeSql(model.CurrencyCode) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26454));
			}
			if (model.CurrencyName != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26498) + EscapeSql(model.CurrencyName) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26530));
			}
			if (model.CurrencyRate != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26574) + model.CurrencyRate + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26604));
			}
			if (model.PayAmt != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26648) + model.PayAmt + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26666));
			}
			if (model.PayScore != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26698) + model.PayScore + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26720));
			}
			if (model.PayCardNo != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26756) + EscapeSql(model.PayCardNo) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26782));
			}
			if (model.ChgAmount != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26820) + model.ChgAmount + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26844));
			}
			if (model.Memo != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26882) + EscapeSql(model.Memo) + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26898));
			}
			if (model.OrderId != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26926) + model.OrderId + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			if (model.OperDate != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26946) + model.OperDate + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2616));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(26970));
			}
			if (model.IsUpload != null)
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(18938) + model.IsUpload + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(18960));
			}
			int startIndex = builder.ToString().LastIndexOf(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2546));
			builder.Remove(startIndex, 1);
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6430) + model.Id);
			return (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Delete(int Id)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27006));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6430) + Id);
			return (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27006));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6666) + Idlist + y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(3458));
			return (DbHelperSQLite.ExecuteSql(builder.ToString()) > 0);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PosClient.Common.DB.Model.OffPayFlows GetModel(int Id)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(3468));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27058));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27432));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6430) + Id);
			PosClient.Common.DB.Model.OffPayFlows row = new PosClient.Common.DB.Model.OffPayFlows();
			DataSet set = DbHelperSQLite.Query(builder.ToString());
			if (set.Tables[0].Rows.Count > 0)
			{
				return this.DataRowToModel(set.Tables[0].Rows[0]);
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PosClient.Common.DB.Model.OffPayFlows DataRowToModel(DataRow row)
		{
			PosClient.Common.DB.Model.OffPayFlows flows = new PosClient.Common.DB.Model.OffPayFlows();
			if (row != null)
			{
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6320)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6320)].ToString() != ""))
				{
					flows.Id = int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6320)].ToString());
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(3680)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(3680)].ToString() != ""))
				{
					flows.SellerId = int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(3680)].ToString());
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(3700)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(3700)].ToString() != ""))
				{
					flows.ShopId = int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(3700)].ToString());
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2052)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2052)].ToString() != ""))
				{
					flows.RowNo = int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(2052)].ToString());
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27472)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27472)].ToString() != ""))
				{
					flows.PayFlag = int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27472)].ToString());
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27490)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27490)].ToString() != ""))
				{
					flows.PaymentId = int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27490)].ToString());
				}
				if (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27512)] != null)
				{
					flows.PaymentCode = row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27512)].ToString();
				}
				if (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27538)] != null)
				{
					flows.PaymentName = row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27538)].ToString();
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27564)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27564)].ToString() != ""))
				{
					flows.CurrencyId = int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27564)].ToString());
				}
				if (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27588)] != null)
				{
					flows.CurrencyCode = row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27588)].ToString();
				}
				if (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27616)] != null)
				{
					flows.CurrencyName = row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27616)].ToString();
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27644)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27644)].ToString() != ""))
				{
					flows.CurrencyRate = new decimal?(decimal.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27644)].ToString()));
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27672)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27672)].ToString() != ""))
				{
					flows.PayAmt = new decimal?(decimal.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27672)].ToString()));
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27688)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27688)].ToString() != ""))
				{
					flows.PayScore = new int?(int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27688)].ToString()));
				}
				if (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27708)] != null)
				{
					flows.PayCardNo = row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27708)].ToString();
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27730)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27730)].ToString() != ""))
				{
					flows.ChgAmount = new decimal?(decimal.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27730)].ToString()));
				}
				if (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27752)] != null)
				{
					flows.Memo = row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27752)].ToString();
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27764)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27764)].ToString() != ""))
				{
					flows.OrderId = int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27764)].ToString());
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27782)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27782)].ToString() != ""))
				{
					flows.OperDate = new DateTime?(DateTime.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27782)].ToString()));
				}
				if ((row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(20184)] != null) && (row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(20184)].ToString() != ""))
				{
					flows.IsUpload = new int?(int.Parse(row[y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(20184)].ToString()));
				}
			}
			return flows;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet GetList(string strWhere)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(27802));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(28188));
			if (strWhere.Trim() != "")
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(4056) + strWhere);
			}
			return DbHelperSQLite.Query(builder.ToString());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetRecordCount(string strWhere)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(28228));
			if (strWhere.Trim() != "")
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(4056) + strWhere);
			}
			object single = DbHelperSQLite.GetSingle(builder.ToString());
			if (single == null)
			{
				return 0;
			}
			return Convert.ToInt32(single);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(4128));
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(4164));
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(4222) + orderby);
			}
			else
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(6976));
			}
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(28298));
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(4346) + strWhere);
			}
			builder.Append(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(4364));
			builder.AppendFormat(y40iydjRXS1exnc0hE.Sg70VMW8pqpsXRMj8Y.CVils2rM1I(4378), startIndex, endIndex);
			return DbHelperSQLite.Query(builder.ToString());
		}
	}
}
