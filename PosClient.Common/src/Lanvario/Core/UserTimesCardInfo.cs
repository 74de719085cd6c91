using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Lanvario.Core;
#pragma warning disable 1591

/// <summary>
/// Marked serializable; the PropertyChanged event has no NonSerialized attribute, so binary
/// serialization also tries to serialize its subscribers.
/// </summary>
[Serializable]
public class UserTimesCardInfo : INotifyPropertyChanged
{
 private bool isCheck;
 private int retreatTimes;

 public event PropertyChangedEventHandler PropertyChanged;

 [MethodImpl(MethodImplOptions.NoInlining)]
 protected void OnNotifyPropertyChanged(string strPropertyName)
 {
  // Copying the handler to a local before the null check means a subscriber removed on another
  // thread between the check and the call cannot leave a null delegate to be invoked.
  PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
  if (propertyChanged != null)
  {
   propertyChanged((object)this, new PropertyChangedEventArgs(strPropertyName));
   return;
  }
 }

 public int TimesCardId
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public int SkuId
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string SkuNo
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string SkuName
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public int TimesCardItemId
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string TimesCardItemName
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string Code
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public int ProductId
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string ProductNo
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string ProductName
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public decimal SalePrice
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public int UserId
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string UserName
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string Mobile
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public int SellerId
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public int SumNum
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public int RemainNum
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public decimal PayMoney
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string Remark
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public int ShopId
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public string ShopName
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public DateTime AddTime
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public DateTime EndTime
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get;
  [MethodImpl(MethodImplOptions.NoInlining)]
  set;
 }

 public bool IsCheck
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get
  {
   return isCheck;
  }
  [MethodImpl(MethodImplOptions.NoInlining)]
  set
  {
   isCheck = value;
   // The notification is raised on every set, even when the value is unchanged, so bound screens
   // refresh whenever the selection is reassigned.
   OnNotifyPropertyChanged("IsCheck");
  }
 }

 public int RetreatTimes
 {
  [MethodImpl(MethodImplOptions.NoInlining)]
  get
  {
   return retreatTimes;
  }
  [MethodImpl(MethodImplOptions.NoInlining)]
  set
  {
   // Any int is stored as is; nothing here keeps the refund count within RemainNum or above zero.
   retreatTimes = value;
   // Like IsCheck, only this property and IsCheck notify bound screens; the auto-properties above
   // raise no change events, so a screen bound to RemainNum or PayMoney will not refresh when they
   // are reassigned.
   OnNotifyPropertyChanged("RetreatTimes");
  }
 }

 [MethodImpl(MethodImplOptions.NoInlining)]
 public UserTimesCardInfo()
 {
  this.TimesCardId = 0;
  this.SkuId = 0;
  // Text fields start as empty strings rather than null, so bindings and string operations on a
  // fresh card need no null checks.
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
  // Both dates default to the moment of construction, so a new card that is never given an EndTime
  // has an end time equal to its add time rather than DateTime.MinValue.
  this.AddTime = DateTime.Now;
  this.EndTime = DateTime.Now;
  this.isCheck = false;
  this.retreatTimes = 0;
 }
}
