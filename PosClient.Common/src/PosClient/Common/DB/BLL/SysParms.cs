/*
 * Business-layer wrapper for system parameters that passes each call straight to the data-access
 * class.
 */
namespace PosClient.Common.DB.BLL
{
	/// <summary>
	/// 系统参数业务类
	/// </summary>
	public class SysParms
	{
		/// <summary>
		/// Each business object owns its own data-access instance, which holds no state of its own.
		/// </summary>
		private readonly PosClient.Common.DB.DAL.SysParms dal=new PosClient.Common.DB.DAL.SysParms();

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(PosClient.Common.DB.Model.SysParms model)
		{
			// The result is the data layer's: true only when a matching row was updated.
			return dal.Update(model);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PosClient.Common.DB.Model.SysParms GetModel(int SellerId, string KeyId)
		{
			// Returns null when no row has this seller and key.
			return dal.GetModel(SellerId, KeyId);
		}
	}
}
