/*
 * Holds one seller's Alipay account settings as a serializable object with no behavior of its own.
 * The constructor gives every string property an empty string, every integer zero and both
 * timestamps the current local time, so a new instance never exposes null strings or default
 * dates.
 */
using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 支付宝服务商账号信息
    /// </summary>
    [Serializable]
    public class AlipayAccountInfo
    {
        public AlipayAccountInfo()
        {
            SellerId = 0;
            AppAuthToken = "";
            AppRefreshToken = "";
            ExpiresIn = 0;
            ReExpiresIn = 0;
            AlipayPublicKey = "";
            MerchantPublicKey = "";
            MerchantPrivateKey = "";
            SafeKey = "";
            AppId = "";
            PartnerID = "";
            SellerEmail = "";
            PayFee = "";
            FreeMoney = "";
            ApiFile = "";
            // AddTime and UpdateTime read DateTime.Now separately, so they can differ slightly,
            // and both are local time, not UTC.
            AddTime = DateTime.Now;
            UpdateTime = DateTime.Now;
        }

        public int SellerId { get; set; }
        public string AppAuthToken { get; set; }
        public string AppRefreshToken { get; set; }
        public int ExpiresIn { get; set; }
        public int ReExpiresIn { get; set; }
        public string AlipayPublicKey { get; set; }
        public string MerchantPublicKey { get; set; }
        public string MerchantPrivateKey { get; set; }
        public string SafeKey { get; set; }
        public string AppId { get; set; }
        public string PartnerID { get; set; }
        public string SellerEmail { get; set; }
        /// <summary>
        /// PayFee and FreeMoney are plain strings, so callers must parse or check them.
        /// </summary>
        public string PayFee { get; set; }
        public string FreeMoney { get; set; }
        public string ApiFile { get; set; }
        public DateTime AddTime { get; set; }
        public DateTime UpdateTime { get; set; }

    }
}
