/*
 * Holds one user's times card record as a serializable data object: IDs and names for the card,
 * item, SKU, product, user, seller and shop, plus counts, amounts and two dates. Only IsCheck and
 * RetreatTimes raise PropertyChanged when set. Every other property is a plain auto-property, so
 * bound views are not told when it changes.
 */
using System;
using System.ComponentModel;

namespace Lanvario.Core;
#pragma warning disable 1591

[Serializable]
public class UserTimesCardInfo : INotifyPropertyChanged
{
 private bool isCheck;
 private int retreatTimes;

 public event PropertyChangedEventHandler PropertyChanged;

 /// <summary>
 /// The delegate is copied to a local before the null check, so a handler removed between the check
 /// and the call cannot cause a null invocation. With no subscribers, nothing happens.
 /// </summary>
 protected void OnNotifyPropertyChanged(string strPropertyName)
 {
  PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
  if (propertyChanged != null)
  {
   propertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
   return;
  }
 }

 public int TimesCardId
 {
  get;
  set;
 }

 public int SkuId
 {
  get;
  set;
 }

 public string SkuNo
 {
  get;
  set;
 }

 public string SkuName
 {
  get;
  set;
 }

 public int TimesCardItemId
 {
  get;
  set;
 }

 public string TimesCardItemName
 {
  get;
  set;
 }

 public string Code
 {
  get;
  set;
 }

 public int ProductId
 {
  get;
  set;
 }

 public string ProductNo
 {
  get;
  set;
 }

 public string ProductName
 {
  get;
  set;
 }

 public decimal SalePrice
 {
  get;
  set;
 }

 public int UserId
 {
  get;
  set;
 }

 public string UserName
 {
  get;
  set;
 }

 public string Mobile
 {
  get;
  set;
 }

 public int SellerId
 {
  get;
  set;
 }

 public int SumNum
 {
  get;
  set;
 }

 public int RemainNum
 {
  get;
  set;
 }

 public decimal PayMoney
 {
  get;
  set;
 }

 public string Remark
 {
  get;
  set;
 }

 public int ShopId
 {
  get;
  set;
 }

 public string ShopName
 {
  get;
  set;
 }

 public DateTime AddTime
 {
  get;
  set;
 }

 public DateTime EndTime
 {
  get;
  set;
 }

 public bool IsCheck
 {
  get
  {
   return isCheck;
  }
  set
  {
   isCheck = value;
   // This raises the event on every assignment, even when the value is unchanged.
   OnNotifyPropertyChanged("IsCheck");
  }
 }

 public int RetreatTimes
 {
  get
  {
   return retreatTimes;
  }
  set
  {
   // Any int is stored as given. Nothing compares it with RemainNum or SumNum.
   retreatTimes = value;
   OnNotifyPropertyChanged("RetreatTimes");
  }
 }

 public UserTimesCardInfo()
 {
  this.TimesCardId = 0;
  this.SkuId = 0;
  // Strings start as empty text rather than null, so readers can use them without null checks.
  this.SkuNo = "";
  this.SkuName = "";
  this.TimesCardItemId = 0;
  this.TimesCardItemName = "";
  this.Code = "";
  this.ProductId = 0;
  this.ProductNo = "";
  this.ProductName = "";
  this.SalePrice = 0m;
  this.UserId = 0;
  this.UserName = "";
  this.Mobile = "";
  this.SellerId = 0;
  this.SumNum = 0;
  this.RemainNum = 0;
  this.PayMoney = 0m;
  this.Remark = "";
  this.ShopId = 0;
  this.ShopName = "";
  // Each date reads the local clock separately, so AddTime and EndTime can differ by a few ticks.
  this.AddTime = DateTime.Now;
  this.EndTime = DateTime.Now;
  // The backing fields are set directly, so construction raises no PropertyChanged.
  this.isCheck = false;
  this.retreatTimes = 0;
 }
}
