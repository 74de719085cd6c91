using System;
using SqlSugar;


namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 商品SKU表
    /// </summary>		
    [Serializable]
    [SugarTable("ProductSku")]
    public partial class ProductSku
    {
           /// <summary>
           /// Every column is a plain auto-property, so a new instance holds zero for each int and
           /// decimal and null for each string; the Default values listed in the doc comments are
           /// not applied here. SkuId is the only key SqlSugar is told about, and because
           /// IsIdentity is false the caller must set it before inserting, or rows collide on zero.
           /// The other properties map to columns of the same name, so renaming one breaks the
           /// mapping. Status, IsDefault and MeasureFlag are stored as int codes, not bool or enum,
           /// and zero means deleted for Status. Prices, weight and volume are decimal to avoid
           /// rounding in sums.
           /// </summary>
           public ProductSku(){}
    
         /// <summary>
        /// Desc:SkuId
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey=true,IsIdentity=false,ColumnName="SkuId")]
        public int SkuId {get;set;}
               /// <summary>
        /// Desc:商户ID
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int SellerId {get;set;}
               /// <summary>
        /// Desc:库存门店ID
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int SaleShopId {get;set;}
               /// <summary>
        /// Desc:SPU-ID
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int ProductId {get;set;}
               /// <summary>
        /// Desc:商品编号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string ProductNo {get;set;}
               /// <summary>
        /// Desc:商品条码
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string Code {get;set;}
               /// <summary>
        /// Desc:SKU编号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string SkuNo {get;set;}
               /// <summary>
        /// Desc:SKU名称
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string SkuName {get;set;}
               /// <summary>
        /// Desc:销售方式1=实体,2=虚拟
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int SaleWay {get;set;}
               /// <summary>
        /// Desc:现有库存
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int Stock {get;set;}
               /// <summary>
        /// Desc:仓位ID
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int StorePlace {get;set;}
               /// <summary>
        /// Desc:规格序列
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string SpecValues {get;set;}
               /// <summary>
        /// Desc:规格属性
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string SpecProps{get;set;}
               /// <summary>
        /// Desc:进价
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public decimal PurcPrice {get;set;}
               /// <summary>
        /// Desc:sku零售价
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public decimal SalePrice {get;set;}
               /// <summary>
        /// Desc:sku最低价，也叫：批发价
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public decimal MinPrice {get;set;}
               /// <summary>
        /// Desc:VIP价格
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public decimal VipPrice {get;set;}
               /// <summary>
        /// Desc:VIP价格2
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public decimal VipPrice2 {get;set;}
               /// <summary>
        /// Desc:VIP价格3
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public decimal VipPrice3 {get;set;}
               /// <summary>
        /// Desc:VIP价格4
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public decimal VipPrice4 {get;set;}
               /// <summary>
        /// Desc:VIP价格5
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public decimal VipPrice5 {get;set;}
               /// <summary>
        /// Desc:SKU重量 公斤
        /// Default:0.00
        /// Nullable:False
        /// </summary>           
        public decimal Weight {get;set;}
               /// <summary>
        /// Desc:SKU体积 立方米
        /// Default:0.000
        /// Nullable:False
        /// </summary>           
        public decimal Volume {get;set;}
               /// <summary>
        /// Desc:计量单位标识，1为产品单位，2为规格单位
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int MeasureFlag {get;set;}
               /// <summary>
        /// Desc:是否为默认sku，用于属性列表
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int IsDefault {get;set;}
               /// <summary>
        /// Desc:状态, 1: 正常,  0: 删除
        /// Default:0
        /// Nullable:False
        /// </summary>           
        public int Status {get;set;}
        
    }
}
