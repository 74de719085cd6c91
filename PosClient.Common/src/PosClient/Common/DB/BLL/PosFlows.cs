/*
 * Business layer for PosFlows records. It passes each call to a single private DAL object and adds
 * two things of its own: a cache lookup in front of single-record reads, and the conversion of
 * DataSet results into lists of models. On a cache miss, GetModelByCache loads the record from the
 * DAL and keeps it only if it is non-null. GetModelList feeds the first result table to
 * DataTableToList, which maps the rows one at a time through the DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Maticsoft.Common;
using PosClient.Common.DB.Model;
namespace PosClient.Common.DB.BLL
{
	/// <summary>
	/// 流水表业务类
	/// </summary>
	public class PosFlows
	{
		/// <summary>
		/// One DAL instance per business object, used by every method below; the business object
		/// holds no other state.
		/// </summary>
		private readonly PosClient.Common.DB.DAL.PosFlows dal=new PosClient.Common.DB.DAL.PosFlows();
		/// <summary>
		/// 构造函数
		/// </summary>
		public PosFlows()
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
		public int  Add(PosClient.Common.DB.Model.PosFlows model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.PosFlows model)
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
		public PosClient.Common.DB.Model.PosFlows GetModel(int Id)
		{
			return dal.GetModel(Id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public PosClient.Common.DB.Model.PosFlows GetModelByCache(int Id)
		{
			// Key format is type name plus id, e.g. Id 12 becomes "PosFlowsModel-12", which keeps
			// flow records apart from other cached types.
			string CacheKey = "PosFlowsModel-" + Id;
			object objModel = Maticsoft.Common.DataCache.GetCache(CacheKey);
			// A cached value is returned as is, so changes made through Update or Delete are not
			// seen here until the entry expires.
			if (objModel == null)
			{
				// An exception from GetModel leaves objModel null, so null is returned; an
				// exception from SetCache still returns the loaded model, just not cached.
				try
				{
					objModel = dal.GetModel(Id);
					// A missing record is not cached, so repeated lookups of that id all query the
					// DAL.
					if (objModel != null)
					{
						// Minutes of cache life come from config: a value of 10 makes the entry
						// expire ten minutes after it is stored.
						int ModelCache = Maticsoft.Common.ConfigHelper.GetConfigInt("ModelCache");
						Maticsoft.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (PosClient.Common.DB.Model.PosFlows)objModel;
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
		public List<PosClient.Common.DB.Model.PosFlows> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Converts only Tables[0] of the result; GetList has to return at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<PosClient.Common.DB.Model.PosFlows> DataTableToList(DataTable dt)
		{
			List<PosClient.Common.DB.Model.PosFlows> modelList = new List<PosClient.Common.DB.Model.PosFlows>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				PosClient.Common.DB.Model.PosFlows model;
				for (int n = 0; n < rowsCount; n++)
				{
					// A null mapping drops that row, so the result can hold fewer items than the
					// table has rows; zero rows give an empty list.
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
			// Calls this class's GetList instead of the DAL directly, so it follows any change
			// made there.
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
			// The start and end indexes go to the DAL unchanged; their exact meaning is set there.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

		#endregion  BasicMethod
	}
}
