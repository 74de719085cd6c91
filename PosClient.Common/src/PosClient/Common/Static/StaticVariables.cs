/*
 * Holds process-wide application state as public static fields: login and identity values, cached
 * catalog and shop lists, device and printer settings, and order objects. Any window or thread can
 * read and overwrite them, and nothing here locks them. It also provides helpers for serial-style
 * data. BytesToText renders received bytes as decoded text or as space-separated numbers in base
 * 16, 10, 8 or 2, and ToSpecifiedText converts between text and hex-byte strings. SendMessageToUI
 * posts a string to the MvvmLight default messenger from a started task, and AmountConvert applies
 * the rounding or truncation rule chosen by SharePara_SettlementAmount to a money value.
 */
using GalaSoft.MvvmLight.Messaging;
using Lanvario.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PosClient.Common.DB.Model;
using System.Windows;
using System.Runtime.Remoting.Messaging;
using System.Threading.Tasks;
using PosClient.Tools.USB;

namespace PosClient.Common.Static
{
    /// <summary>
    /// 静态变量
    /// </summary>
    public static class StaticVariables
    {
        /// <summary>
        /// 用户扩展信息
        /// </summary>
        public static UserExtendInfo UserExtendInfo = new UserExtendInfo(); //用户扩展信息

        /// <summary>
        /// 超级管理员商家扩展信息
        /// </summary>
        public static AdminSellerUserExtendInfo AdminSellerUserExtendInfo = new AdminSellerUserExtendInfo(); //超级管理员商家扩展信息
         
        //电子秤
        public static string Netweight = "";

        /// <summary>
        /// Has no initializer, so it is null until assigned. The same holds for the other
        /// reference-typed fields below that lack an initializer, including every SharePara_List
        /// field, so readers must allow for null.
        /// </summary>
        public static OrdersInfo CurrentOrdersInfo;
        /// <summary>
        /// 主窗口对象
        /// </summary>
        public static Window MainWindowObj;

        /// <summary>
        /// These ids start at 0 until assigned, and because they are plain static fields every
        /// caller shares and overwrites a single copy.
        /// </summary>
        public static int seller_id = 0; //商家id
        public static int shopid = 0; //门店id
        public static int machineid = 0; //机器id
        public static int userid = 0; //用户id
        public static int saleuserid = 0; //售货会员id，小票打印
        /// <summary>
        /// A separate field from saleuserid, so setting one leaves the other unchanged.
        /// </summary>
        public static int saleuserid_orderinfo = 0; //售货会员id ，单据查看
        public static int RechargeSaleUserId = 0; //充值会员ID 
        public static bool IsRechargeSaleUser = false;//充值售货用户还是开通售货用户
        public static string username = "";
        public static string nickname = "";
        public static string token = "";
        public static string machinecode = "";
        public static string loginJson = "";

        public static string inputpwd = "";
        public static string shopname = "";
        public static string sellername = "";
        public static string enabledmsg = "";

        public static int StatusUC_Order = 0; //0-全部订单，1-正常销售订单，2-取消销售订单，3-退单
        public static int QueryTransaction = 0; //0-查廻UC_Order_Query 1: 班次査询界面 0-查询全部

        public static bool AddSaleUser = true; //true:新增，false:修改


        public static int serverUpdateVer = 0; //服务器更新版本，用于和本地更新版本比较
        public static bool IsUpdateData = false;//是否在更新下载中


        //设置界面是否进行初始化
        public static bool IsInitBaseViewData = false;
        public static bool IsInitSettingViewData = false;
         

        /// <summary>
        /// 商品类别
        /// </summary>
        public static List<Categories> SharePara_ListCategories;
        /// <summary>
        /// 商品列表
        /// </summary>
        public static List<Products> SharePara_ListProducts;
        /// <summary>
        /// SKU表
        /// </summary>
        public static List<ProductSku> SharePara_ListProductSku;
        /// <summary>
        /// 支付方式
        /// </summary>
        public static List<Payments> SharePara_ListPayments;
        /// <summary>
        /// A single selected payment, distinct from SharePara_ListPayments. It is null until
        /// assigned.
        /// </summary>
        public static Payments SharePara_CurrentPayment;

        /// <summary>
        /// 商品属性表
        /// </summary>
        public static List<ProductSpecs> SharePara_ListProductSpecs;

        /// <summary>
        /// 商品属性值表
        /// </summary>
        public static List<ProductSpecsValues> SharePara_ListProductSpecsValues;

