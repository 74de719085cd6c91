using System;

namespace Lanvario.Core
{
    /// <summary>
    /// 商家信息表
    /// </summary>
    [Serializable]
    public class SellerInfo
    {
        /// <summary>
        /// Every string starts empty rather than null and every timestamp is taken from the local
        /// clock at construction, so a fresh record can be saved or shown without null checks.
        /// </summary>
        public SellerInfo()
        {
            SellerName = "";
            Title = "";
            Keywords = "";
            Description = "";
            IndustryId = 0;
            Province = 0;
            City = 0;
            County = 0;
            Town = 0;
            Mobile = "";
            Phone = "";
            Email = "";
            Address = "";
            Domain = "";
            Contacts = "";
            QQ = "";
            // StartTime, EndTime and AddTime each read DateTime.Now separately, so they can differ
            // by a few ticks; don't compare them for exact equality.
            StartTime = DateTime.Now;
            // The licence runs one calendar month from now; AddMonths clamps to the month's last
            // day, so a record created on 31 January ends on the last day of February.
            EndTime = DateTime.Now.AddMonths(1);
            // 1 is the enabled state in the Status list below; a new record is active without
            // passing through review (-1) or trial (3).
            Status = 1;
            Logo = "";
            OrganizationPic = "";
            PersonalPicFront = "";
            PersonalPicBack = "";
            MachineSafe = 0;
            // 3 selects the enterprise edition, not the trial edition (1), so licence checks keyed
            // on UserType treat a new record as full.
            UserType = 3;
            UserId = 0;
            Memo = "";
            AddTime = DateTime.Now;
            // Member discounts are switched on by default with a zero spending threshold, so they
            // apply from the first purchase.
            ScoreMode = 1;
            ScoreMoney = 0m;
            // Mode 1 means ScoreValue is read as a percentage, so 10 gives a 10 percent discount;
            // under mode 2 the same 10 would be a deduction amount instead.
            ScoreProductMode = 1;
            ScoreValue = 10m;
            // Changing ScoreProductMode without also changing ScoreValue changes how the discount
            // is read.
            ScoreMoneyValue = 1m;
        }

        /// <summary>
        /// 商家ID
        /// </summary>
        public int SellerId { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string SellerName { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keywords { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 行业ID
        /// </summary>
        public int IndustryId { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public int Province { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public int City { get; set; }
        /// <summary>
        /// 区县
        /// </summary>
        public int County { get; set; }
        /// <summary>
        /// 城镇
        /// </summary>
        public int Town { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 座机
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 用户邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 子域名
        /// </summary>
        public string Domain { get; set; }
        /// <summary>
        /// 所属人姓名
        /// </summary>
        public string Contacts { get; set; }
        /// <summary>
        /// 所属人QQ
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 授权开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 授权结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 商家状态: -2审核不通过 -1审核中 0，停用 1，启用 2过期 3试用
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// LOGO
        /// </summary>
        public string Logo { get; set; }
        /// <summary>
        /// 门店照片
        /// </summary>
        public string OrganizationPic { get; set; }
        /// <summary>
        /// 身份证扫描件正面照
        /// </summary>
        /// <remarks>
        /// 如果是企业则是营业执照
        /// </remarks>
        public string PersonalPicFront { get; set; }
        /// <summary>
        /// 身份证扫描件反面照
        /// </summary>
        /// <remarks>
        /// 如果是企业则是法人身份证
        /// </remarks>
        public string PersonalPicBack { get; set; }
        /// <summary>
        /// 是否允许统一机器码,0=关闭，1=开启
        /// </summary>
        public int MachineSafe { get; set; }
        /// <summary>
        /// 系统版本: 1,试用版 2,普通版 3,企业版
        /// </summary>
        public int UserType { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 会员优惠模式：0=无，1=开启
        /// </summary>
        public int ScoreMode { get; set; }
        /// <summary>
        /// 会员优惠模式--膜拜消费多少额度开启优惠政策
        /// </summary>
        public decimal ScoreMoney { get; set; }
        /// <summary>
        /// 会员优惠模式--商品类型：1=百分比，2=抵扣
        /// </summary>
        public int ScoreProductMode { get; set; }
        /// <summary>
        /// 会员优惠模式--商品优惠百分比
        /// </summary>
        public decimal ScoreValue { get; set; }
        /// <summary>
        /// 会员积分兑换金额一百分比
        /// </summary>
        public decimal ScoreMoneyValue { get; set; }
    }
}
