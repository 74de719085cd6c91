using System;
using System.Linq;
using System.Text;
using System.IO;
using PosClient.Tools.CommandPrint.LPT;

using System.Net.Sockets;

using PosClient.ViewModel;
using PosClient.ViewModel.BaseViewModel;
using PosClient.Common.Static;
using PosClient.Common.DB.Model;
using PosClient.Tools;
using PosClient.Tools.CommandPrint;
using PosClient.Tools.USB;
using PosClient.CustomControl;



using System.Windows;

using GalaSoft.MvvmLight.Command;
using PosClient.UI;
using PosClient.Tools.IC;
using PosClient.Common.DB;
using PosClient.Common.Function;

using GalaSoft.MvvmLight.Threading;
using System.Windows.Controls;
using PosClient.Common.BLL;
using PosClient.Common;
using PosClient.Common.Function.Events;
using System.Security.Policy;



namespace PosClient.ViewModel
{
    public partial class PrintViewModel : PosViewModelBase
    {
        /// <summary>
        /// Prints one receipt to the parallel-port printer. It reads the current order, member and
        /// shop from StaticVariables, so those must be filled in before the call. Columns are laid
        /// out for a wider line than the USB version, with 48 passed to ConvertStringTo instead of
        /// 32.
        /// </summary>
        private void PrintLptReceipt(LPTPrinter e)
        {
            // ESC 3 n sets the line spacing in dots. CharSize uses 32 for the header and footer,
            // and CharSize0 uses 0 so the table and rules print tightly. Each section switches
            // spacing explicitly, so moving a block means moving its spacing command with it.
            byte[] CharSize = new byte[] { 27, 51, 32 };
            byte[] CharSize0 = new byte[] { 27, 51, 0 };

            e.Write(CharSize);
            e.Write(ConvertStringTo(StaticVariables.sellername, 48));
            e.Write("\r\n");
            e.Write(ConvertStringTo(ShopName, 48));//门店名称
            e.Write("\r\n");

            // OrderType is read here, before the null check below, so SharePara_Orders must
            // already be set.
            if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) e.Write(" 预付断表号" + StaticVariables.SharePara_OrderSN);
            else e.Write(" 出单编号NO" + StaticVariables.SharePara_OrderSN);
            // Appends the last four characters of the order number, so the number needs at least
            // four characters or Substring throws. For "20240001" this appends "0001".
            if (StaticVariables.SharePara_IsOpenSaleMode == false) e.Write("" + StaticVariables.SharePara_OrderSN.Substring(StaticVariables.SharePara_OrderSN.Length - 4, 4));
            e.Write("\r\n");

            e.Write("操作员:" + StaticVariables.username);
            e.Write(DateTime.Now.ToString("    [yyyy-MM-dd HH:mm:ss]").PadLeft(36));

            e.Write(CharSize0);
            e.Write("\r\n");
            e.Write("------------------------------------------");
            e.Write("商品名称                        单价     数量     小计");
            e.Write("------------------------------------------");
            e.Write("\r\n");

            //表身
            if (StaticVariables.SharePara_Orders != null)
            {
                e.Write(CharSize0);
                foreach (OrdersInfo i in StaticVariables.SharePara_Orders.OrderInfoList)
                {
                    e.Write(i.ItemCode);
                    e.Write("\r\n");
                    // Padding counts bytes in the system code page rather than characters, so a
                    // double-byte name takes two columns per character. Example: a 4-byte,
                    // 2-character name pads to 28 - 2 = 26 characters. A name over 56 bytes is
                    // written as it is.
                    int len = Encoding.Default.GetBytes(i.ItemName).Length;
                    e.Write(i.ItemName.PadRight(Math.Max(0, 28 - len / 2)));
                    e.Write(i.SalePrice.ToString("N2").PadLeft(6));
                    e.Write(i.SaleCount.ToString("N2").PadLeft(7));
                    e.Write(i.SaleMoney.ToString("N2").PadLeft(7));
                    e.Write("\r\n");
                }

                e.Write(CharSize0);
                e.Write("------------------------------------------");
                e.Write("\r\n");
                e.Write(CharSize0);

                if (StaticVariables.SharePara_Orders.Discount > 0)
                {
                    e.Write("优惠金额           (-)￥");
                    e.Write(StaticVariables.SharePara_Orders.Discount.ToString("N2").PadRight(6));
                }

                if (StaticVariables.SharePara_Orders.Givechange > 0)
                {
                    // PadLeft(23) has no effect here, because the literal is already longer than
                    // 23 characters.
                    e.Write("找零金额           ￥".PadLeft(23));
                    e.Write("-");
                    e.Write(StaticVariables.SharePara_Orders.Givechange.ToString("N2").PadLeft(6));
                }

                // Discount and change share one line, so a single line break closes it when either
                // one was printed.
                if (StaticVariables.SharePara_Orders.Discount > 0 || StaticVariables.SharePara_Orders.Givechange > 0) e.Write("\r\n");

                e.Write("数量：");
                e.Write(StaticVariables.SharePara_Orders.OrderInfoList.Sum(p => p.SaleCount).ToString("N2").PadRight(6));
                if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) e.Write("预付".PadLeft(23));
                else e.Write("现付".PadLeft(23));
                e.Write(StaticVariables.SharePara_Orders.SaleMoney.ToString("N2").PadLeft(6));
                e.Write("\r\n");

