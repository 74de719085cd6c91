using System;
using SqlSugar;
namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// 商品可选规格值表
    /// </summary>		
    [Serializable]
    public partial class ProductSpecsValues
    {
           /// <summary>
           /// Like ProductSpecs, this class has no SqlSugar attributes, so the table name and key
           /// come from SqlSugar's defaults and ProductSpecValueId is not marked as the key. Each
           /// row ties one chosen value to a product and a spec through ProductId and SpecId, both
           /// plain ints with no enforced link, so orphans are possible if a product or spec is
           /// removed first. SpecType here uses different codes from ProductSpecs.SpecType, so
           /// values must not be copied between the two. Strings start as null, not empty, so
           /// readers should handle null. SpecValueOld and SpecImageOld sit beside the current
           /// value and image fields.
           /// </summary>
           public ProductSpecsValues(){}
           /// <summary>
           /// Desc:商品可选规格值表ID
           /// Default:
           /// Nullable:False
           /// </summary>           
           public int ProductSpecValueId {get;set;}           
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
           /// Desc:这条属性值，所属的商品表ID 
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int ProductId {get;set;}           
           /// <summary>
           /// Desc:属性ID
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int SpecId {get;set;}           
           /// <summary>
           /// Desc:属性值ID
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int SpecValueId {get;set;}           
           /// <summary>
           /// Desc:属性值
           /// Default:
           /// Nullable:False
           /// </summary>           
           public string SpecValue {get;set;}           
           /// <summary>
           /// Desc:属性类型 1 基础 2 SKU
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int SpecType {get;set;}           
           /// <summary>
           /// Desc:图片属性值对应的图片
           /// Default:
           /// Nullable:False
           /// </summary>           
           public string SpecImage {get;set;}           
           /// <summary>
           /// Desc:对应图片是否勾选上传
           /// Default:
           /// Nullable:False
           /// </summary>           
           public string SpecProductImages {get;set;}           
           /// <summary>
           /// Desc:不能删除的销售属性为1，其他2
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int SpecPrivateValueId {get;set;}           
           /// <summary>
           /// Desc:旧属性值
           /// Default:
           /// Nullable:False
           /// </summary>           
           public string SpecValueOld {get;set;}           
           /// <summary>
           /// Desc:旧属性值图片
           /// Default:
           /// Nullable:False
           /// </summary>           
           public string SpecImageOld {get;set;}           
           /// <summary>
           /// Desc:排序
           /// Default:0
           /// Nullable:False
           /// </summary>           
           public int Orders {get;set;}               
    }
}
