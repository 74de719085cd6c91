/*
 * Business layer for ProductSku records, keyed by SkuId. Each call goes to one private DAL object,
 * including the batch DeleteList. Its own logic is a read-through cache in GetModelByCache, which
 * looks in the shared cache, falls back to the DAL on a miss, and caches non-null models for a
 * configured number of minutes. GetModelList takes the first table of the DAL query and lets
 * DataTableToList map each row through the DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Maticsoft.Common;
using PosClient.Common.DB.Model;
namespace PosClient.Common.DB.BLL
{
	/// <summary>
	/// 客户端商品SKU表业务类
	/// </summary>
	public class ProductSku
	{
		/// <summary>
		/// Shared by every method of this object; ids, filters and models reach the database only
		/// through it.
		/// </summary>
		private readonly PosClient.Common.DB.DAL.ProductSku dal=new PosClient.Common.DB.DAL.ProductSku();
		/// <summary>
		/// 构造函数
		/// </summary>
		public ProductSku()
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
		public bool Exists(int SkuId)
		{
			return dal.Exists(SkuId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(PosClient.Common.DB.Model.ProductSku model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.ProductSku model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int SkuId)
		{
			return dal.Delete(SkuId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string SkuIdlist )
		{
			// The id list is handed to the DAL as one string; the DAL defines its format and the
			// meaning of the result.
			return dal.DeleteList(SkuIdlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PosClient.Common.DB.Model.ProductSku GetModel(int SkuId)
		{
			return dal.GetModel(SkuId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public PosClient.Common.DB.Model.ProductSku GetModelByCache(int SkuId)
		{
			// The key is the type name plus the SkuId, e.g. SkuId 5 gives "ProductSkuModel-5", so
			// SKUs do not share cache entries with other types.
			string CacheKey = "ProductSkuModel-" + SkuId;
			object objModel = Maticsoft.Common.DataCache.GetCache(CacheKey);
			// On a hit the DAL is skipped entirely, and the cached model is returned even if the
			// row has since changed.
			if (objModel == null)
			{
				// Exceptions are discarded: a failure in GetModel returns null, while a failure in
				// SetCache returns the loaded model without caching it.
				try
				{
					objModel = dal.GetModel(SkuId);
					// A SkuId with no row is never cached, so each lookup of it queries the DAL
					// again.
					if (objModel != null)
					{
						// The setting is used as minutes, so a value of 15 keeps the entry for
						// fifteen minutes after it is stored.
						int ModelCache = Maticsoft.Common.ConfigHelper.GetConfigInt("ModelCache");
						Maticsoft.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (PosClient.Common.DB.Model.ProductSku)objModel;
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
		public List<PosClient.Common.DB.Model.ProductSku> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] is mapped, which requires GetList to return at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<PosClient.Common.DB.Model.ProductSku> DataTableToList(DataTable dt)
		{
			List<PosClient.Common.DB.Model.ProductSku> modelList = new List<PosClient.Common.DB.Model.ProductSku>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				PosClient.Common.DB.Model.ProductSku model;
				for (int n = 0; n < rowsCount; n++)
				{
					// A row that maps to null is left out, so the list can be shorter than the
					// table; with no rows the result is an empty list.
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
			// Goes through this class's GetList, so changes there apply here too.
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
			// Paging indexes are forwarded unchanged; the DAL decides how they select rows.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

		#endregion  BasicMethod
	}
}
