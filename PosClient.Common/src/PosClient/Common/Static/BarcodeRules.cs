namespace PosClient.Common.Static
{
    /// <summary>
    /// 条形码规格
    /// </summary>
    public enum BarcodeRules
    {
        /// <summary>
        /// 规格25*15
        /// </summary>
        r25x15,

        /// <summary>
        /// 规格30*20
        /// </summary>
        r30x20,

        /// <summary>
        /// 规格35*15
        /// </summary>
        r35x15,

        /// <summary>
        /// 规格35mm*25mm（超市一般尺寸）
        /// </summary>
        r35x25,

        /// <summary>
        /// 规格40mm*30mm（超市一般尺寸）
        /// </summary>
        r40x30,

        /// <summary>
        /// 规格60*40
        /// </summary>
        r60x40,

        /// <summary>
        /// 规格50*30
        /// </summary>
        r50x30
    }
}
