using System;

namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 类 OffOrders。
    /// </summary>
    [Serializable]
    public class OffOrders
    {
        /// <summary>
        /// Plain DTO with no logic; every member is an auto-property, and the Serializable
        /// attribute lets instances be copied by binary serialization, so renaming or retyping a
        /// member can break previously serialized data.
        /// </summary>
        public OffOrders()
        { }
        #region Model
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 收银员
        /// </summary>
        public int SellerId { get; set; }
        /// <summary>
        /// 当前门店idid
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// 数据版本
        /// </summary>
        public int DataFlag { get; set; }
        /// <summary>
        /// 离线订单单号
        /// </summary>
        public string OrderSN { get; set; }
        /// <summary>
        /// 销售类型1：正常销售，0退货
        /// </summary>
        public int SaleWay { get; set; }
        /// <summary>
        /// 订单总额
        /// </summary>
        public decimal SaleMoney { get; set; }
        /// <summary>
        /// 源订单ID
        /// </summary>
        public int? SourceOrderId { get; set; }
        /// <summary>
        /// 源订单单号
        /// </summary>
        public string SourceOrderSN { get; set; }
        /// <summary>
        /// 店员ID
        /// </summary>
        public int? UserId { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public int? MemberId { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberCardNo { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 会员电话
        /// </summary>
        public string MemberPhone { get; set; }
        /// <summary>
        /// 会员生日
        /// </summary>
        public string Birthday { get; set; }
        /// <summary>
        /// 会员定义消费当时的可用积分
        /// </summary>
        public int? Score { get; set; }
        /// <summary>
        /// 会员分类ID
        /// </summary>
        public int? CategoryId { get; set; }
        /// <summary>
        /// 会员分类编码
        /// </summary>
        public string CategoryCode { get; set; }
        /// <summary>
        /// 会员分类名称
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 优惠方案名称
        /// </summary>
        public string Scheme { get; set; }
        /// <summary>
        /// 折扣率，75%
        /// </summary>
        public int? DiscountRate { get; set; }
        /// <summary>
        /// 是否赠送积分1是0否
        /// </summary>
        public string IsCountScore { get; set; }
        /// <summary>
        /// 是否储蓄消费1是0否
        /// </summary>
        public string IsSaving { get; set; }
        /// <summary>
        /// Creation and last-change times are nullable, so a record may carry neither; code reading
        /// them must handle a missing value.
        /// </summary>
        public DateTime? AddTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// Upload flag is nullable, so a record can be in a third state beyond uploaded or not; a
        /// check for "not uploaded" that only tests for zero would skip records where this is null.
        /// </summary>
        public int? IsUpload { get; set; }
        /// <summary>
        /// Client code is a free string with no shown format or length rule.
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// 小程序订单编号
        /// </summary>
        public string WxSheetNo { get; set; }
        #endregion Model

    }
}