        /// <summary>
        /// 商家用户列表
        /// </summary>
        public static List<Users> SharePara_ListSellerUsers;

        /// <summary>
        /// 门店区域列表
        /// </summary>
        public static List<ShopAreaInfo> SharePara_ListShopArea;
        
        /// <summary>
        /// 门店餐桌列表
        /// </summary>
        public static List<ShopTableInfo> SharePara_ListShopTable;

        /// <summary>
        /// 当前选中的餐桌
        /// </summary>
        public static ShopTableInfo SharePara_ShopTable = new ShopTableInfo();

        /// <summary>
        /// 购物车的备注列表
        /// </summary>
        public static List<ShopRemarkInfo> SharePara_ListShopRemark;

        /// <summary>
        ///  打印机选项
        /// </summary>
        public static List<ShopWorkRoomInfo> SharePara_ListShopWorkRoom;

        #region 订单相关变量
        /// <summary>
        /// 订单编号 ， 用于查看订单后打印
        /// </summary>
        public static string SharePara_OrderSN;
        /// <summary>
        /// 第一行显示的商品数目,用于自适应,正常显示为 
        /// </summary>
        public static int SharePara_first_row_count = 1;

        /// <summary>
        /// 因自适应高度，增加图片显示区域，这个变量是是否需要开启显示图片的开关  false-表示关闭图片显示 ，true - 表示打开图片显示
        /// </summary>
        public static bool SharePara_IsShowImageDisplay = false;
        #endregion

        #region 设置部分变量
        /// <summary>
        /// 更多屏设置是否开启 true-开启 ，flase-关闭
        /// </summary>
        public  static bool SharePara_IsOpenMoreScreen;

        /// <summary>
        /// 更多屏是否开启覆盖模式   true - 覆盖商品面板，false - 正常显示 
        /// </summary>
        public static bool SharePara_IsOpenOverlying;

        /// <summary>
        /// 是否开启售货人模式，即  真正操作收银功能的人 
        /// </summary>
        public static bool SharePara_IsOpenSaleUser;
        /// <summary>
        /// 收银机是否允许选择业务员按商品参与业绩
        /// </summary>
        public static bool SharePara_IsOpenSaleUserByProduct;

        /// <summary>
        /// 收银机是否允许切换收银或者餐饮模式
        /// </summary>
        public static bool SharePara_IsOpenSaleMode;

        /// <summary>
        /// 收银机是否允许播放提示音
        /// </summary>
        public static bool SharePara_IsOpenSaleSound;

        /// <summary>
        /// 桌台开关
        /// </summary>
        public static bool SharePara_IsOpenTable;

        /// <summary>
        /// 客显开关 true -打开 false- 关闭
        /// </summary>
        public static bool SharePara_IsCustomerDisplaySwitch;
        /// <summary>
        /// 客显类型：0-串口，1-网口
        /// </summary>
        public static int SharePara_CustomerDisplayType;
        /// <summary>
        /// 客显串口
        /// </summary>
        public static string SharePara_CustomerDisplayPort;
       
        /// <summary>
        /// 钱箱串口
        /// </summary>
        public static string SharePara_QianXiangPort;

        /// <summary>
        /// 电子秤开关 true -打开 false- 关闭
        /// </summary>
        public static bool SharePara_IsBalanceSwitch;
        /// <summary>
        /// 电子秤型号
        /// </summary>
        public static string SharePara_BalanceModel;
        /// <summary>
        /// 电子秤串口
        /// </summary>
        public static string SharePara_BalancePort;

      
         
        /// <summary>
        ///  结算金额
        /// </summary>
        public static string SharePara_SettlementAmount = "";

        //結算单打印份数
        public static string SharePara_SettlementPrinterNum = "";
        /// <summary>
        /// 是否开启小票打印开关 true-打开 false-关闭
        /// </summary>
        public static bool SharePara_PrintSwitch;

        /// <summary>
        /// An unnumbered network print switch that sits beside the eight numbered switches below.
        /// Each is an independent bool that defaults to false.
        /// </summary>
        public static bool SharePara_PrintNetIPSwitch;

        public static bool SharePara_PrintNetIP1Switch;
        public static bool SharePara_PrintNetIP2Switch;
        public static bool SharePara_PrintNetIP3Switch;
        public static bool SharePara_PrintNetIP4Switch;
        public static bool SharePara_PrintNetIP5Switch;
        public static bool SharePara_PrintNetIP6Switch;
        public static bool SharePara_PrintNetIP7Switch;
        /// <summary>
        /// 是否启动网络打印多开路由打印
        /// </summary>
        public static bool SharePara_PrintNetIP8Switch;

