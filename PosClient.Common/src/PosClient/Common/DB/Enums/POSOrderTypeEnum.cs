namespace PosClient.Common.DB.Enums
{
    /// <summary>
    /// 订单类型
    /// </summary>
    public enum POSOrderTypeEnum
    {
        普通
    }
}
