/*
 * Builds a till receipt and prints it through a Windows printer driver, and picks a print path
 * from the configured printer connection type. PrintReceipt reads its data mostly from
 * StaticVariables: the current order with its lines and payments, the member, the shop info and
 * several print switches. It opens the cash drawer, lays the receipt out as plain text for 58 mm
 * or 80 mm paper, and sends it to DriverPrinter as one string. If the shop has a QR image, that
 * follows as a separate PrintDocument job. DispatchCommand uses SharePara_CommandType to choose
 * between DriverPrint and ComIdPrinter.
 */
using GalaSoft.MvvmLight.CommandWpf;
using PosClient.Common;
using PosClient.Common.DB;
using PosClient.Common.DB.Model;
using PosClient.Common.Helper;
using PosClient.Common.Static;
using PosClient.Model.Pages.Tools;
using PosClient.Tools.Common;
using PosClient.Tools.DriverPrint;
using PosClient.Tools.ESCPOS;
using PosClient.View.Pages.Active;
using PosClient.View.Pages.BaseMarket;
using PosClient.View.Pages.CheckTickets;
using PosClient.View.Pages.Member;
using PosClient.View.Pages.Report;
using PosClient.View.Pages.ReprintPayFlow;
using PosClient.View.Pages.Sale;
using PosClient.View.Pages.Settings;
using PosClient.View.Pages.Stock;
using PosClient.View.Pages.Tools;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace PosClient.ViewModel
{
    public partial class PrintViewModel : PosClient.ViewModel.BaseViewModel.PosViewModelBase
    {
        /// <summary>
        /// Prints the current order's receipt on the printer named in SharePara_CurrentDriverName.
        /// Every value comes from shared static state, so the order, member and shop data must be
        /// loaded before this is called.
        /// </summary>
        private void PrintReceipt()
        {
            string driver = StaticVariables.SharePara_CurrentDriverName;
            // With no driver name the method returns at once, so neither the cash drawer nor the
            // receipt is triggered.
            if (string.IsNullOrEmpty(driver)) return;

            // 弹出钱箱
            byte[] printerFormat = new byte[]
            {
                0x1B, 0x70, 0x00, 0x30, 0xC0
            };
            // The drawer bytes go to the driver as raw data through BytesToIntptr before the
            // paper-width check. The drawer therefore opens even when the width is neither 58 nor
            // 80 and no receipt text is printed.
            DriverPrinter.SendBytesToPrinter(driver, BytesToIntptr(printerFormat), printerFormat.Length);


            // Only widths 58 and 80 have a layout. The 58 mm branch packs each row into
            // 32-character lines, while the 80 mm branch puts almost every value on its own line.
            if (StaticVariables.SharePara_PrinterPaperWidth == 58)
            {
                StringBuilder printString = new StringBuilder(); //打印内容                          
                printString.Append("\n");

                // ConvertStringTo is given 32, the same width as the 32-dash separator lines of
                // this layout.
                printString.Append(ConvertStringTo(StaticVariables.sellername, 32));
                printString.Append("\n");

                printString.Append(ConvertStringTo(ShopName, 32));
                printString.Append("\n");

                // Order type 8 prints the sale-number label; any other type prints the
                // return-number label. The same test picks the total and payment labels further
                // down.
                if (StaticVariables.SharePara_Orders.OrderType == 8)
                    printString.Append("销售单号: " + StaticVariables.SharePara_OrderSN + "");
                else
                    printString.Append("退货单号: " + StaticVariables.SharePara_OrderSN + "");

                // When open-sale mode is off, the last four characters of the order number are
                // added after it on the same line.
                if (!StaticVariables.SharePara_IsOpenSaleMode)
                    printString.Append("\u0020 " + StaticVariables.SharePara_OrderSN.Substring(StaticVariables.SharePara_OrderSN.Length - 4, 4) + "");

                printString.Append("\n");

                printString.Append("柜员号: " + StaticVariables.username + "时间: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                printString.Append("\n");

                printString.Append("--------------------------------");

                printString.Append("\n");
                // The column header matches the item rows below: the original-price column appears
                // only when SharePara_OriginalPricePrintSwitch is on.
                if (StaticVariables.SharePara_OriginalPricePrintSwitch)
                    printString.AppendLine("条码     原价   现价   数量   小计");
                else
                    printString.AppendLine("条码     现价   数量   小计");

                printString.Append("\n");
                printString.Append("--------------------------------");

                printString.Append("\n");

                if (StaticVariables.SharePara_Orders != null)
                {
                    foreach (var item in StaticVariables.SharePara_Orders.OrderInfoList)
                    {
                        // With the code switch on, each item starts with its barcode on a line of
                        // its own.
                        if (StaticVariables.SharePara_CodePrintSwitch)
                        {
                            printString.Append(item.ItemCode);
                            printString.Append("\n");
                        }

                        if (StaticVariables.SharePara_ProductNameLineSwitch)
                        {
                            // PadRight pads to a total character count, and the target here is
                            // based on the name's byte length. For example, a 4-byte name pads to
                            // 19 - 2 = 17 characters, adding 13 spaces. Once a name reaches 38
                            // bytes, the target is 0 and no spaces are added. The numbers that
                            // follow stay on the same line as the name.
                            int length = Encoding.Default.GetBytes(item.ItemName).Length;
                            printString.Append(item.ItemName.PadRight(Math.Max(0, 19 - length / 2)));
                            
                        }
                        else
                        {
                            // With the one-line switch off, the name gets its own line and the
                            // price columns start on the next line.
                            printString.Append(item.ItemName);
                            printString.Append("\n");
                        }

                        // When the original price is hidden, 16 spaces take the place of its
                        // 8-character column. This keeps the price, count and subtotal columns at
                        // the same offsets in both header variants.
                        if (StaticVariables.SharePara_OriginalPricePrintSwitch)
                            printString.Append(item.OriginalPrice.ToString("F2").PadLeft(8));
                        else
                            printString.Append("".PadLeft(16));

                        // Price, count and subtotal are each right-aligned in 8 characters. For
                        // example, a price of 3.5 prints as "    3.50" and a count of 2 as "
                        // 2".
                        printString.Append(item.SalePrice.ToString("F2").PadLeft(8));
                        printString.Append(item.SaleCount.ToString().PadLeft(8));
                        printString.Append(item.SaleMoney.ToString("F2").PadLeft(8));
                        printString.Append("\n");
                    }

                    printString.AppendLine("--------------------------------");

                    // 统计
                    if (StaticVariables.SharePara_Orders.Discount > 0)
                    {
                        // The discount and the given-change amount are appended without a trailing
                        // line break, so they run into the goods-total line that follows.
                        printString.Append("整单折扣");
                        printString.Append(StaticVariables.SharePara_Orders.Discount.ToString("F2").PadRight(6));

                    }

                    if (StaticVariables.SharePara_Orders.Givechange > 0)
                    {
                        printString.Append("优惠金额");
                        printString.Append("             ");
                        printString.Append(StaticVariables.SharePara_Orders.Givechange.ToString("F2").PadLeft(6));
                    }

                    printString.Append("商品总额");
                    // The goods total is recomputed as the sum of the line subtotals (SaleMoney).
                    // The collected total on the following lines prints the order's own SaleMoney,
                    // so the receipt shows both figures.
                    printString.Append(StaticVariables.SharePara_Orders.OrderInfoList.Sum(e => e.SaleMoney).ToString("F2").PadRight(6));

                    if (StaticVariables.SharePara_Orders.OrderType == 8)
                        printString.Append("收款合计".PadLeft(8));
                    else
                        printString.Append("退款合计".PadLeft(8));

                    printString.Append(StaticVariables.SharePara_Orders.SaleMoney.ToString("F2").PadLeft(6));
                    printString.Append("\n");

                    //付款信息
                    foreach (var item in StaticVariables.SharePara_Orders.PayFlowsList)
                    {

                        // One line is printed per pay flow, labelled as collected or refunded by
                        // the order type. The amount uses two decimals, for example 12.00.
                        if (StaticVariables.SharePara_Orders.OrderType == 8)
                            printString.Append("收款");
                        else
                            printString.Append("退款");

                        printString.Append(item.PaymentName + "：");
                        printString.Append(item.PayAmt.ToString("F2"));

                        printString.Append("\n");
                    }

                    //账户信息
                    if (StaticVariables.UserExtendInfo.User.UserId > 0)
                    {

                        #region 会员信息
                        printString.Append("会员信息");
                        printString.Append(StaticVariables.UserExtendInfo.User.UserName);
                        if (StaticVariables.UserExtendInfo.User.CardSN.Length > 0)
                        {
                            printString.Append("会员卡号:");
                            printString.Append(StaticVariables.UserExtendInfo.User.CardSN);
                        }

                        // 本次金额
                        foreach (var item in StaticVariables.SharePara_Orders.PayFlowsList)
                        {
                            // Each pay flow with code "4" adds a 本次消费 entry. Its value is the
                            // member's UserMoney minus the order's SaleMoney, so 100.00 and 30.00
                            // print 70.00. If several flows carry that code, the entry repeats.
                            if (item.PaymentCode == "4")
                            {
                                printString.Append("本次消费");
                                printString.Append((StaticVariables.UserExtendInfo.User.UserMoney - StaticVariables.SharePara_Orders.SaleMoney).ToString("F2"));
                            }
                        }

                        printString.Append("\n");
                        #endregion

                    }

                    // The salesperson's name is printed only when the selling user differs from
                    // the logged-in user. The name is looked up by saleuserid in
                    // SharePara_ListSellerUsers.
                    if (StaticVariables.userid != StaticVariables.saleuserid)
                    {
                        printString.Append("销售员:");
                        printString.Append(StaticVariables.SharePara_ListSellerUsers.Where(o => o.UserId == StaticVariables.saleuserid).FirstOrDefault().UserName.ToString());
                        printString.Append("\n");
                    }
                }


                printString.Append("--------------------------------");
                printString.Append("\n");
                // The footer text from the shop info closes the text part, fitted through
                // ConvertStringTo at the 32-character width.
                printString.AppendLine(ConvertStringTo(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString, 32));

                printString.Append("\n");

                // The whole receipt text goes out in one call before any QR image, so the image
                // prints after the footer.
                DriverPrinter.SendStringToPrinter(driver, printString.ToString());

                int qrcodeStatus = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.QrcodeStatus;
                string qrcode = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.Qrcode;

                // The QR image is printed only when QrcodeStatus is 1 and the Qrcode value is not
                // blank.
                if (qrcodeStatus == 1 && qrcode.Trim().Length > 0)
                {
                    // Only the part after the last '/' is used, as a file name under the UIimg
                    // folder of the current directory. For example, "a/b/qr.png" maps to
                    // UIimg\qr.png. If that file is missing, the QR step is skipped without any
                    // message.
                    string codeBase = qrcode.Split('/').Last();
                    string qrCode = Path.Combine(Environment.CurrentDirectory, "UIimg", codeBase);
                    if (File.Exists(qrCode))
                    {
                        PrintDocument pd = new PrintDocument();
                        pd.DefaultPageSettings.PrinterSettings.PrinterName = driver;
                        // The image goes to the same driver as a separate GDI+ print job in
                        // landscape orientation.
                        pd.DefaultPageSettings.Landscape = true;
                        pd.PrintPage += delegate (object sender, PrintPageEventArgs e)
                        {
                            // The image is loaded inside the page handler and disposed right after
                            // drawing, so Image.FromFile holds the file only while the page
                            // renders.
                            System.Drawing.Image imgPhoto = System.Drawing.Image.FromFile(qrCode);

                            // The image is centred in a 100-unit span. A width of 80 gives x = 10;
                            // an image wider than 100 gets a negative x and starts left of the
                            // margin.
                            Rectangle rectDest = new Rectangle((100 - imgPhoto.Width) / 2, 0, imgPhoto.Width, imgPhoto.Height);
                            e.Graphics.DrawImage(imgPhoto, rectDest);
                            imgPhoto.Dispose();
                        };
                        pd.Print();
                    }
                }
            }
            else if (StaticVariables.SharePara_PrinterPaperWidth == 80)
            {
                StringBuilder printString = new StringBuilder(); //打印内容

                // In this layout, AppendLine("\n") writes a line break and then
                // Environment.NewLine, so each such call leaves an empty line on the paper.
                printString.AppendLine("\n");

                // ConvertStringTo is given 48 here, the width used for this wider paper.
                printString.AppendLine(ConvertStringTo(StaticVariables.sellername, 48));

                printString.AppendLine("\n");

                printString.AppendLine(ConvertStringTo(ShopName, 48));
                printString.AppendLine("\n");
                if (StaticVariables.SharePara_Orders.OrderType == 8)
                    printString.AppendLine("销售单号: " + StaticVariables.SharePara_OrderSN + "");
                else
                    printString.AppendLine("退货单号: " + StaticVariables.SharePara_OrderSN + "");

                if (!StaticVariables.SharePara_IsOpenSaleMode)
                    printString.AppendLine("\u0020 " + StaticVariables.SharePara_OrderSN.Substring(StaticVariables.SharePara_OrderSN.Length - 4, 4) + "");

                printString.AppendLine("\n");

                printString.AppendLine("柜员号: " + StaticVariables.username);
                // The time sits on its own line, right-aligned in 36 characters beneath the
                // operator line.
                printString.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").PadLeft(36));
                printString.AppendLine("\n");
                printString.AppendLine("--------------------------------------------");
                // The embedded \r\n splits the column header over two lines: code and name first,
                // then price, count and subtotal.
                printString.AppendLine("条码          名称\r\n现价        数量        小计");
                printString.AppendLine("--------------------------------------------");

                printString.AppendLine("\n");

                if (StaticVariables.SharePara_Orders != null)
                {
                    foreach (var item in StaticVariables.SharePara_Orders.OrderInfoList)
                    {
                        // Unlike the 58 mm layout, the barcode is always printed here; no code
                        // switch is checked.
                        printString.Append(item.ItemCode);
                        printString.Append("\n");

                        int length = Encoding.Default.GetBytes(item.ItemName).Length;

                        // The same byte-based padding as the narrow layout is used, with 28 as the
                        // base. A 10-byte name pads to 23 characters.
                        printString.AppendLine(item.ItemName.PadRight(Math.Max(0, 28 - length / 2)));
                        // Price, count and subtotal each take their own line. The count is
                        // formatted with two decimals here, so 2 prints as "2.00".
                        printString.AppendLine(item.SalePrice.ToString("F2").PadLeft(6));
                        printString.AppendLine(item.SaleCount.ToString("F2").PadLeft(7));
                        printString.AppendLine(item.SaleMoney.ToString("F2").PadLeft(7));

                        printString.AppendLine("\n");
                    }

                    printString.AppendLine("--------------------------------------------");

                    printString.AppendLine("\n");
                    // 统计
                    if (StaticVariables.SharePara_Orders.Discount > 0)
                    {
                        printString.AppendLine("整单折扣");
                        printString.AppendLine(StaticVariables.SharePara_Orders.Discount.ToString("F2").PadRight(6));
                    }

                    if (StaticVariables.SharePara_Orders.Givechange > 0)
                    {
                        // The discount, given-change, total and payment labels and values each
                        // take separate lines. Any leading padding only indents the text on its
                        // own line.
                        printString.AppendLine("优惠金额".PadLeft(23));
                        printString.AppendLine("");
                        printString.AppendLine(StaticVariables.SharePara_Orders.Givechange.ToString("F2").PadLeft(6));
                    }

                    printString.AppendLine("\n");

                    printString.AppendLine("商品总额");
                    printString.AppendLine(StaticVariables.SharePara_Orders.OrderInfoList.Sum(e => e.SaleMoney).ToString("F2").PadRight(6));

                    if (StaticVariables.SharePara_Orders.OrderType == 8)
                        printString.AppendLine("收款合计".PadLeft(23));
                    else
                        printString.AppendLine("退款合计".PadLeft(23));

                    printString.AppendLine(StaticVariables.SharePara_Orders.SaleMoney.ToString("F2").PadLeft(6));

                    printString.AppendLine("\n");

                    //付款信息
                    foreach (var item in StaticVariables.SharePara_Orders.PayFlowsList)
                    {

                        if (StaticVariables.SharePara_Orders.OrderType == 8)
                            printString.AppendLine("收款");
                        else
                            printString.AppendLine("退款");

                        printString.AppendLine(item.PaymentName);
                        // The payment amount is right-aligned to 42 minus the byte length of the
                        // payment name. A 4-byte name gives PadLeft(38).
                        int length = Encoding.Default.GetBytes(item.PaymentName).Length;
                        printString.AppendLine(item.PayAmt.ToString("F2").PadLeft(42 - length));

                        printString.AppendLine("\n");
                    }

                    // 会员信息
                    if (StaticVariables.UserExtendInfo.User.UserId > 0)
                    {
                        #region 会员信息
                        printString.AppendLine("会员信息");

                        printString.AppendLine(StaticVariables.UserExtendInfo.User.UserName + "：");
                        printString.AppendLine("\n");
                        if (StaticVariables.UserExtendInfo.User.CardSN.Length > 0)
                        {
                            printString.AppendLine("会员卡号:");
                            printString.AppendLine(StaticVariables.UserExtendInfo.User.CardSN);
                            printString.AppendLine("\n");
                        }

                        // 本次金额
                        foreach (var item in StaticVariables.SharePara_Orders.PayFlowsList)
                        {
                            if (item.PaymentCode == "4")
                            {
                                printString.AppendLine("本次消费");
                                printString.AppendLine((StaticVariables.UserExtendInfo.User.UserMoney - StaticVariables.SharePara_Orders.SaleMoney).ToString("F2"));
                            }
                        }

                        printString.AppendLine("\n");
                        #endregion
                    }

                    if (StaticVariables.userid != StaticVariables.saleuserid)
                    {
                        printString.AppendLine("销售员:");
                        printString.AppendLine(StaticVariables.SharePara_ListSellerUsers.Where(o => o.UserId == StaticVariables.saleuserid).FirstOrDefault().UserName.ToString());
                        printString.AppendLine("\n");
                    }

                    printString.AppendLine("\n");
                    printString.AppendLine("--------------------------------------------");
                    printString.AppendLine("\n");
                }

                // Two blank gaps follow the footer before the QR step.
                printString.AppendLine(ConvertStringTo(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString, 48));
                printString.AppendLine("\n");
                printString.AppendLine("\n");

                DriverPrinter.SendStringToPrinter(driver, printString.ToString());

                int qrcodeStatus = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.QrcodeStatus;
                string qrcode = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.Qrcode;

                // The QR printing repeats the 58 mm branch exactly: same file lookup in UIimg,
                // landscape job and centring in 100 units.
                if (qrcodeStatus == 1 && qrcode.Trim().Length > 0)
                {
                    string codeBase = qrcode.Split('/').Last();
                    string qrCode = Path.Combine(Environment.CurrentDirectory, "UIimg", codeBase);
                    if (File.Exists(qrCode))
                    {
                        PrintDocument pd = new PrintDocument();
                        pd.DefaultPageSettings.PrinterSettings.PrinterName = driver;
                        pd.DefaultPageSettings.Landscape = true;
                        pd.PrintPage += delegate (object sender, PrintPageEventArgs e)
                        {
                            System.Drawing.Image imgPhoto = System.Drawing.Image.FromFile(qrCode);

                            Rectangle rectDest = new Rectangle((100 - imgPhoto.Width) / 2, 0, imgPhoto.Width, imgPhoto.Height);
                            e.Graphics.DrawImage(imgPhoto, rectDest);
                            imgPhoto.Dispose();
                        };
                        pd.Print();
                    }
                }
            }

        }

        /// <summary>
        /// Routes printing by SharePara_CommandType. Type 0 calls DriverPrint, types 1 to 3 all
        /// call ComIdPrinter, and any other value prints nothing.
        /// </summary>
        private void DispatchCommand()
        {
            // 打印机类型 0 - 驱动 1-串口 2-USB 3-网口
            switch (StaticVariables.SharePara_CommandType)
            {
                case 0:
                    DriverPrint();
                    break;
                case 1:
                    ComIdPrinter();
                    break;
                case 2:
                    ComIdPrinter();
                    break;
                case 3:
                    ComIdPrinter();
                    break;
            }
        }
    }
}
