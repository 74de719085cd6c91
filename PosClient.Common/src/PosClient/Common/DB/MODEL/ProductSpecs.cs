using System;
using SqlSugar;
namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 商品品牌规格
    /// </summary>		
    [Serializable]
    public partial class ProductSpecs
    {
           /// <summary>
           /// This class carries no SugarTable or SugarColumn attributes, so SqlSugar maps it by
           /// its default naming rules with no declared primary key; updates or deletes by entity
           /// must name the key column explicitly. A new instance starts with Status zero, which
           /// the codes treat as deleted, even though the column default is one, so set it when
           /// creating a row. SpecType and Orders are also raw int codes.
           /// </summary>
           public ProductSpecs(){}


           /// <summary>
           /// Desc:商品规格ID
           /// Default:
           /// Nullable:False
           /// </summary>           
           public int ProductSpecId {get;set;}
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
           /// Desc:拥有规格
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int SpecId {get;set;}
           /// <summary>
           /// Desc:商品ID
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int ProductId {get;set;}
           /// <summary>
           /// Desc:属性名称
           /// Default:
           /// Nullable:False
           /// </summary>           
           public string SpecName {get;set;}
           /// <summary>
           /// Desc:属性类型1 基本2 销售 3 关键
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int SpecType {get;set;}
           /// <summary>
           /// Desc:状态, 1: 正常,  0: 删除
           /// Default:1
           /// Nullable:False
           /// </summary>           
           public int Status {get;set;}
           /// <summary>
           /// Desc:排序
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int Orders {get;set;}
    }

}
