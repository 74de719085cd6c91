/*
 * Business layer for ProductSpecs records, keyed by ProductSpecId. Each method forwards to one
 * private DAL object, batch deletion included. GetModelByCache adds a read-through cache: it looks
 * in the shared cache, loads from the DAL on a miss, and stores non-null models for a number of
 * minutes taken from config. GetModelList runs the DAL query and gives its first table to
 * DataTableToList, which maps each row through the DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Maticsoft.Common;
using PosClient.Common.DB.Model;
namespace PosClient.Common.DB.BLL
{
	/// <summary>
	/// 商品规格表业务类
	/// </summary>
	public class ProductSpecs
	{
		/// <summary>
		/// The single DAL object behind every method here; the business object keeps no other
		/// state, so methods can be called in any order.
		/// </summary>
		private readonly PosClient.Common.DB.DAL.ProductSpecs dal=new PosClient.Common.DB.DAL.ProductSpecs();
		/// <summary>
		/// 构造函数
		/// </summary>
		public ProductSpecs()
		{
		}

		#region  BasicMethod===========================================================

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ProductSpecId)
		{
			return dal.Exists(ProductSpecId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(PosClient.Common.DB.Model.ProductSpecs model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.ProductSpecs model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ProductSpecId)
		{
			return dal.Delete(ProductSpecId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ProductSpecIdlist )
		{
			// The whole id list goes to the DAL as one string; the DAL sets its format and how
			// success is reported.
			return dal.DeleteList(ProductSpecIdlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PosClient.Common.DB.Model.ProductSpecs GetModel(int ProductSpecId)
		{
			return dal.GetModel(ProductSpecId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public PosClient.Common.DB.Model.ProductSpecs GetModelByCache(int ProductSpecId)
		{
			// The type name and id form the key, so ProductSpecId 3 gives "ProductSpecsModel-3"
			// and does not clash with other cached types using the same id.
			string CacheKey = "ProductSpecsModel-" + ProductSpecId;
			object objModel = Maticsoft.Common.DataCache.GetCache(CacheKey);
			// The DAL is read only when nothing is cached; a hit returns the stored model without
			// any database check.
			if (objModel == null)
			{
				// Any exception is discarded: if GetModel fails the method returns null, and if
				// only SetCache fails the loaded model is returned but not cached.
				try
				{
					objModel = dal.GetModel(ProductSpecId);
					// A null result is not stored, so a missing id costs a DAL call every time it
					// is looked up.
					if (objModel != null)
					{
						// Cache life is read from config in minutes: a value of 60 keeps the entry
						// for one hour after it is stored.
						int ModelCache = Maticsoft.Common.ConfigHelper.GetConfigInt("ModelCache");
						Maticsoft.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (PosClient.Common.DB.Model.ProductSpecs)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<PosClient.Common.DB.Model.ProductSpecs> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Maps only the first table, so GetList must return at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<PosClient.Common.DB.Model.ProductSpecs> DataTableToList(DataTable dt)
		{
			List<PosClient.Common.DB.Model.ProductSpecs> modelList = new List<PosClient.Common.DB.Model.ProductSpecs>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				PosClient.Common.DB.Model.ProductSpecs model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Rows the DAL maps to null are skipped, so the count can fall below
					// dt.Rows.Count; an empty table gives an empty list.
					model = dal.DataRowToModel(dt.Rows[n]);
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Calls this class's GetList, not the DAL, so the two methods change together.
			return GetList("");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return dal.GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// The index range is passed to the DAL as is; the DAL decides how it bounds the page.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

		#endregion  BasicMethod
	}
}