        /// <summary>
        /// 打印方式：0-windows打印，1-驱动原始打印
        /// </summary>
        public static int SharePara_PrintMode;
        /// <summary>
        /// 打印指令：0-ESC,1-TSC
        /// </summary>
        public static int SharePara_CommandType;

        /// <summary>
        /// 打印机名称
        /// </summary>
        public static string SharePara_CurrentDriverName;


        #region 新增加的属性
        /// <summary>
        /// 小票纸张宽度：0--58，1--80
        /// </summary>
        public static int SharePara_PrinterPaperWidth;

        /// <summary>
        /// 是否开启原价打印开关 true -打开 false- 关闭    一般是指打印划线金额
        /// </summary>
        public static bool SharePara_OriginalPricePrintSwitch;

        /// <summary>
        /// 是否开启打印条码二维码
        /// </summary>
        public static bool SharePara_CodePrintSwitch;

        /// <summary>
        /// 是否开启打印商品名称条行
        /// </summary>
        public static bool SharePara_ProductNameLineSwitch;
        #endregion
        #region (局部)标签打印机
        /// <summary>
        /// 是否开启标签打印开关 true-打开 false-关闭
        /// </summary>
        public static bool SharePara_PrintSwitch_BiaoQian;

        /// <summary>
        /// 打印方式：0-windows打印，1-驱动原始打印
        /// </summary>
        public static int SharePara_PrintMode_BiaoQian;

        /// <summary>
        /// 网络打印IP
        /// </summary>
        public static string SharePara_NetIPAddress_BiaoQian;
        /// <summary>
        /// The unnumbered address and the eight numbered ones follow the same numbering as the
        /// switches above. They are separate fields, so setting an address does not turn on its
        /// switch.
        /// </summary>
        public static string SharePara_NetIPAddress_XiaoPiao;//网络小票打印
        public static string SharePara_NetIP1Address_XiaoPiao;//网络小票打印
        public static string SharePara_NetIP2Address_XiaoPiao;//网络小票打印
        public static string SharePara_NetIP3Address_XiaoPiao;//网络小票打印
        public static string SharePara_NetIP4Address_XiaoPiao;//网络小票打印
        public static string SharePara_NetIP5Address_XiaoPiao;//网络小票打印
        public static string SharePara_NetIP6Address_XiaoPiao;//网络小票打印
        public static string SharePara_NetIP7Address_XiaoPiao;//网络小票打印
        public static string SharePara_NetIP8Address_XiaoPiao;//网络小票打印
        /// <summary>
        /// 打印机名称
        /// </summary>
        public static string SharePara_CurrentDriverName_BiaoQian;
        #endregion

       

        /// <summary>
        /// USB打印机的DeviceID
        /// </summary>
        public static string SharePara_CurrentUSBDeviceID_BiaoQian;

        /// <summary>
        /// 本机的USB设备
        /// </summary>
        public static List<UsbInfo> UsbDeviceInfo = new List<UsbInfo>();

        /// <summary>
        /// 当前的标签USB设备
        /// </summary>
        public static UsbInfo SharePara_CurrentUSBDeviceInfo_BiaoQian;

        /// <summary>
        /// 当前的秤USB设备
        /// </summary>
        public static UsbInfo SharePara_CurrentUSBDeviceInfo_DianZiCheng;

        /// <summary>
        /// 小票机、OEM小票机的串口设备
        /// </summary>
        public static int SharePara_CurrentSerialPortDeviceID_NEW;
        public static int SharePara_CurrentSerialPortDeviceID_OEM_NEW;
        #endregion

        #region 条码秤控制
        /// <summary>
        /// 输入的条码规则 ， 0-r25x15,1-r30x20 , 2 -r40x30 , 3 - r58x40
        /// </summary>
        public static BarcodeRules SharePara_BarcodeRule = BarcodeRules.r25x15;
       
        /// <summary>
        /// 条码秤控制标签打印打印开关  true-打开  false-关闭
        /// </summary>
        public static bool SharePara_IsSwitchBarCodeCheng = false; 

        /// <summary>
        /// 生成条码秤规则，按金额还是重量       0-表示价格，1-表示重量
        /// </summary>
        public static int SharePara_PLUType = 0;

