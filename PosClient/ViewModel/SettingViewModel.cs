/*
 * Holds the printer, scale and label settings that a settings screen binds to, and saves each
 * change straight away to the local SysParms table for the current seller. Each property setter
 * stores the value in its backing field, loads the row for StaticVariables.seller_id under the
 * property's config key and, when that row exists, writes the value as text and calls Update; any
 * exception is logged and swallowed. Header, footer, icon and phone getters load lazily through
 * BaseService.getConfig, while the printer-name getters consult the config on every read. USB and
 * serial-port selections also update shared fields in StaticVariables that other code reads, and
 * four commands broadcast a test-label print request through the MVVM Light messenger.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using PosClient.Common;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.VisualBasic.Devices;
using POS.BLL.T_Base;
using POS.Common;
using PosClient.ViewModel.BaseViewModel;
using PosClient.Common.DB.BLL;
using PosClient.Common.Static;
using PosClient.Tools.USB;

namespace PosClient.ViewModel
{
    public partial class SettingViewModel : PosViewModelBase
    {
        #region 自动打印标签

        /// <summary>
        /// Cache for the command below; stays null until the property is first read.
        /// </summary>
        private RelayCommand _savePrintTest_BenDiCommand;

        /// <summary>
        /// Command that asks for a test label; the execute action ignores any command parameter.
        /// </summary>
        public RelayCommand SavePrintTest_BenDiCommand
        {
            get
            {
                // The command is built on first access and then reused, so every binding to this
                // property shares one RelayCommand instance. It has no CanExecute predicate, so it
                // is always enabled.
                return _savePrintTest_BenDiCommand ?? (_savePrintTest_BenDiCommand = new RelayCommand(new Action(() =>
                {


                    // Sends PrintBusinessType.TestLabel on the default messenger with the token
                    // "PrintTestLabel"; only recipients registered for that message type and token
                    // receive it, and if none are registered nothing happens.
                    Messenger.Default.Send(PrintBusinessType.TestLabel, "PrintTestLabel");
                })));
            }
        }



        /// <summary>
        /// Cache for the second test-label command, filled on first read of the property below.
        /// </summary>
        private RelayCommand _savePrintTest_WaiMaiCommand;

        /// <summary>
        /// Sends the same message as SavePrintTest_BenDiCommand, so a receiver cannot tell from the
        /// message which of the four commands was used.
        /// </summary>
        public RelayCommand SavePrintTest_WaiMaiCommand
        {
            get
            {
                // Same lazy build-once pattern as the first command: a second read returns the
                // cached instance.
                return _savePrintTest_WaiMaiCommand ?? (_savePrintTest_WaiMaiCommand = new RelayCommand(new Action(() =>
                {


                    // Identical payload and token to the other three commands:
                    // PrintBusinessType.TestLabel on "PrintTestLabel".
                    Messenger.Default.Send(PrintBusinessType.TestLabel, "PrintTestLabel");
                })));
            }
        }


        /// <summary>
        /// Cache for the third test-label command.
        /// </summary>
        private RelayCommand _savePrintTest_ShoppingCarCommand;

        /// <summary>
        /// Third command with the same behaviour; it exists as its own property so each button can
        /// bind separately.
        /// </summary>
        public RelayCommand SavePrintTest_ShoppingCarCommand
        {
            get
            {
                // Built once on first access, like the commands above.
                return _savePrintTest_ShoppingCarCommand ?? (_savePrintTest_ShoppingCarCommand = new RelayCommand(new Action(() =>
                {


                    // Same TestLabel message on the "PrintTestLabel" token.
                    Messenger.Default.Send(PrintBusinessType.TestLabel, "PrintTestLabel");
                })));
            }
        }


        /// <summary>
        /// Cache for the fourth test-label command.
        /// </summary>
        private RelayCommand _savePrintTest_LabelCommand;

        /// <summary>
        /// Fourth command, again sending only the test-label request with no printer or settings
        /// data attached.
        /// </summary>
        public RelayCommand SavePrintTest_LabelCommand
        {
            get
            {
                // Built once on first access and reused after that.
                return _savePrintTest_LabelCommand ?? (_savePrintTest_LabelCommand = new RelayCommand(new Action(() =>
                {


                    // Same broadcast as the other three commands; which printer receives the test
                    // print is decided by the recipient, not here.
                    Messenger.Default.Send(PrintBusinessType.TestLabel, "PrintTestLabel");
                })));
            }
        }



        #endregion

        #region 标签打印机设备

        /// <summary>
        /// Cached list of installed printer names for the label printer choice.
        /// </summary>
        private List<string> _printNameList_Label;
        /// <summary>
        /// Read-only list used as the choice source for SelectPrintName_Label.
        /// </summary>
        public List<string> PrintNameList_Label
        {
            get
            {

                // Queried once from POS_PrinterHelper.GetPrintList on first read and then cached,
                // so printers added after that read do not appear until a new view model is
                // created.
                return _printNameList_Label ?? (_printNameList_Label = POS_PrinterHelper.GetPrintList());
            }
        }

        /// <summary>
        /// Written by the setter but never read by the getter below.
        /// </summary>
        private string _selectPrintName_Label = "";
        /// <summary>
        /// Selected label printer name, persisted under the config key "PrintName_Label".
        /// </summary>
        public string SelectPrintName_Label
        {
            get
            {
                // The getter reads the config on every call instead of the backing field. The
                // stored value "A" is treated as "take the first installed printer".
                if (BaseService.getConfig("PrintName_Label") == "A")
                {
                    // Example: config "A" with printers ["P1","P2"] gives "P1"; config "A" with no
                    // printers gives an empty string.
                    return PrintNameList_Label.Count > 0 ? PrintNameList_Label[0] : "";
                }
                else
                {
                    // Any other stored value is returned as is, even if no printer with that name
                    // is installed now.
                    return BaseService.getConfig("PrintName_Label");
                }
            }
            // Saving a concrete name replaces a stored "A", so later reads return that name
            // instead of the first printer.
            set
            {
                // Kept only in memory; what the getter shows after this depends on
                // BaseService.getConfig returning the newly saved row value.
                _selectPrintName_Label = value;

                // Each setter in this class wraps its save in try/catch, so a database failure is
                // logged and the binding does not see an exception.
                try
                {
                    // A new SysParms business object is created for each save; nothing is cached
                    // between calls.
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintName_Label");

                    // Only an existing row is updated. If the seller has no "PrintName_Label" row
                    // yet, nothing is inserted and the choice lasts only until the config is read
                    // again.
                    if (model != null)
                    {
                        model.KeyValue = value;
                        // Update is only reached after KeyValue has been replaced with the new
                        // value.
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // The exception is logged and dropped; the in-memory field has already
                    // changed, so it can differ from the database.
                    Logs.Error("保存本地打印机", ex);
                }
            }
        }
        #endregion


        #region 标签USB设备

        /// <summary>
        /// Index into StaticVariables.UsbDeviceInfo for the label printer; starts at 0 because the
        /// constructor sets nothing.
        /// </summary>
        private int _selectUSBDeviceId_BiaoQian = 0;
        /// <summary>
        /// Selected label USB device index, shared through StaticVariables and saved under
        /// "SelectUSBDeviceId_BiaoQian".
        /// </summary>
        public int SelectUSBDeviceId_BiaoQian
        {
            get
            {

                return _selectUSBDeviceId_BiaoQian;
            }
            set
            {
                // The field changes first, whether or not the index matches a device.
                _selectUSBDeviceId_BiaoQian = value;


                // The value just set picks the entry of the USB device list. If there is no such
                // entry, the shared device info keeps whatever it held before.
                if (StaticVariables.UsbDeviceInfo.ElementAtOrDefault(value) is UsbInfo info)
                {
                    //当前的设备
                    StaticVariables.SharePara_CurrentUSBDeviceInfo_BiaoQian = info;
                }








                // The index is saved even when it matched no device, so an index of 5 with a
                // two-entry list still stores "5".
                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "SelectUSBDeviceId_BiaoQian");

                    // With no existing row nothing is written and the selection is lost on
                    // restart.
                    if (model != null)
                    {
                        // Stored as decimal text, for example index 2 becomes "2".
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // The shared device info set above stays updated even when this save fails.
                    Logs.Error("保存本地USB设备", ex);
                }
            }
        }
        #endregion

        #region 打印密码

        /// <summary>
        /// Plain public field: assigning it runs no logic and saves nothing, unlike the properties
        /// in this class.
        /// </summary>
        public int ServicePrintPwd = 0;

        /// <summary>
        /// Plain public field starting as null; it is separate from the persisted password
        /// properties below.
        /// </summary>
        public string ServicePrintPwd_Password = null;
        #endregion

        #region 字段属性预留
        /// <summary>
        /// Backing field for ServicePrintPwd_str; 0 until assigned.
        /// </summary>
        private int _servicePrintPwd;
        /// <summary>
        /// 锁屏密码更新并保存
        /// </summary>
        public int ServicePrintPwd_str
        {
            // Returns the in-memory value only; this getter never reads the database.
            get { return _servicePrintPwd; }
            // Persists under the key "ServicePrintPwd_str", despite the summary text above it.
            set
            {
                // Any int is accepted, including 0 and negatives; there is no range check.
                _servicePrintPwd = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "ServicePrintPwd_str");

                    // As in every setter here, a missing row means the value is not stored.
                    if (model != null)
                    {
                        // Saved as decimal text, for example 1234 becomes "1234" and 0 becomes
                        // "0".
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // The log message is reused by the ServicePwd setter, so the log alone does
                    // not show which of the two failed.
                    Logs.Error("保存锁屏密码", ex);
                }
            }
        }
        #endregion

        #region 锁定时长


        /// <summary>
        /// 打印密码
        /// </summary>
        private string _servicePrintPwd_password;




        /// <summary>
        /// 打印密码更新并保存
        /// </summary>
        public string ServicePrintPwd_password
        {
            // Null until assigned, because the getter does not load from config.
            get { return _servicePrintPwd_password; }
            // Persisted under "ServicePrintPwd_password" as the text given, with no
            // transformation.
            set
            {
                // Field updated before the save so the binding keeps the typed value even if the
                // save fails.
                _servicePrintPwd_password = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "ServicePrintPwd_password");

                    // No row means no save; nothing is inserted.
                    if (model != null)
                    {
                        // A null value is passed through to KeyValue unchanged.
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Same generic log text as ServicePwd_Password's setter.
                    Logs.Error("保存出错", ex);
                }
            }
        }
        #endregion

        #region 打印动作


        /// <summary>
        /// Int flag for automatic label printing, stored under the key
        /// "IsAutoPrintWeightDishes_BenDi_str".
        /// </summary>
        private int _isAutoPrintWeightDishes_BenDi;

        /// <summary>
        /// 自动打印标签BenDi
        /// </summary>
        public int IsAutoPrintWeightDishes_BenDi_str
        {
            // Only the in-memory value; 0 until assigned.
            get { return _isAutoPrintWeightDishes_BenDi; }
            set
            {
                // The value is not limited to 0 or 1; any int is kept and saved.
                _isAutoPrintWeightDishes_BenDi = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "IsAutoPrintWeightDishes_BenDi_str");

                    if (model != null)
                    {
                        // Saved as decimal text, so 1 becomes "1" and 2 becomes "2".
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure is logged and swallowed, leaving field and database possibly
                    // different.
                    Logs.Error("保存本地打印标签", ex);
                }
            }
        }



        /// <summary>
        /// Second int flag, persisted under "IsAutoPrintWeightDishes_WaiMai_str".
        /// </summary>
        private int _isAutoPrintWeightDishes_WaiMai;

        /// <summary>
        /// 自动打印标签WaiMai
        /// </summary>
        public int IsAutoPrintWeightDishes_WaiMai_str
        {
            // Returns the field; 0 until assigned.
            get { return _isAutoPrintWeightDishes_WaiMai; }
            set
            {
                // Same pattern as the BenDi flag: set, then try to save.
                _isAutoPrintWeightDishes_WaiMai = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "IsAutoPrintWeightDishes_WaiMai_str");

                    if (model != null)
                    {
                        // Stored as decimal text of the int.
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存互联网打印标签", ex);
                }

            }
        }

        /// <summary>
        /// Third int flag, persisted under "IsAutoPrintWeightDishes_ShoppingCar_str".
        /// </summary>
        private int _isAutoPrintWeightDishes_ShoppingCar;

        /// <summary>
        /// 自动打印标签ShoppingCar
        /// </summary>
        public int IsAutoPrintWeightDishes_ShoppingCar_str
        {
            // Returns the field; 0 until assigned.
            get { return _isAutoPrintWeightDishes_ShoppingCar; }
            set
            {
                // Set before the save, so the field changes even if the save fails.
                _isAutoPrintWeightDishes_ShoppingCar = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "IsAutoPrintWeightDishes_ShoppingCar_str");

                    if (model != null)
                    {
                        // Stored as decimal text of the int.
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存购物车打印标签", ex);
                }
            }
        }


        #endregion

        #region 自动OEM打印票据


        /// <summary>
        /// Bool flag saved as "1" or "0" under "IsAutoPrint_Weight_BD_BiaoQian"; false until
        /// assigned.
        /// </summary>
        private bool _IsAutoPrint_Weight_BD_BiaoQian = false;

        /// <summary>
        /// Unlike the int flags above, this one is a bool and is written in a fixed text form.
        /// </summary>
        public bool IsAutoPrint_Weight_BD_BiaoQian
        {
            get { return _IsAutoPrint_Weight_BD_BiaoQian; }
            set
            {
                // Stored in memory first; the database write below can still fail or be skipped.
                _IsAutoPrint_Weight_BD_BiaoQian = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "IsAutoPrint_Weight_BD_BiaoQian");


                    // With no existing row, neither branch runs and nothing is stored.
                    if (model != null)
                    {

                        // true is written as "1" and false as "0"; readers of the config must
                        // expect these two strings.
                        if (value == true)
                        {
                            model.KeyValue = "1";
                            bll.Update(model);
                        }
                        else
                        {
                            model.KeyValue = "0";
                            bll.Update(model);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // The same log text appears for the WM, SC and Weigh_isAutoPrintOEMSUM
                    // setters.
                    Logs.Error("保存OEM小票电子秤", ex);
                }


            }
        }

        /// <summary>
        /// Bool flag saved as "1" or "0" under "IsAutoPrint_Weight_WM_BiaoQian".
        /// </summary>
        private bool _IsAutoPrint_Weight_WM_BiaoQian = false;

        public bool IsAutoPrint_Weight_WM_BiaoQian
        {
            get { return _IsAutoPrint_Weight_WM_BiaoQian; }
            set
            {
                // Field updated first, then the save is attempted.
                _IsAutoPrint_Weight_WM_BiaoQian = value;
                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "IsAutoPrint_Weight_WM_BiaoQian");


                    // Skipped when the seller has no row for this key.
                    if (model != null)
                    {

                        // Example: checking the box sets value to true and writes "1".
                        if (value == true)
                        {
                            model.KeyValue = "1";
                            bll.Update(model);
                        }
                        else
                        {
                            model.KeyValue = "0";
                            bll.Update(model);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Failure only logged, with text shared with the other OEM flags.
                    Logs.Error("保存OEM小票电子秤", ex);
                }


            }
        }

        /// <summary>
        /// Bool flag saved as "1" or "0" under "IsAutoPrint_Weight_SC_BiaoQian".
        /// </summary>
        private bool _IsAutoPrint_Weight_SC_BiaoQian = false;

        public bool IsAutoPrint_Weight_SC_BiaoQian
        {
            get { return _IsAutoPrint_Weight_SC_BiaoQian; }
            set
            {
                // Field updated first, then the save is attempted.
                _IsAutoPrint_Weight_SC_BiaoQian = value;
                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "IsAutoPrint_Weight_SC_BiaoQian");


                    // Skipped when no row exists.
                    if (model != null)
                    {

                        // true writes "1" and false writes "0", as with the other bool flags.
                        if (value == true)
                        {
                            model.KeyValue = "1";
                            bll.Update(model);
                        }
                        else
                        {
                            model.KeyValue = "0";
                            bll.Update(model);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存OEM小票电子秤", ex);
                }


            }
        }
        #endregion




        #region 嵌入式标签打印机
        /// <summary>
        /// Does nothing, so every int and bool property starts at its field initializer, and text
        /// properties load lazily when first read.
        /// </summary>
        public SettingViewModel()
        {
        }
        #endregion

        #region 锁屏倒计时
        /// <summary>
        /// 是否显示电子秤异常
        /// </summary>
        private bool _ISForbid = false;
        /// <summary>
        /// Bool flag saved as "1" or "0" under "ISForbid"; starts false.
        /// </summary>
        public bool ISForbid
        {
            // Returns the field only.
            get { return _ISForbid; }
            set
            {
                // Field updated before the save.
                _ISForbid = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "ISForbid");


                    // No row means no save.
                    if (model != null)
                    {

                        // true becomes "1" and false becomes "0".
                        if (value == true)
                        {
                            model.KeyValue = "1";
                            bll.Update(model);
                        }
                        else
                        {
                            model.KeyValue = "0";
                            bll.Update(model);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存是否显示电子秤异常", ex);
                }
            }
        }

        /// <summary>
        /// 锁屏密码
        /// </summary>
        private int _servicePwd;

        /// <summary>
        /// 锁屏密码更新并保存
        /// </summary>
        public int ServicePwd
        {
            // Returns the in-memory value; 0 until assigned.
            get { return _servicePwd; }
            // Persisted under "ServicePwd" as decimal text.
            set
            {
                // Any int is accepted; a value entered with leading zeros is saved without them,
                // since an int holds none (0123 is stored as "123").
                _servicePwd = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "ServicePwd");

                    // Nothing is saved without an existing row.
                    if (model != null)
                    {
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Same log text as the ServicePrintPwd_str setter.
                    Logs.Error("保存锁屏密码", ex);
                }
            }
        }

        /// <summary>
        /// Backing field for ServicePwd_Password; null until assigned.
        /// </summary>
        private string _ServicePwd_Password;

        /// <summary>
        /// 锁屏密码更新并保存
        /// </summary>
        public string ServicePwd_Password
        {
            // Not loaded from config; returns only what was last set.
            get { return _ServicePwd_Password; }
            // Persisted under "ServicePwd_Password" as the text given.
            set
            {
                _ServicePwd_Password = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "ServicePwd_Password");

                    // No row means no save.
                    if (model != null)
                    {
                        // Written exactly as passed, null included.
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Generic log text shared with ServicePrintPwd_password.
                    Logs.Error("保存出错", ex);
                }
            }
        }
        #endregion




        #region 秤USB设备

        /// <summary>
        /// Index into StaticVariables.UsbDeviceInfo for the scale; starts at 0.
        /// </summary>
        private int _selectUSBDeviceId_DianZiCheng = 0;
        /// <summary>
        /// Scale USB selection, mirroring SelectUSBDeviceId_BiaoQian but writing the scale's shared
        /// slot.
        /// </summary>
        public int SelectUSBDeviceId_DianZiCheng
        {
            get
            {

                return _selectUSBDeviceId_DianZiCheng;
            }
            set
            {
                // Field set before the device lookup, even if no device has that index.
                _selectUSBDeviceId_DianZiCheng = value;


                // The value just set picks the entry of the USB device list for the scale, and is
                // saved under the key "SelectUSBDeviceId_DianZiCheng".
                if (StaticVariables.UsbDeviceInfo.ElementAtOrDefault(value) is UsbInfo info)
                {
                    //当前的设备
                    StaticVariables.SharePara_CurrentUSBDeviceInfo_DianZiCheng = info;
                }


                // As with the label device, an index past the end of the list is still saved.
                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "SelectUSBDeviceId_DianZiCheng");

                    // A missing row leaves the choice unsaved.
                    if (model != null)
                    {
                        // Stored as decimal text of the index.
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Same log text as the label USB setter, so the log does not tell the two
                    // apart.
                    Logs.Error("保存本地USB设备", ex);
                }
            }
        }
        #endregion

        #region 打印标签设置参数


        #region 新打印机设置
        #region 打印标签票头

        /// <summary>
        /// Cache for the label header text; filled from config on first read.
        /// </summary>
        private string _printHeard;
        /// <summary>
        /// Header text persisted under "PrintHeard_NEW".
        /// </summary>
        public string PrintHeard_NEW
        {
            get
            {

                // Null and empty both count as "not loaded", so each read calls getConfig until it
                // returns non-empty text.
                if (string.IsNullOrEmpty(_printHeard))
                {
                    // Once non-empty text is cached, later config changes are not picked up until
                    // the field is set or a new instance is made.
                    _printHeard = BaseService.getConfig("PrintHeard_NEW");
                }

                // May still be null or empty if the config has no value.
                return _printHeard;
            }
            set
            {
                // Setting an empty string only lasts until the next read, which calls getConfig
                // again.
                _printHeard = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintHeard_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // The text is saved exactly as given.
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存打印票头", ex);
                }
            }
        }

        #endregion


        #region 打印标签OEM票头

        /// <summary>
        /// Cache for the OEM header text; lazily loaded like the label header.
        /// </summary>
        private string _printOEMHeard;
        /// <summary>
        /// OEM header text persisted under "PrintOEMHeard_NEW".
        /// </summary>
        public string PrintOEMHeard_NEW
        {
            get
            {

                // Null or empty triggers a config read on every access.
                if (string.IsNullOrEmpty(_printOEMHeard))
                {
                    // Loaded once and kept while non-empty.
                    _printOEMHeard = BaseService.getConfig("PrintOEMHeard_NEW");
                }


                // Returns null or empty if the config holds nothing.
                return _printOEMHeard;
            }
            set
            {
                // Field updated before the save.
                _printOEMHeard = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintOEMHeard_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        model.KeyValue = value;

                        // Written after KeyValue is replaced with the new text.
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存打印OEM票头", ex);
                }
            }
        }
        #endregion


        #region 上部边距1


        /// <summary>
        /// Top margin value; 0 until assigned, and not loaded from config by the getter.
        /// </summary>
        private int _UP_Print_Border_NEW;

        /// <summary>
        /// Persisted under "UP_Print_Border_NEW" as decimal text.
        /// </summary>
        public int UP_Print_Border_NEW
        {
            get
            {

                // Returns the field only.
                return _UP_Print_Border_NEW;
            }
            set
            {
                // No range check; negative margins are kept and saved as well.
                _UP_Print_Border_NEW = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "UP_Print_Border_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Example: 12 is stored as "12".
                        model.KeyValue = value.ToString();

                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存上部边距", ex);
                }
            }
        }
        #endregion

        #region 左部边距1



        /// <summary>
        /// Left margin value; 0 until assigned.
        /// </summary>
        private int _LEFT_Print_Border_NEW;

        /// <summary>
        /// Persisted under "LEFT_Print_Border_NEW" as decimal text.
        /// </summary>
        public int LEFT_Print_Border_NEW
        {
            get
            {

                // Returns the field only.
                return _LEFT_Print_Border_NEW;
            }
            set
            {

                // Any int is accepted.
                _LEFT_Print_Border_NEW = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "LEFT_Print_Border_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Stored as decimal text.
                        model.KeyValue = value.ToString();

                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存上部边距LEFT", ex);
                }

            }
        }
        #endregion

        #region 打印次数1

        /// <summary>
        /// Print count; 0 until assigned.
        /// </summary>
        private int _PrintCount_NEW;

        /// <summary>
        /// Persisted under "PrintCount_NEW"; 0 or negative values are stored as given.
        /// </summary>
        public int PrintCount_NEW
        {
            get
            {

                // Returns the field only.
                return _PrintCount_NEW;
            }
            set
            {
                // Field updated before the save.
                _PrintCount_NEW = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintCount_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Example: 3 is stored as "3".
                        model.KeyValue = value.ToString();

                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存打印次数PrintCount", ex);
                }

            }
        }
        #endregion

        #region 打印Icon1

        /// <summary>
        /// Cache for the icon path text; lazily filled from config.
        /// </summary>
        private string _PrintIconPath_NEW;

        /// <summary>
        /// Icon path persisted under "PrintIconPath_NEW"; the text is stored and not checked
        /// against the file system.
        /// </summary>
        public string PrintIconPath_NEW
        {
            get
            {

                // Null or empty triggers a config read on each access.
                if (string.IsNullOrEmpty(_PrintIconPath_NEW))
                {
                    // Loaded once and kept while non-empty.
                    _PrintIconPath_NEW = BaseService.getConfig("PrintIconPath_NEW");
                }

                // May be null or empty if nothing is configured.
                return _PrintIconPath_NEW;
            }
            set
            {
                // Clearing the path only lasts until the next read reloads it from config.
                _PrintIconPath_NEW = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintIconPath_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // The path is written exactly as given.
                        model.KeyValue = value;

                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存打印图标", ex);
                }

            }
        }


        #endregion

        #region 背面票头1

        /// <summary>
        /// Cache for the back-side header text; lazily filled from config.
        /// </summary>
        private string _PrintHeard_BackForm_NEW;
        /// <summary>
        /// 背面票头
        /// </summary>
        public string PrintHeard_BackForm_NEW
        {
            // Getter follows the same lazy load as the other header getters.
            get
            {

                // Null or empty triggers a config read.
                if (string.IsNullOrEmpty(_PrintHeard_BackForm_NEW))
                {
                    // Loaded under "PrintHeard_BackForm_NEW", the same key the setter writes.
                    _PrintHeard_BackForm_NEW = BaseService.getConfig("PrintHeard_BackForm_NEW");
                }
                // May be null or empty.
                return _PrintHeard_BackForm_NEW;
            }
            set
            {
                // Field updated before the save.
                _PrintHeard_BackForm_NEW = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintHeard_BackForm_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Written exactly as given.
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存背面票头", ex);
                }

            }
        }
        #endregion


        #endregion
        #region 小票设置
        #region 使能背面打印

        /// <summary>
        /// Bool flag for back-side printing; false until assigned.
        /// </summary>
        private bool _Weigh_IsHasBackSidePrint = false;

        /// <summary>
        /// Persisted under "Weigh_IsHasBackSidePrint" as "1" or "0".
        /// </summary>
        public bool Weigh_IsHasBackSidePrint
        {
            // Returns the field only.
            get { return _Weigh_IsHasBackSidePrint; }
            set
            {
                // Field updated first.
                _Weigh_IsHasBackSidePrint = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "Weigh_IsHasBackSidePrint");


                    // No row means no save.
                    if (model != null)
                    {

                        // true becomes "1" and false becomes "0".
                        if (value == true)
                        {
                            model.KeyValue = "1";
                            bll.Update(model);
                        }
                        else
                        {
                            model.KeyValue = "0";
                            bll.Update(model);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存小票打印", ex);
                }


            }
        }

        #endregion

        #region 自动打印


        /// <summary>
        /// Bool flag for automatic printing; false until assigned.
        /// </summary>
        private bool _Weigh_IsAutoPrintWeightDishes = false;

        /// <summary>
        /// Persisted under "Weigh_IsAutoPrintWeightDishes" as "1" or "0".
        /// </summary>
        public bool Weigh_IsAutoPrintWeightDishes
        {
            // Returns the field only.
            get { return _Weigh_IsAutoPrintWeightDishes; }
            set
            {
                // Field updated first.
                _Weigh_IsAutoPrintWeightDishes = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "Weigh_IsAutoPrintWeightDishes");


                    // No row means no save.
                    if (model != null)
                    {

                        // true becomes "1" and false becomes "0".
                        if (value == true)
                        {
                            model.KeyValue = "1";
                            bll.Update(model);
                        }
                        else
                        {
                            model.KeyValue = "0";
                            bll.Update(model);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存小票电子秤", ex);
                }


            }
        }
        #endregion

        #region 自动OEM打印

        /// <summary>
        /// Bool flag for automatic OEM printing; false until assigned.
        /// </summary>
        private bool _Weigh_isAutoPrintOEMSUM = false;

        /// <summary>
        /// Persisted under "Weigh_isAutoPrintOEMSUM" as "1" or "0"; note the lower-case "is" in the
        /// key.
        /// </summary>
        public bool Weigh_isAutoPrintOEMSUM
        {
            // Returns the field only.
            get { return _Weigh_isAutoPrintOEMSUM; }
            set
            {
                // Field updated first.
                _Weigh_isAutoPrintOEMSUM = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "Weigh_isAutoPrintOEMSUM");


                    // No row means no save.
                    if (model != null)
                    {

                        // true becomes "1" and false becomes "0".
                        if (value == true)
                        {
                            model.KeyValue = "1";
                            bll.Update(model);
                        }
                        else
                        {
                            model.KeyValue = "0";
                            bll.Update(model);
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存OEM小票电子秤", ex);
                }


            }
        }



        #endregion
        #region 打印机配置

        #region  打印机设备




        #region 款式

        /// <summary>
        /// Cached printer name list for the receipt printer choice.
        /// </summary>
        private List<string> _PrintNameList_NEW;

        /// <summary>
        /// Holds its own list, separate from PrintNameList_Label and PrintNameList_OEM_NEW, so each
        /// list queries the printers once when it is first read.
        /// </summary>
        public List<string> PrintNameList_NEW
        {
            get
            {


                // First read calls GetPrintList; later reads return the same list object.
                return _PrintNameList_NEW ?? (_PrintNameList_NEW = POS_PrinterHelper.GetPrintList());





            }
        }

        /// <summary>
        /// Written by the setter but never read by the getter.
        /// </summary>
        private string _selectPrintName_NEW = "";
        /// <summary>
        /// Receipt printer name persisted under "PrintName_NEW".
        /// </summary>
        public string SelectPrintName_NEW
        {
            get
            {
                // Config value "A" means "first installed printer", as for the label printer.
                if (BaseService.getConfig("PrintName_NEW") == "A")
                {
                    // Example: printers ["P1"] give "P1"; no printers give an empty string.
                    return PrintNameList_NEW.Count > 0 ? PrintNameList_NEW[0] : "";
                }
                else
                {
                    // Any other stored name is returned as is.
                    return BaseService.getConfig("PrintName_NEW");
                }
            }

            set
            {
                // Kept only in memory; the getter reflects the new name only through getConfig.
                _selectPrintName_NEW = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintName_NEW");

                    // No row means no save, and the getter keeps returning the old config value.
                    if (model != null)
                    {
                        // The chosen name replaces whatever was stored, including "A".
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存本地打印机", ex);
                }

            }
        }

        #endregion

        #region USB协议
        /// <summary>
        /// USB protocol index for the receipt printer; 0 until assigned.
        /// </summary>
        private int _GetSharePara_PrintTypeIndex_NEW;
        /// <summary>
        /// Persisted under "GetSharePara_PrintTypeIndex_NEW" as decimal text.
        /// </summary>
        public int GetSharePara_PrintTypeIndex_NEW
        {
            get
            {

                // Returns the field only; not loaded from config.
                return _GetSharePara_PrintTypeIndex_NEW;
            }

            set
            {

                // No range check against the available protocol entries.
                _GetSharePara_PrintTypeIndex_NEW = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "GetSharePara_PrintTypeIndex_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Example: index 1 is stored as "1".
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存USB协议", ex);
                }


            }
        }
        #endregion

        #region 串口设备
        /// <summary>
        /// Serial port index for the receipt printer; 0 until assigned.
        /// </summary>
        private int _selectCOMDeviceId_NEW = 0;
        /// <summary>
        /// Serial port choice, shared through StaticVariables and saved under
        /// "SelectCOMDeviceId_NEW".
        /// </summary>
        public int SelectCOMDeviceId_NEW
        {
            get
            {

                return _selectCOMDeviceId_NEW;
            }
            set
            {
                // Field updated first, then the shared value.
                _selectCOMDeviceId_NEW = value;

                //保存到共享变量 小票机
                StaticVariables.SharePara_CurrentSerialPortDeviceID_NEW = value;


                // The shared value above is already set, so a failed or skipped save leaves other
                // code using the new port index.
                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "SelectCOMDeviceId_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Stored as decimal text.
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存本地打印机", ex);
                }
            }
        }

        /// <summary>
        /// Baud rate for the serial receipt printer; 115200 until assigned.
        /// </summary>
        private int _COMDeviceBaudRate_NEW = 115200;
        /// <summary>
        /// Persisted under "COMDeviceBaudRate_NEW"; unlike the port index it is not copied to
        /// StaticVariables.
        /// </summary>
        public int COMDeviceBaudRate_NEW
        {
            get
            {

                // Returns the field only.
                return _COMDeviceBaudRate_NEW;
            }

            set
            {

                // Any int is accepted; it is not checked against standard baud rates.
                _COMDeviceBaudRate_NEW = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "COMDeviceBaudRate_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Example: 9600 is stored as "9600".
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存本地USB设备", ex);
                }
            }
        }
        #endregion

        #region 背面打印说明

        /// <summary>
        /// Back-side text; null until assigned because the getter never loads from config.
        /// </summary>
        private string _printBackTxt_NEW;

        /// <summary>
        /// 背面打印信息
        /// </summary>
        public string PrintBackTxt_NEW
        {
            get
            {
                // Unlike the header getters, no lazy config read here.
                return _printBackTxt_NEW;
            }
            set
            {
                // Field updated before the save.
                _printBackTxt_NEW = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintBackTxt_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Written exactly as given.
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存背面打印说明", ex);
                }
            }
        }
        #endregion


        #endregion

        #endregion

        #region OEM小票 打印机

        #region  OEM打印机设备




        #region 款式

        /// <summary>
        /// Cached printer name list for the OEM receipt printer.
        /// </summary>
        private List<string> _PrintNameList_OEM_NEW;

        /// <summary>
        /// Own copy of the installed printer list, built on first read.
        /// </summary>
        public List<string> PrintNameList_OEM_NEW
        {
            get
            {


                // Later reads return the cached list.
                return _PrintNameList_OEM_NEW ?? (_PrintNameList_OEM_NEW = POS_PrinterHelper.GetPrintList());




            }
        }

        /// <summary>
        /// Written by the setter but never read by the getter.
        /// </summary>
        private string _SelectPrintName_OEM_NEW = "";
        /// <summary>
        /// OEM receipt printer name persisted under "PrintName_OEM_NEW".
        /// </summary>
        public string SelectPrintName_OEM_NEW
        {
            get
            {

                // Config value "A" means "first installed printer".
                if (BaseService.getConfig("PrintName_OEM_NEW") == "A")
                {


                    // Empty string when no printers are installed.
                    return PrintNameList_OEM_NEW.Count > 0 ? PrintNameList_OEM_NEW[0] : "";

                }
                else
                {
                    // Any other stored name is returned as is.
                    return BaseService.getConfig("PrintName_OEM_NEW");
                }
            }

            set
            {
                // Kept only in memory; the getter shows the new name only if getConfig returns it.
                _SelectPrintName_OEM_NEW = value;
                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintName_OEM_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Replaces any stored value, including "A".
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存本地打印机", ex);
                }

            }
        }

        #endregion

        #region USB协议
        /// <summary>
        /// USB protocol index for the OEM printer; 0 until assigned.
        /// </summary>
        private int _GetSharePara_PrintTypeIndex_OEM_NEW;
        /// <summary>
        /// Persisted under "GetSharePara_PrintTypeIndex_OEM_NEW".
        /// </summary>
        public int GetSharePara_PrintTypeIndex_OEM_NEW
        {
            get
            {

                // Returns the field only.
                return _GetSharePara_PrintTypeIndex_OEM_NEW;


            }

            set
            {


                // No range check.
                _GetSharePara_PrintTypeIndex_OEM_NEW = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "GetSharePara_PrintTypeIndex_OEM_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Stored as decimal text.
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存USB协议", ex);
                }


            }
        }
        #endregion

        #region 串口设备
        /// <summary>
        /// Serial port index for the OEM printer; 0 until assigned.
        /// </summary>
        private int _selectCOMDeviceId_OEM_NEW = 0;
        /// <summary>
        /// Shared through StaticVariables and saved under "SelectCOMDeviceId_OEM_NEW".
        /// </summary>
        public int SelectCOMDeviceId_OEM_NEW
        {
            get
            {

                return _selectCOMDeviceId_OEM_NEW;
            }
            set
            {
                // Field updated first, then the shared value.
                _selectCOMDeviceId_OEM_NEW = value;
                //保存到共享变量
                StaticVariables.SharePara_CurrentSerialPortDeviceID_OEM_NEW = value;

                // The shared index is already changed even if this save fails.
                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "SelectCOMDeviceId_OEM_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Stored as decimal text.
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存本地打印机", ex);
                }


            }
        }

        /// <summary>
        /// Baud rate for the OEM serial printer; 115200 until assigned.
        /// </summary>
        private int _COMDeviceBaudRate_OEM_NEW = 115200;
        /// <summary>
        /// Persisted under "COMDeviceBaudRate_OEM_NEW"; not copied to StaticVariables.
        /// </summary>
        public int COMDeviceBaudRate_OEM_NEW
        {
            get
            {

                // Returns the field only.
                return _COMDeviceBaudRate_OEM_NEW;
            }

            set
            {

                // Any int is accepted.
                _COMDeviceBaudRate_OEM_NEW = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "COMDeviceBaudRate_OEM_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Stored as decimal text.
                        model.KeyValue = value.ToString();
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存本地USB设备", ex);
                }
            }
        }
        #endregion

        #region 背面打印说明

        /// <summary>
        /// OEM back-side text; null until assigned.
        /// </summary>
        private string _printBackTxt_OEM_NEW;

        /// <summary>
        /// 背面打印信息
        /// </summary>
        public string PrintBackTxt_OEM_NEW
        {
            get
            {
                // No lazy config read, unlike the header getters.
                return _printBackTxt_OEM_NEW;
            }
            set
            {

                // Field updated before the save.
                _printBackTxt_OEM_NEW = value;

                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintBackTxt_OEM_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Written exactly as given.
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存背面打印说明", ex);
                }
            }
        }
        #endregion


        #endregion


        #endregion




        #endregion

        #region 打印标签OEM票头服务电话

        /// <summary>
        /// Cache for the OEM service phone text; lazily filled from config.
        /// </summary>
        private string _PrintOEMServiceTel;
        /// <summary>
        /// Service phone text persisted under "PrintOEMServiceTel_NEW"; the format is not checked.
        /// </summary>
        public string PrintOEMServiceTel_NEW
        {
            get
            {
                // Null or empty triggers a config read on each access.
                if (string.IsNullOrEmpty(_PrintOEMServiceTel))
                {
                    // Loaded once and kept while non-empty.
                    _PrintOEMServiceTel = BaseService.getConfig("PrintOEMServiceTel_NEW");


                }


                // May be null or empty if nothing is configured.
                return _PrintOEMServiceTel;

            }
            set
            {

                // Clearing the text only lasts until the next read reloads it from config.
                _PrintOEMServiceTel = value;
                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintOEMServiceTel_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        model.KeyValue = value;

                        // Written after KeyValue is replaced with the new text.
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存打印OEM票头服务电话", ex);
                }

            }
        }
        #endregion


        #region 打印标签OEM票脚

        /// <summary>
        /// Cache for the OEM footer text; lazily filled from config.
        /// </summary>
        private string _printOEMBottom;
        /// <summary>
        /// Footer text persisted under "PrintOEMBottom_NEW".
        /// </summary>
        public string PrintOEMBottom_NEW
        {
            get
            {


                // Null or empty triggers a config read.
                if (string.IsNullOrEmpty(_printOEMBottom))
                {
                    // Loaded once and kept while non-empty.
                    _printOEMBottom = BaseService.getConfig("PrintOEMBottom_NEW");
                }

                // May be null or empty.
                return _printOEMBottom;
            }
            set
            {
                // Field updated before the save.
                _printOEMBottom = value;


                try
                {
                    PosClient.Common.DB.BLL.SysParms bll = new SysParms();

                    //更新追加对象
                    PosClient.Common.DB.Model.SysParms model =
                    bll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, "PrintOEMBottom_NEW");

                    // No row means no save.
                    if (model != null)
                    {
                        // Written exactly as given.
                        model.KeyValue = value;
                        bll.Update(model);
                    }


                }
                catch (Exception ex)
                {
                    // Failure only logged.
                    Logs.Error("保存打印OEM票尾", ex);
                }

            }
        }
        #endregion

        #endregion

    }
}
