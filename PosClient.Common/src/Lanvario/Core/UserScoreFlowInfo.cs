using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 用户积分流水表
    /// </summary>
    [Serializable]
    public class UserScoreFlowInfo
    {
        /// <summary>
        /// Sets every field except ScoreFlowId, which stays 0, so a fresh record can be told apart
        /// from one that has been assigned an id.
        /// </summary>
        public UserScoreFlowInfo()
        {
            this.SellerId = 0;
            this.ShopId = 0;
            // Text fields start as empty strings rather than null, so callers can read or
            // concatenate them without a null check.
            this.ShopName = "";
            this.UserId = 0;
            this.UserName = "";
            this.RankId = 0;
            this.RankName = "";
            // FlowType defaults to 1, a top-up, so a record built without setting it counts as
            // points added, not spent.
            this.FlowType = 1;
            this.PayScore = 0;
            this.RemainScore = 0;
            this.SellerUserName = "";
            this.Memo = "";
            // AddTime uses DateTime.Now, local machine time at construction, not the time the
            // record is saved.
            this.AddTime = DateTime.Now;
        }

        /// <summary>
        /// 流水编号
        /// </summary>
        /// <returns></returns>
        public int ScoreFlowId { get; set; }


        /// <summary>
        /// 商家编号
        /// </summary>
        /// <returns></returns>
        public int SellerId { get; set; }


        /// <summary>
        /// 门店编号
        /// </summary>
        /// <returns></returns>
        public int ShopId { get; set; }


        /// <summary>
        /// 门店名称
        /// </summary>
        /// <returns></returns>
        public string ShopName { get; set; }


        /// <summary>
        /// 用户编号
        /// </summary>
        /// <returns></returns>
        public int UserId { get; set; }


        /// <summary>
        /// 用户真实姓名
        /// </summary>
        /// <returns></returns>
        public string UserName { get; set; }


        /// <summary>
        /// 用户权限编号
        /// </summary>
        /// <returns></returns>
        public int RankId { get; set; }


        /// <summary>
        /// 权限名称
        /// </summary>
        /// <returns></returns>
        public string RankName { get; set; }


        /// <summary>
        /// 1 充值
        /// 2 消费
        /// </summary>
        /// <returns></returns>
        public int FlowType { get; set; }


        /// <summary>
        /// 变动积分
        /// </summary>
        /// <returns></returns>
        public decimal PayScore { get; set; }


        /// <summary>
        /// 余额
        /// </summary>
        /// <returns></returns>
        public decimal RemainScore { get; set; }


        /// <summary>
        /// 操作人
        /// </summary>
        /// <returns></returns>
        public string SellerUserName { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        /// <returns></returns>
        public string Memo { get; set; }


        /// <summary>
        /// 添加时间
        /// </summary>
        /// <returns></returns>
        public DateTime AddTime { get; set; }
    }
}
