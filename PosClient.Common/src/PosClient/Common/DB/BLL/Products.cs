/*
 * Business layer for Products records, keyed by ProductId. Each operation forwards to a single
 * private DAL object, including DeleteList. On top of that, GetModelByCache puts a read-through
 * cache in front of single-record reads, caching non-null models for a configured number of
 * minutes, and GetModelList turns the first table of a DAL query into models through
 * DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Maticsoft.Common;
using PosClient.Common.DB.Model;
namespace PosClient.Common.DB.BLL
{
	/// <summary>
	/// 客户端商品表业务类
	/// </summary>
	public class Products
	{
		/// <summary>
		/// Built with each business object and used by all its methods; all database access and its
		/// error handling happen in the DAL.
		/// </summary>
		private readonly PosClient.Common.DB.DAL.Products dal=new PosClient.Common.DB.DAL.Products();
		/// <summary>
		/// 构造函数
		/// </summary>
		public Products()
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
		public bool Exists(int ProductId)
		{
			return dal.Exists(ProductId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(PosClient.Common.DB.Model.Products model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.Products model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ProductId)
		{
			return dal.Delete(ProductId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ProductIdlist )
		{
			// Forwards the id list string unchanged; its format and the meaning of the result come
			// from the DAL.
			return dal.DeleteList(ProductIdlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PosClient.Common.DB.Model.Products GetModel(int ProductId)
		{
			return dal.GetModel(ProductId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public PosClient.Common.DB.Model.Products GetModelByCache(int ProductId)
		{
			// Combining the type name with the id, e.g. ProductId 42 gives "ProductsModel-42",
			// keeps products apart from other cached tables.
			string CacheKey = "ProductsModel-" + ProductId;
			object objModel = Maticsoft.Common.DataCache.GetCache(CacheKey);
			// A hit skips the DAL, so an updated product still reads as its cached copy until the
			// entry expires.
			if (objModel == null)
			{
				// Exceptions are discarded: a throwing GetModel gives null, and a throwing
				// SetCache gives the loaded but uncached model.
				try
				{
					objModel = dal.GetModel(ProductId);
					// Products that are not found are not cached, so each lookup of a missing id
					// reaches the DAL.
					if (objModel != null)
					{
						// Read as minutes: with a setting of 5, the entry expires five minutes
						// after it is stored.
						int ModelCache = Maticsoft.Common.ConfigHelper.GetConfigInt("ModelCache");
						Maticsoft.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (PosClient.Common.DB.Model.Products)objModel;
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
		public List<PosClient.Common.DB.Model.Products> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted; GetList must return at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<PosClient.Common.DB.Model.Products> DataTableToList(DataTable dt)
		{
			List<PosClient.Common.DB.Model.Products> modelList = new List<PosClient.Common.DB.Model.Products>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				PosClient.Common.DB.Model.Products model;
				for (int n = 0; n < rowsCount; n++)
				{
					// A null mapping drops that row, so the result can be shorter than the table;
					// no rows give an empty list.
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
			// Reuses this class's GetList, so any change there carries over.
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
			// Start and end indexes reach the DAL unchanged; the DAL defines the page they select.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

		#endregion  BasicMethod
	}
}
