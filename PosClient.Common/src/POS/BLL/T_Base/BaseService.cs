/*
 * Reads configuration values for the current seller from the SysParms store and turns a missing
 * entry into an empty string.
 */
using PosClient.Common.Static;

namespace POS.BLL.T_Base
{
    /// <summary>
    /// 基础配置服务
    /// </summary>
    public class BaseService
    {
        /// <summary>
        /// 读取当前商家的配置值，没有该配置时返回 ""
        /// </summary>
        public static string getConfig(string key)
        {
            // The lookup key is the seller id held in StaticVariables.seller_id plus the given
            // key.
            PosClient.Common.DB.Model.SysParms model = new PosClient.Common.DB.BLL.SysParms().GetModel(StaticVariables.seller_id, key);
            // A missing row and a stored empty value both come back as "", so callers cannot tell
            // them apart.
            return model == null ? "" : model.KeyValue;
        }
    }
}