                foreach (PayFlows i in StaticVariables.SharePara_Orders.PayFlowsList)
                {
                    if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) e.Write("预付:");
                    else e.Write("现付:");

                    e.Write(i.PaymentName);
                    // The amount is right-aligned so the name and amount together fill 26 byte
                    // columns. A 4-byte name such as "现金" gets a 22-wide amount field.
                    int len = Encoding.Default.GetBytes(i.PaymentName).Length;
                    e.Write(i.PayAmt.ToString("N2").PadLeft(26 - len));
                    e.Write("\r\n");
                }

                if (StaticVariables.UserExtendInfo.User.UserId > 0)
                {
                    e.Write("[会员信息]   \r\n");
                    e.Write(StaticVariables.UserExtendInfo.User.UserName + "   ");

                    // CardSN must not be null, because Length is read directly.
                    if (StaticVariables.UserExtendInfo.User.CardSN.Length > 0)
                    {
                        e.Write("积分:    ");
                        e.Write(StaticVariables.UserExtendInfo.User.CardSN);
                    }
                    // The balance is stored balance minus this sale, printed once for every
                    // account-payment flow. Two such flows print it twice.
                    foreach (PayFlows i in StaticVariables.SharePara_Orders.PayFlowsList)
                    {
                        if (i.PaymentCode == ConstVariables.PayMode.账户支付)
                        {
                            e.Write("\r\n余额:  ");
                            e.Write((StaticVariables.UserExtendInfo.User.UserMoney - StaticVariables.SharePara_Orders.SaleMoney).ToString("N2"));
                        }
                    }
                    e.Write("\r\n");
                }

                // Shown only when the clerk differs from the logged-in user. saleuserid must exist
                // in SharePara_ListSellerUsers, otherwise FirstOrDefault returns null and UserName
                // throws.
                if (StaticVariables.userid != StaticVariables.saleuserid)
                {
                    e.Write("[出单员]  ");
                    e.Write(StaticVariables.SharePara_ListSellerUsers.Where(p => p.UserId == StaticVariables.saleuserid).FirstOrDefault().UserName.ToString());
                    e.Write("\r\n");
                }

