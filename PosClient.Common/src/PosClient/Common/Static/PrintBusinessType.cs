namespace PosClient.Common.Static
{
    /// <summary>
    /// 打印业务类型
    /// </summary>
    public enum PrintBusinessType
    {
        /// <summary>
        /// Explicit values start at 1, so default(PrintBusinessType) 0 matches no member.
        /// </summary>
        XiaoPiao = 1,
        BiaoQian = 2,
        /// <summary>
        /// 测试打印
        /// </summary>
        TestLabel
    }
}