        /// <summary>
        /// 生成条码秤规则 头部标识
        /// </summary>
        public static string SharePara_BarCodeCheng_IPAddress;

        /// <summary>
        /// 生成条码秤规则，完整的算法
        /// </summary>
        public static  string SharePare_PLURole ;
        #endregion

        /// <summary>
        /// Null until assigned. SharePara_Orders_Save is a separate field, so the two can refer to
        /// different Orders objects.
        /// </summary>
        public static Orders  SharePara_Orders;

        /// <summary>
        /// 用于保存的Orders
        /// </summary>
        public static Orders SharePara_Orders_Save;

        /// <summary>
        /// 备案订单
        /// </summary>
        public static List<Orders> SharePara_RegisterOrders;


        /// <summary>
        /// 网络订单是否开启确认次相应
        /// </summary>
        public static bool IsOpenNetOrderConfrim = false;

        #region 挂单调阅
        public static string GuaDanOrderSN = "";
        #endregion

        /// <summary>
        /// 是不是点菜器
        /// </summary>
        public static bool IsDianCai = false;

        /// <summary>
        /// Receive mode.
        /// </summary>
        public enum ReceiveMode
        {
            /// <summary>
            /// 字符串.
            /// </summary>
            Character,

            /// <summary>
            /// 十六进制.
            /// </summary>
            Hex,

            /// <summary>
            /// 十进制.
            /// </summary>
            Decimal,

            /// <summary>
            /// 八进制.
            /// </summary>
            Octal,

            /// <summary>
            /// 二进制.
            /// </summary>
            Binary
        }

        /// <summary>
        /// Send mode.
        /// </summary>
        public enum SendMode
        {
            /// <summary>
            /// 字符串.
            /// </summary>
            Character,

            /// <summary>
            /// 十六进制.
            /// </summary>
            Hex
        }
        /// <summary>
        /// Scale models with explicit values 0 to 8. 无 is 0, which is also the value an unassigned
        /// field of this enum type holds, and the explicit numbers keep stored values stable if
        /// members are reordered.
        /// </summary>
        public enum Electronicbalance
        {
            无 = 0,
            顶尖PBX = 1,
            大华ACS30AB = 2,
            雷铭LM15DH = 3,
            寺冈RM5800 = 4,
            TCS15 = 5,
            顶尖PBXCB = 6,
            寺冈RM5801 = 7,
            麟罗ASC = 8,
        }

       
        /// <summary>
        /// 根据模式把字节列表转换为字符串文本.
        /// </summary>
        /// <returns>字符串文本.</returns>
        /// <param name="bytesBuffer">字节列表.</param>
        /// <param name="mode">接收模式.</param>
        /// <param name="encoding">编码格式.</param>
        public static string BytesToText(List<byte> bytesBuffer, ReceiveMode mode, Encoding encoding)
        {
            // Used only by the non-Character branch, because the Character branch returns straight
            // from the decoder.
            string text = "";
            // Character mode decodes the whole buffer at once with the given encoding, and an
            // empty buffer yields an empty string.
            if (mode == ReceiveMode.Character)
                return (encoding.GetString(bytesBuffer.ToArray()));
            else
            {
                // Every other mode writes each byte as a number plus one space, with no zero
                // padding and the trailing space kept. For example, byte 10 gives "A " in Hex, "10
                // " in Decimal, "12 " in Octal and "1010 " in Binary, and byte 5 in Hex gives "5
                // ", not "05 ".
                foreach (byte b in bytesBuffer)
                {
                    switch (mode)
                    {
                        case ReceiveMode.Hex:
                            text += Convert.ToString(b, 16).ToUpper() + " ";
                            break;
                        case ReceiveMode.Decimal:
                            text += Convert.ToString(b, 10) + " ";
                            break;
                        case ReceiveMode.Octal:
                            text += Convert.ToString(b, 8) + " ";
                            break;
                        case ReceiveMode.Binary:
                            text += Convert.ToString(b, 2) + " ";
                            break;
                        // The declared modes never reach this case, since Character returns
                        // earlier. A mode value outside the enum adds nothing for each byte, so
                        // the result is an empty string.
                        default:
                            break;
                    }
                }
                // An empty buffer in a numeric mode returns an empty string.
                return text;
            }
        }

