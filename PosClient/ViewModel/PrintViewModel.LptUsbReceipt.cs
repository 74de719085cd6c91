/*
 * Builds customer receipts for two kinds of raw-command printers and sends them, one write at a
 * time, as text and ESC byte sequences. Both methods read the order, operator, member and shop
 * settings from the shared StaticVariables state, so that state must be filled in before either is
 * called. Each prints the same sequence of sections: shop header, order number and operator, item
 * table, discount and change, totals, payment lines, member details, an optional image and a
 * footer. The LPT layout is fixed and wider, while the USB layout is narrower and changes shape
 * with several print switches.
 */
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
        /// Writes the full receipt to a parallel-port printer in a fixed layout. Column widths are
        /// set by PadLeft and PadRight, which pad but never truncate, so a long value pushes the
        /// rest of its line to the right. A section's output depends on the spacing command written
        /// just before it.
        /// </summary>
        private void PrintLptReceipt(LPTPrinter printer)
        {
            // ESC 3 n sets the line spacing in dots. wideLineSpacing uses 32 for the header and
            // footer, and tightLineSpacing uses 0 so the table and rules print tightly. Each section
            // switches spacing explicitly, so moving a block means moving its spacing command with it.
            byte[] wideLineSpacing = new byte[] { 27, 51, 32 };
            byte[] tightLineSpacing = new byte[] { 27, 51, 0 };

            printer.Write(wideLineSpacing);
            // The seller name and shop name go through ConvertStringTo with 48, the same width
            // used for the footer, and each is followed by its own CRLF.
            printer.Write(ConvertStringTo(StaticVariables.sellername, 48));
            printer.Write("\r\n");
            printer.Write(ConvertStringTo(ShopName, 48));//门店名称
            printer.Write("\r\n");

            // The label before the order number depends on the order type: the 豪靓 type gets the
            // prepaid label and every other type gets the ordinary one. SharePara_Orders is read
            // here before the null check below, so it must already be set.
            if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) printer.Write(" 预付断表号" + StaticVariables.SharePara_OrderSN);
            else printer.Write(" 出单编号NO" + StaticVariables.SharePara_OrderSN);
            // When open-sale mode is off, the last four characters of the order number are
            // appended. For example, a number ending in "0123" gets "0123" added. The number must
            // be at least four characters long, or Substring throws.
            if (StaticVariables.SharePara_IsOpenSaleMode == false) printer.Write("" + StaticVariables.SharePara_OrderSN.Substring(StaticVariables.SharePara_OrderSN.Length - 4, 4));
            printer.Write("\r\n");

            printer.Write("操作员:" + StaticVariables.username);
            // The space and bracket characters in the format string are copied as they are. This
            // gives 4 spaces, a bracket, 19 date characters and a bracket, which is 25 characters.
            // PadLeft(36) then adds 11 more leading spaces, pushing the timestamp to the right of
            // the operator name.
            printer.Write(DateTime.Now.ToString("    [yyyy-MM-dd HH:mm:ss]").PadLeft(36));

            printer.Write(tightLineSpacing);
            printer.Write("\r\n");
            printer.Write("------------------------------------------");
            printer.Write("商品名称                        单价     数量     小计");
            printer.Write("------------------------------------------");
            printer.Write("\r\n");

            //表身
            if (StaticVariables.SharePara_Orders != null)
            {
                printer.Write(tightLineSpacing);
                // Each item takes two lines: its code on one line, then its name, unit price,
                // quantity and amount on the next.
                foreach (OrdersInfo i in StaticVariables.SharePara_Orders.OrderInfoList)
                {
                    printer.Write(i.ItemCode);
                    printer.Write("\r\n");
                    // Padding counts bytes in the system code page rather than characters, so a
                    // double-byte name takes two columns per character. Example: a 4-byte,
                    // 2-character name pads to 28 - 2 = 26 characters. A name over 56 bytes is
                    // written as it is.
                    int len = Encoding.Default.GetBytes(i.ItemName).Length;
                    printer.Write(i.ItemName.PadRight(Math.Max(0, 28 - len / 2)));
                    // Price, quantity and amount use N2 formatting, right-aligned in fields of 6,
                    // 7 and 7 characters. Wider values are not cut.
                    printer.Write(i.SalePrice.ToString("N2").PadLeft(6));
                    printer.Write(i.SaleCount.ToString("N2").PadLeft(7));
                    printer.Write(i.SaleMoney.ToString("N2").PadLeft(7));
                    printer.Write("\r\n");
                }

                printer.Write(tightLineSpacing);
                printer.Write("------------------------------------------");
                printer.Write("\r\n");
                printer.Write(tightLineSpacing);

                if (StaticVariables.SharePara_Orders.Discount > 0)
                {
                    printer.Write("优惠金额           (-)￥");
                    printer.Write(StaticVariables.SharePara_Orders.Discount.ToString("N2").PadRight(6));
                }

                if (StaticVariables.SharePara_Orders.Givechange > 0)
                {
                    // The change label is padded on the left to 23 characters, unlike the discount
                    // label, which is written without padding.
                    printer.Write("找零金额           ￥".PadLeft(23));
                    printer.Write("-");
                    printer.Write(StaticVariables.SharePara_Orders.Givechange.ToString("N2").PadLeft(6));
                }

                if (StaticVariables.SharePara_Orders.Discount > 0 || StaticVariables.SharePara_Orders.Givechange > 0) printer.Write("\r\n");

                printer.Write("数量：");
                // The quantity total is the sum of SaleCount over all items, shown with N2. It is
                // followed by the prepaid or cash label padded to 23 characters and then the
                // order's SaleMoney.
                printer.Write(StaticVariables.SharePara_Orders.OrderInfoList.Sum(p => p.SaleCount).ToString("N2").PadRight(6));
                if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) printer.Write("预付".PadLeft(23));
                else printer.Write("现付".PadLeft(23));
                printer.Write(StaticVariables.SharePara_Orders.SaleMoney.ToString("N2").PadLeft(6));
                printer.Write("\r\n");

                // Each payment flow gets one line. The payment name's byte count is taken off 26
                // to right-align the amount. Under a double-byte code page, a 4-byte,
                // two-character name pads the amount to 22 characters, so name and amount span 26
                // columns after the label.
                foreach (PayFlows i in StaticVariables.SharePara_Orders.PayFlowsList)
                {
                    if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) printer.Write("预付:");
                    else printer.Write("现付:");

                    printer.Write(i.PaymentName);
                    int len = Encoding.Default.GetBytes(i.PaymentName).Length;
                    printer.Write(i.PayAmt.ToString("N2").PadLeft(26 - len));
                    printer.Write("\r\n");
                }

                // The member block is printed only when a member with a positive UserId is
                // attached. CardSN is written only when it is non-empty.
                if (StaticVariables.UserExtendInfo.User.UserId > 0)
                {
                    printer.Write("[会员信息]   \r\n");
                    printer.Write(StaticVariables.UserExtendInfo.User.UserName + "   ");

                    if (StaticVariables.UserExtendInfo.User.CardSN.Length > 0)
                    {
                        printer.Write("积分:    ");
                        printer.Write(StaticVariables.UserExtendInfo.User.CardSN);
                    }
                    // Every payment flow that uses account payment adds a balance line, computed
                    // as UserMoney minus the order's SaleMoney. For example, 100 and 30.5 print
                    // "69.50". Two such flows print the same line twice.
                    foreach (PayFlows i in StaticVariables.SharePara_Orders.PayFlowsList)
                    {
                        if (i.PaymentCode == ConstVariables.PayMode.账户支付)
                        {
                            printer.Write("\r\n余额:  ");
                            printer.Write((StaticVariables.UserExtendInfo.User.UserMoney - StaticVariables.SharePara_Orders.SaleMoney).ToString("N2"));
                        }
                    }
                    printer.Write("\r\n");
                }

                // The issuing-seller line appears only when the logged-in user differs from the
                // sale user. The name is looked up in SharePara_ListSellerUsers, which must
                // contain that sale user, or FirstOrDefault returns null before UserName is read.
                if (StaticVariables.userid != StaticVariables.saleuserid)
                {
                    printer.Write("[出单员]  ");
                    printer.Write(StaticVariables.SharePara_ListSellerUsers.Where(p => p.UserId == StaticVariables.saleuserid).FirstOrDefault().UserName.ToString());
                    printer.Write("\r\n");
                }

                printer.Write(tightLineSpacing);
                printer.Write("------------------------------------------");
                printer.Write("\r\n");
                printer.Write(wideLineSpacing);
            }

            // The shop image is printed only when QrcodeStatus equals 弹窗显示 and Qrcode is not
            // blank. The text after the last '/' is used as a file name under the Images folder of
            // the current directory. If that file is missing, the image is skipped without any
            // output.
            int qrstatus = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.QrcodeStatus;
            string strqr = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.Qrcode;
            if (qrstatus == (int)ConstVariables.ShopQrcodeType.弹窗显示 && strqr.Trim().Length > 0)
            {
                string strPicName = strqr.Split('/').Last<string>();
                string paths = Path.Combine(Environment.CurrentDirectory, "Images", strPicName);
                if (File.Exists(paths))
                {
                    // The bitmap is created, passed to PrintPic and then disposed, so the image
                    // file is not left open after printing.
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(paths);
                    PrintPic(bitmap, printer);
                    bitmap.Dispose();
                }
            }

            printer.Write(ConvertStringTo(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString, 48));
            // The LPT receipt ends in tight spacing, followed by two line feeds after the footer.
            printer.Write(tightLineSpacing);
            printer.Write("\r\n");
            printer.Write("\r\n");
        }

        /// <summary>
        /// Writes the receipt to a USB printer that runs without a driver, using a narrower layout:
        /// 32 for the header and footer text and 30-character rules. Unlike the LPT version, the
        /// item code line, the position of the name and the original-price column depend on the
        /// SharePara switches. The timestamp has no seconds, and there is no issuing-seller line.
        /// </summary>
        private void PrintUsbReceipt(USBNoDriverPrinter printer)
        {
            byte[] wideLineSpacing = new byte[] { 27, 51, 32 };
            byte[] tightLineSpacing = new byte[] { 27, 51, 0 };

            printer.Write(wideLineSpacing);
            printer.Write(ConvertStringTo(StaticVariables.sellername, 32));
            printer.Write("\r\n");
            printer.Write(ConvertStringTo(ShopName, 32));//门店名称
            printer.Write("\r\n");

            if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) printer.Write(" 预付断表号" + StaticVariables.SharePara_OrderSN);
            else printer.Write(" 出单编号NO" + StaticVariables.SharePara_OrderSN);
            if (StaticVariables.SharePara_IsOpenSaleMode == false) printer.Write("" + StaticVariables.SharePara_OrderSN.Substring(StaticVariables.SharePara_OrderSN.Length - 4, 4));
            printer.Write("\r\n");

            printer.Write("操作员:" + StaticVariables.username);
            printer.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));

            printer.Write(tightLineSpacing);
            printer.Write("\r\n");
            printer.Write("------------------------------");
            // The header text must match the columns that the item loop below prints.
            if (StaticVariables.SharePara_OriginalPricePrintSwitch) printer.Write("商品名称  原价   单价   数量  小计");
            else printer.Write("商品名称     单价   数量  小计".PadRight(30));
            printer.Write("------------------------------");
            printer.Write("\r\n");
            printer.Write(wideLineSpacing);

            //表身
            if (StaticVariables.SharePara_Orders != null)
            {
                foreach (OrdersInfo i in StaticVariables.SharePara_Orders.OrderInfoList)
                {
                    // The item code line is printed only when SharePara_CodePrintSwitch is on,
                    // whereas the LPT receipt always prints it.
                    if (StaticVariables.SharePara_CodePrintSwitch)
                    {
                        printer.Write(i.ItemCode);
                        printer.Write("\r\n");
                    }
                    // With the name-line switch on, the padded name and the figures share one
                    // line. With it off, the name gets its own line and the figures start on the
                    // next.
                    if (StaticVariables.SharePara_ProductNameLineSwitch)
                    {
                        // Same byte-based padding as the LPT receipt, to a width of 19. A name
                        // over 38 bytes is written as it is.
                        int len = Encoding.Default.GetBytes(i.ItemName).Length;
                        printer.Write(i.ItemName.PadRight(Math.Max(0, 19 - len / 2)));
                    }
                    else
                    {
                        printer.Write(i.ItemName);
                        printer.Write("\r\n");
                    }
                    // With the original-price switch off, sixteen spaces are written in place of
                    // the original price. The sale price, quantity and amount follow, each
                    // right-aligned in 8 characters.
                    if (StaticVariables.SharePara_OriginalPricePrintSwitch) printer.Write(i.OriginalPrice.ToString("N2").PadLeft(8));
                    else printer.Write("".PadLeft(16));
                    printer.Write(i.SalePrice.ToString("N2").PadLeft(8));
                    printer.Write(i.SaleCount.ToString("N2").PadLeft(8));
                    printer.Write(i.SaleMoney.ToString("N2").PadLeft(8));
                    printer.Write("\r\n");
                }
                printer.Write(tightLineSpacing);
                printer.Write("------------------------------");
                printer.Write("\r\n");
                // Unlike the LPT body, the totals and payment section here prints in wide spacing.
                // Only the rules switch to tight spacing.
                printer.Write(wideLineSpacing);
                if (StaticVariables.SharePara_Orders.Discount > 0)
                {
                    printer.Write("优惠金额           (-)￥");
                    printer.Write(StaticVariables.SharePara_Orders.Discount.ToString("N2").PadRight(6));
                }

                if (StaticVariables.SharePara_Orders.Givechange > 0)
                {
                    printer.Write("找零金额           ￥");
                    printer.Write("-");
                    printer.Write(StaticVariables.SharePara_Orders.Givechange.ToString("N2").PadLeft(6));
                }

                if (StaticVariables.SharePara_Orders.Discount > 0 || StaticVariables.SharePara_Orders.Givechange > 0) printer.Write("\r\n");

                printer.Write("小计：   ");
                // The quantity total here uses the default ToString rather than N2, so whole
                // numbers appear without decimals. It is padded to 8 characters before the payment
                // label and the SaleMoney amount.
                printer.Write(StaticVariables.SharePara_Orders.OrderInfoList.Sum(p => p.SaleCount).ToString().PadRight(8));
                if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) printer.Write("预付".PadLeft(8));
                else printer.Write("现付".PadLeft(8));
                printer.Write(StaticVariables.SharePara_Orders.SaleMoney.ToString("N2").PadLeft(8));
                printer.Write("\r\n");
                foreach (PayFlows i in StaticVariables.SharePara_Orders.PayFlowsList)
                {
                    if (StaticVariables.SharePara_Orders.OrderType == (int)ConstVariables.OrderType.豪靓) printer.Write("预付:");
                    else printer.Write("现付:");
                    // Payment names are followed by a fixed run of 15 spaces, so the amounts line
                    // up only when the names have the same width.
                    printer.Write(i.PaymentName + "               ");
                    printer.Write(i.PayAmt.ToString("N2"));
                    printer.Write("\r\n");
                }

                if (StaticVariables.UserExtendInfo.User.UserId > 0)
                {
                    printer.Write("[会员信息]   \r\n");
                    printer.Write(StaticVariables.UserExtendInfo.User.UserName + "   ");

                    if (StaticVariables.UserExtendInfo.User.CardSN.Length > 0)
                    {
                        printer.Write("积分:    ");
                        printer.Write(StaticVariables.UserExtendInfo.User.CardSN);
                    }
                    foreach (PayFlows i in StaticVariables.SharePara_Orders.PayFlowsList)
                    {
                        if (i.PaymentCode == ConstVariables.PayMode.账户支付)
                        {
                            printer.Write("\r\n余额:  ");
                            printer.Write((StaticVariables.UserExtendInfo.User.UserMoney - StaticVariables.SharePara_Orders.SaleMoney).ToString("N2"));
                        }
                    }
                    printer.Write("\r\n");
                }

                printer.Write(tightLineSpacing);
                printer.Write("------------------------------");
                printer.Write("\r\n");
                printer.Write(wideLineSpacing);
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
                    PrintPic(bitmap, printer);
                    bitmap.Dispose();
                }
            }

            // The footer uses width 32 to match the header. The receipt ends in wide spacing and
            // two line feeds, with no final spacing command.
            printer.Write(ConvertStringTo(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString, 32));
            printer.Write("\r\n");
            printer.Write("\r\n");
        }
    }
}