                e.Write(CharSize0);
                e.Write("------------------------------------------");
                e.Write("\r\n");
                // Restores header spacing before the QR image and footer.
                e.Write(CharSize);
            }

            int qrstatus = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.QrcodeStatus;
            string strqr = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.Qrcode;
            // The image prints only in pop-up QR mode with a non-blank URL. Only the file name
            // after the last '/' is used, looked up under Images in the current directory. If that
            // file is absent, the image is skipped without error.
            if (qrstatus == (int)ConstVariables.ShopQrcodeType.弹窗显示 && strqr.Trim().Length > 0)
            {
                string strPicName = strqr.Split('/').Last<string>();
                string paths = Path.Combine(Environment.CurrentDirectory, "Images", strPicName);
                if (File.Exists(paths))
                {
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(paths);
                    PrintPic(bitmap, e);
                    bitmap.Dispose();
                }
            }

            // The footer always prints, even when the order is null.
            e.Write(ConvertStringTo(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString, 48));
            e.Write(CharSize0);
            e.Write("\r\n");
            e.Write("\r\n");
        }

        /// <summary>
        /// USB counterpart of PrintLptReceipt, laid out for a 32-column line. Switches choose
        /// whether item codes, original prices and same-line names are printed.
        /// </summary>
        private void PrintUsbReceipt(USBNoDriverPrinter e)
        {
            byte[] CharSize = new byte[] { 27, 51, 32 };
            byte[] CharSize0 = new byte[] { 27, 51, 0 };

            e.Write(CharSize);
            e.Write(ConvertStringTo(StaticVariables.sellername, 32));
            e.Write("\r\n");
            e.Write(ConvertStringTo(ShopName, 32));//门店名称
            e.Write("\r\n");

            if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) e.Write(" 预付断表号" + StaticVariables.SharePara_OrderSN);
            else e.Write(" 出单编号NO" + StaticVariables.SharePara_OrderSN);
            // Same four-character minimum on the order number as the LPT receipt.
            if (StaticVariables.SharePara_IsOpenSaleMode == false) e.Write("" + StaticVariables.SharePara_OrderSN.Substring(StaticVariables.SharePara_OrderSN.Length - 4, 4));
            e.Write("\r\n");

            e.Write("操作员:" + StaticVariables.username);
            // Time is printed without seconds or padding to fit the narrower line.
            e.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));

            e.Write(CharSize0);
            e.Write("\r\n");
            e.Write("------------------------------");
            // The header text must match the columns chosen at line 228.
            if (StaticVariables.SharePara_OriginalPricePrintSwitch) e.Write("商品名称  原价   单价   数量  小计");
            else e.Write("商品名称     单价   数量  小计".PadRight(30));
            e.Write("------------------------------");
            e.Write("\r\n");
            e.Write(CharSize);

            //表身
            if (StaticVariables.SharePara_Orders != null)
            {
                foreach (OrdersInfo i in StaticVariables.SharePara_Orders.OrderInfoList)
                {
                    if (StaticVariables.SharePara_CodePrintSwitch)
                    {
                        e.Write(i.ItemCode);
                        e.Write("\r\n");
                    }
                    if (StaticVariables.SharePara_ProductNameLineSwitch)
                    {
                        // Same byte-based padding as the LPT receipt, to a width of 19. A name
                        // over 38 bytes is written as it is.
                        int len = Encoding.Default.GetBytes(i.ItemName).Length;
                        e.Write(i.ItemName.PadRight(Math.Max(0, 19 - len / 2)));
                    }
                    else
                    {
                        // With same-line names off, the name gets its own line and the figures
                        // follow on the next.
                        e.Write(i.ItemName);
                        e.Write("\r\n");
                    }
                    if (StaticVariables.SharePara_OriginalPricePrintSwitch) e.Write(i.OriginalPrice.ToString("N2").PadLeft(8));
                    else e.Write("".PadLeft(16));
                    e.Write(i.SalePrice.ToString("N2").PadLeft(8));
                    e.Write(i.SaleCount.ToString("N2").PadLeft(8));
                    e.Write(i.SaleMoney.ToString("N2").PadLeft(8));
                    e.Write("\r\n");
                }
                e.Write(CharSize0);
                e.Write("------------------------------");
                e.Write("\r\n");
                e.Write(CharSize);
                if (StaticVariables.SharePara_Orders.Discount > 0)
                {
                    e.Write("优惠金额           (-)￥");
                    e.Write(StaticVariables.SharePara_Orders.Discount.ToString("N2").PadRight(6));
                }

                if (StaticVariables.SharePara_Orders.Givechange > 0)
                {
                    e.Write("找零金额           ￥");
                    e.Write("-");
                    e.Write(StaticVariables.SharePara_Orders.Givechange.ToString("N2").PadLeft(6));
                }

                if (StaticVariables.SharePara_Orders.Discount > 0 || StaticVariables.SharePara_Orders.Givechange > 0) e.Write("\r\n");

                e.Write("小计：   ");
                // Quantity uses the default ToString, not N2 as on the LPT receipt. 3 prints as
                // "3", not "3.00".
                e.Write(StaticVariables.SharePara_Orders.OrderInfoList.Sum(p => p.SaleCount).ToString().PadRight(8));
                if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) e.Write("预付".PadLeft(8));
                else e.Write("现付".PadLeft(8));
                e.Write(StaticVariables.SharePara_Orders.SaleMoney.ToString("N2").PadLeft(8));
                e.Write("\r\n");
                foreach (PayFlows i in StaticVariables.SharePara_Orders.PayFlowsList)
                {
                    if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) e.Write("预付:");
                    else e.Write("现付:");
                    e.Write(i.PaymentName + "               ");
                    e.Write(i.PayAmt.ToString("N2"));
                    e.Write("\r\n");
                }

                if (StaticVariables.UserExtendInfo.User.UserId > 0)
                {
                    e.Write("[会员信息]   \r\n");
                    e.Write(StaticVariables.UserExtendInfo.User.UserName + "   ");

                    if (StaticVariables.UserExtendInfo.User.CardSN.Length > 0)
                    {
                        e.Write("积分:    ");
                        e.Write(StaticVariables.UserExtendInfo.User.CardSN);
                    }
                    // As on the LPT receipt, the balance line repeats for every account-payment
                    // flow.
                    foreach (PayFlows i in StaticVariables.SharePara_Orders.PayFlowsList)
                    {
                        if (i.PaymentCode == ConstVariables.PayMode.账户支付)
                        {
                            e.Write("\r\n余额:  ");
                            e.Write((StaticVariables.UserExtendInfo.User.UserMoney - StaticVariables.SharePara_Orders.SaleMoney).ToString("N2"));
                        }
                    }
                    e.Write("\r\n");
                }

                e.Write(CharSize0);
                e.Write("------------------------------");
                e.Write("\r\n");
                e.Write(CharSize);
            }

            int qrstatus = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.QrcodeStatus;
            string strqr = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.Qrcode;
            if (qrstatus == (int)ConstVariables.ShopQrcodeType.弹窗显示 && strqr.Trim().Length > 0)
            {
                string strPicName = strqr.Split('/').Last<string>();
                string paths = Path.Combine(Environment.CurrentDirectory, "Images", strPicName);
                if (File.Exists(paths))
                {
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(paths);
                    PrintPic(bitmap, e);
                    bitmap.Dispose();
                }
            }

            e.Write(ConvertStringTo(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString, 32));
            e.Write("\r\n");
            e.Write("\r\n");
        }
    }
}