        /// <summary>
        /// 把指定文本，根据发送模式转换为字符串.
        /// </summary>
        /// <returns>字符串.</returns>
        /// <param name="text">指定文本.</param>
        /// <param name="mode">发送模式.</param>
        public static string ToSpecifiedText(string text, SendMode mode, Encoding encoding)
        {
            string result = "";
            switch (mode)
            {
                // This branch reads the input as hex byte tokens separated by spaces and decodes
                // them with the encoding. For example, "41 42" becomes bytes 0x41 and 0x42, which
                // decode to "AB" in ASCII or UTF-8.
                case SendMode.Character:
                    text = text.Trim();
                    List<byte> buffer = new List<byte>();
                    // RemoveEmptyEntries lets a run of several spaces act as one separator. Tabs
                    // and other whitespace are not separators and stay inside a token.
                    string[] blank = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string element in blank)
                    {
                        // Convert.ToByte with base 16 throws FormatException for a token that is
                        // not hex and OverflowException for a value above FF, so one bad token
                        // aborts the whole conversion.
                        buffer.Add(Convert.ToByte(element, 16));
                    }
                    result = encoding.GetString(buffer.ToArray());
                    break;
                // This branch runs the other way: the text is encoded with the given encoding and
                // each byte is written as uppercase hex plus a space, so "AB" yields "41 42 ". A
                // character that encodes to several bytes produces several tokens.
                case SendMode.Hex:
                    byte[] strBytes = encoding.GetBytes(text.ToCharArray());
                    foreach (byte b in strBytes)
                    {
                        result += Convert.ToString(b, 16).ToUpper() + " ";
                    }
                    break;
            }
            // Trim removes the trailing space left by the Hex loop. A mode value matching neither
            // case returns an empty string.
            return result.Trim();
        }

        /// <summary>
        /// 发送信息到UI界面进行展示
        /// </summary>
        /// <param name="text">文本.</param>
        public static void SendMessageToUI(string text)
        {
            // The send runs inside a task that is started but never awaited, so the method returns
            // at once. Recipients registered for string messages with the "Show_Message" token are
            // called on whatever thread runs the task, not necessarily the UI thread.
            Task tUI = new Task(()=>{
                // Messenger.Default is the single process-wide messenger, so every recipient
                // registered for this message type and token gets the text.
                Messenger.Default.Send<string>(text, "Show_Message");
            });
          
            // Start schedules the task on TaskScheduler.Current. An exception thrown by a
            // recipient stays inside the task and does not reach the caller.
            tUI.Start();
        }

        /// <summary>
        ///  去尾精度
        /// </summary>
        public static decimal AmountConvert(decimal obj)
        {
            // When SharePara_SettlementAmount is empty the method returns the input unchanged.
            var amount = obj;
            if (!string.IsNullOrEmpty(SharePara_SettlementAmount))
            {
                // Each setting string picks one rule. A value of 12.345 gives 12.35 for "0", 12.3
                // for "1" and 12 for "2", with midpoints rounded away from zero.
                switch (SharePara_SettlementAmount)
                {
                    //四舍五入精确到分
                    case "0":
                        amount = System.Math.Round(obj, 2, MidpointRounding.AwayFromZero);
                        break;
                    case "1":
                        amount = System.Math.Round(obj, 1, MidpointRounding.AwayFromZero);
                        break;
                    case "2":
                        amount = System.Math.Round(obj, 0, MidpointRounding.AwayFromZero);
                        break;
                    case "3":
                        // Cuts toward zero at two decimals: 12.349 becomes Truncate(1234.9) = 1234
                        // and then 12.34, and -12.349 becomes -12.34. The result is then formatted
                        // as currency text in the current culture and parsed back with
                        // NumberStyles.Currency.
                        amount = decimal.Parse((System.Math.Truncate(obj * 100) / 100).ToString("c"), System.Globalization.NumberStyles.Currency);
                        break;
                    case "4":
                        // Works like case "3" but at one decimal: 12.39 gives Truncate(123.9) =
                        // 123 and then 12.3.
                        amount = decimal.Parse((System.Math.Truncate(obj * 10) / 10).ToString("c"), System.Globalization.NumberStyles.Currency);
                        break;
                    case "5":
                        // Floor rounds down rather than toward zero, so 12.99 gives 12 while -12.5
                        // gives -13, unlike the truncating cases above.
                        amount = System.Math.Floor(obj);
                        break;
                    // An unrecognised setting string leaves the amount unchanged.
                    default:
                        amount = obj;
                        break;
                }
            }
             
            return amount;
        }
    }
}
