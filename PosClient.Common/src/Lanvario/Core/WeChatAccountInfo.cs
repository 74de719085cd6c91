/*
 * Holds the settings and profile of one WeChat official account linked to a seller. It is a plain
 * property bag with no behaviour of its own. The constructor gives every string an empty value,
 * sets Status to 1, sets the other numbers to zero and sets both timestamps to the current local
 * time. A fresh instance therefore has no null strings. It is marked serializable so .NET
 * serialization can handle it as a whole.
 */
using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 微信公众号账户信息
    /// </summary>
    [Serializable]
    public class WeChatAccountInfo
    {
        #region 构造函数
        /// <summary>
        /// Each string starts as "" rather than null, so callers can compare or concatenate without
        /// null checks. AddTime and UpdateTime are read from DateTime.Now separately, in local time
        /// rather than UTC, so they can differ by a few ticks.
        /// </summary>
        public WeChatAccountInfo()
        {
            this.SellerId = 0;
            this.AccessToken = "";
            // ExpiresIn starts at 0 seconds, so a new instance carries no token lifetime until a
            // caller sets one.
            this.ExpiresIn = 0;
            this.RefreshToken = "";
            this.Token = "";
            this.EncodingAESKey = "";
            this.AppId = "";
            this.AppSercet = "";
            this.Logo = "";
            this.Qrcode = "";
            this.Alias = "";
            this.Name = "";
            this.ServiceType = "";
            this.VerifyType = "";
            this.Company = "";
            this.Description = "";
            this.OriginalId = "";
            this.MchId = "";
            this.ApiKey = "";
            this.ApiFile = "";
            this.Status = 1;
            this.AutoReply = "";
            this.Menu = "";
            this.AddTime = DateTime.Now;
            this.UpdateTime = DateTime.Now;
        }
        #endregion

        #region 属性定义

        /// <summary>
        /// 对接账户
        /// </summary>
        public int SellerId { get; set; }
        /// <summary>
        /// AccessToken(服务器交互需要token，7200秒更新一次)
        /// </summary>
        public string AccessToken { get; set; }
        /// <summary>
        /// Token过期时间，单位秒
        /// </summary>
        public int ExpiresIn { get; set; }
        /// <summary>
        /// Token刷新
        /// </summary>
        public string RefreshToken { get; set; }
        /// <summary>
        /// 通信密钥Token
        /// 开发者通过检验signature对请求进行校验（下面有校验方式）。若确认此次GET请求来自微信服务器，请原样返回echostr参数内容，则接入生效，成为开发者成功，否则接入失败。
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// 消息加解密密钥
        /// </summary>
        public string EncodingAESKey { get; set; }
        /// <summary>
        /// 公众号 App ID
        /// </summary>
        public string AppId { get; set; }
        /// <summary>
        /// 公众号 App Secret
        /// </summary>
        public string AppSercet { get; set; }
        /// <summary>
        /// 头像
        /// </summary>
        public string Logo { get; set; }
        /// <summary>
        /// 二维码
        /// </summary>
        public string Qrcode { get; set; }
        /// <summary>
        /// 微信号
        /// </summary>
        public string Alias { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 1为订阅号、2为由历史老帐号升级后的订阅号3企业微信号、4为服务号
        /// </summary>
        public string ServiceType { get; set; }
        /// <summary>
        /// 微信认证。-1为未认证1为微信资质认证2为新浪微博认证3为腾讯微博认证4已资质认证通过但还未通过名称认证5已资质认证通过、还未通过名称认证，但通过了新浪微博认证6已资质认证通过、还未通过名称认证，但通过了腾讯微博认证
        /// </summary>
        public string VerifyType { get; set; }
        /// <summary>
        /// Company and Description, like every other string here, start as "" from the constructor.
        /// </summary>
        public string Company { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// 帐号的原始ID
        /// </summary>
        public string OriginalId { get; set; }
        /// <summary>
        /// MchId, ApiKey and ApiFile start as empty strings and are only stored here; this class
        /// never checks or uses them.
        /// </summary>
        public string MchId { get; set; }
        public string ApiKey { get; set; }
        public string ApiFile { get; set; }
        /// <summary>
        /// 状态默认1
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 自动回复
        /// </summary>
        public string AutoReply { get; set; }
        /// <summary>
        /// 菜单
        /// </summary>
        public string Menu { get; set; }
        /// <summary>
        /// This class never changes AddTime or UpdateTime after construction, so refreshing
        /// UpdateTime is left to whoever edits the record.
        /// </summary>
        public DateTime AddTime { get; set; }
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
