/*
 * Business layer for PosDisplaies records. Every data method forwards to one private DAL object,
 * and the only logic of its own is a read-through cache for single records and the mapping of
 * query results into model lists. GetModelByCache checks the shared cache first, loads from the
 * DAL on a miss, and stores any non-null result for a configured number of minutes. GetModelList
 * runs the DAL query and passes the first table to DataTableToList, which asks the DAL to map each
 * row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Maticsoft.Common;
using PosClient.Common.DB.Model;
namespace PosClient.Common.DB.BLL
{
	/// <summary>
	/// 客显设置业务类
	/// </summary>
	public class PosDisplaies
	{
		/// <summary>
		/// Created with each business object and used by all of its methods; the database work, and
		/// so the handling of unknown ids or bad filters, happens in the DAL.
		/// </summary>
		private readonly PosClient.Common.DB.DAL.PosDisplaies dal=new PosClient.Common.DB.DAL.PosDisplaies();
		/// <summary>
		/// 构造函数
		/// </summary>
		public PosDisplaies()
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
		public bool Exists(int Id)
		{
			return dal.Exists(Id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(PosClient.Common.DB.Model.PosDisplaies model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.PosDisplaies model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Id)
		{
			return dal.Delete(Id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Idlist )
		{
			return false;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PosClient.Common.DB.Model.PosDisplaies GetModel(int Id)
		{
			return dal.GetModel(Id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public PosClient.Common.DB.Model.PosDisplaies GetModelByCache(int Id)
		{
			// The key combines the type name and the id, so Id 7 gives "PosDisplaiesModel-7", and
			// records of other tables that share an id get different keys.
			string CacheKey = "PosDisplaiesModel-" + Id;
			object objModel = Maticsoft.Common.DataCache.GetCache(CacheKey);
			// Only a miss reaches the DAL; a cached model is returned without checking the
			// database again.
			if (objModel == null)
			{
				// If GetModel throws, the exception is discarded and null is returned; if only
				// storing in the cache throws, the loaded model is still returned but not cached.
				try
				{
					objModel = dal.GetModel(Id);
					// Null results are not cached, so an id with no row goes to the DAL on every
					// call.
					if (objModel != null)
					{
						// The config value is read as minutes: with 30, the entry expires 30
						// minutes after it is stored.
						int ModelCache = Maticsoft.Common.ConfigHelper.GetConfigInt("ModelCache");
						Maticsoft.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (PosClient.Common.DB.Model.PosDisplaies)objModel;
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
		public List<PosClient.Common.DB.Model.PosDisplaies> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is converted, so GetList must return at least
			// one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<PosClient.Common.DB.Model.PosDisplaies> DataTableToList(DataTable dt)
		{
			List<PosClient.Common.DB.Model.PosDisplaies> modelList = new List<PosClient.Common.DB.Model.PosDisplaies>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				PosClient.Common.DB.Model.PosDisplaies model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Rows the DAL maps to null are skipped, so the list can be shorter than the
					// table; an empty table yields an empty list, not null.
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
			// Routes through this class's GetList, so a change there also changes this method.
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
			// Both indexes are passed through unchanged; the DAL decides how they bound the page.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

		#endregion  BasicMethod
	}
}
