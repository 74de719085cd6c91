/*
 * Prints an order's receipt either through a Windows printer driver or through an LPT port. The
 * driver path sends a few raw bytes first. It then builds the whole receipt text for a 58 mm or 80
 * mm layout and sends it in one call, and can add the shop's QR image with a PrintDocument. The
 * LPT path opens the port, writes the same leading bytes, hands the body to a width-specific
 * writer, then adds two line breaks and closes. Both paths depend on StaticVariables already
 * holding the paper width, print switches, user, order and shop information.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using PosClient.Common.Static;
using PosClient.Tools.DriverPrint;

namespace PosClient.ViewModel
{
    public partial class PrintViewModel : PosClient.ViewModel.BaseViewModel.PosViewModelBase
    {
        /// <summary>
        /// The layout is picked by SharePara_PrinterPaperWidth; a width other than 58 or 80 sends
        /// only the leading raw bytes and no text.
        /// </summary>
        private void PrintReceiptByDriver(PosClient.Common.DB.Model.Orders order)
        {
            #region 获取打印机

            string printername = PosClient.Common.Static.StaticVariables.SharePara_CurrentDriverName;
            // With no driver name configured, nothing at all is sent, not even the raw bytes
            // below.
            if (string.IsNullOrEmpty(printername)) return;

            #endregion

            //钱箱
            byte[] beeps = { 0x1B, 0x70, 0x00, 0x30, 0xC0 };
            // BytesToIntptr supplies the IntPtr that SendBytesToPrinter takes along with the array
            // length; these bytes go out on their own before any receipt text.
            IntPtr pUnmanagedBytes = BytesToIntptr(beeps);
            Tools.DriverPrint.DriverPrinter.SendBytesToPrinter(printername, pUnmanagedBytes, beeps.Length);

            if (StaticVariables.SharePara_PrinterPaperWidth == 58)
            {
                #region 58mm大小打印

                // The whole 58 mm receipt is collected in one StringBuilder and sent in a single
                // call once complete.
                var printcodestr = new StringBuilder();
                // Append, not AppendLine, so the two tabs start the same line as the seller name.
                printcodestr.Append("\t");
                printcodestr.Append("\t");

                // The seller and shop names go through ConvertStringTo with 32, the width this
                // layout uses; its separators are also 32 dashes.
                printcodestr.AppendLine(ConvertStringTo(StaticVariables.sellername, 32));
                printcodestr.AppendLine(ConvertStringTo(ShopName, 32));

                if (order.OrderType == 8) printcodestr.AppendLine("[Order ID] " + order.OrderSN);
                else printcodestr.AppendLine("[Order ID] " + order.OrderSN);

                // Outside sale mode the station is the last four characters of OrderSN, so
                // "SN10234567" gives "4567"; OrderSN needs at least four characters or Substring
                // throws.
                if (!StaticVariables.SharePara_IsOpenSaleMode) printcodestr.AppendLine("[Station] " + order.OrderSN.Substring(order.OrderSN.Length - 4, 4));

                // The time is printed in MM-dd HH:mm:ss form, with no year.
                printcodestr.AppendLine("[Cashier] " + StaticVariables.username + "   " + DateTime.Now.ToString("MM-dd HH:mm:ss"));

                printcodestr.AppendLine("--------------------------------");

                // The same SharePara_OriginalPricePrintSwitch chooses this header and each item's
                // price columns, so the two change together.
                if (StaticVariables.SharePara_OriginalPricePrintSwitch) printcodestr.AppendLine("Description           Org.Price Price   Qty    Total");
                else printcodestr.AppendLine("Description           Price     Qty  Total");

                printcodestr.AppendLine("--------------------------------");

                if (order != null)
                {
                    foreach (var elm in order.OrderInfoList)
                    {
                        // With SharePara_CodePrintSwitch set, the item code and a space begin the
                        // item line.
                        if (StaticVariables.SharePara_CodePrintSwitch)
                        {
                            printcodestr.Append(elm.ItemCode);
                            printcodestr.Append(" ");
                        }
                        if (StaticVariables.SharePara_ProductNameLineSwitch)
                        {
                            int itemnamelenth = System.Text.Encoding.Default.GetBytes(elm.ItemName).Length;
                            // The pad target shrinks by half the byte count so double-byte names
                            // still line up with the columns. Under a double-byte code page, a
                            // 4-character name is 8 bytes, so it is padded to 19 - 4 = 15
                            // characters. An ASCII "Milk" is 4 bytes, so it is padded to 19 - 2 =
                            // 17. A name longer than that is printed as it is.
                            printcodestr.Append(elm.ItemName.PadRight(Math.Max(0, 19 - itemnamelenth / 2)));
                        }
                        else
                        {
                            // Without name padding the name is followed by a single space, so the
                            // numbers after it do not line up from item to item.
                            printcodestr.Append(elm.ItemName);
                            printcodestr.Append(" ");
                        }
                        // When original prices are shown, the original price takes 8 right-aligned
                        // characters; otherwise 16 spaces fill its place.
                        if (StaticVariables.SharePara_OriginalPricePrintSwitch) printcodestr.Append(elm.OriginalPrice.ToString("N2").PadLeft(8));
                        else printcodestr.Append("".PadLeft(16));
                        // Price, quantity and amount are each right-aligned in 8 characters. N2
                        // adds group separators and two decimals, so 1234.5 becomes "1,234.50",
                        // exactly 8 characters in a culture with comma grouping.
                        printcodestr.Append(elm.SalePrice.ToString("N2").PadLeft(8));
                        // The quantity uses plain ToString rather than N2.
                        printcodestr.Append(elm.SaleQty.ToString().PadLeft(8));
                        printcodestr.Append(elm.SaleMoney.ToString("N2").PadLeft(8));
                        // Each item line ends with a space and a line break.
                        printcodestr.AppendLine(" ");
                    }
                    printcodestr.AppendLine("--------------------------------");

                    // Discount and change are appended without a line break, so when both are
                    // positive they share one line, which the following AppendLine(" ") ends.
                    if (order.Discount > 0)
                    {
                        printcodestr.Append("Discount");
                        // The discount value is padded on the right, so it sits left-aligned right
                        // after its label.
                        printcodestr.Append(order.Discount.ToString("N2").PadRight(8));
                    }
                    if (order.Givechange > 0)
                    {
                        printcodestr.Append("Change");
                        printcodestr.Append("           ");
                        printcodestr.Append(order.Givechange.ToString("N2").PadLeft(8));
                    }

                    printcodestr.AppendLine(" ");
                    printcodestr.Append("Total ");
                    // The total quantity is the sum of SaleQty over all items, so 2 and 3 give
                    // "5", left-aligned in 8 characters.
                    printcodestr.Append(order.OrderInfoList.Sum(m => m.SaleQty).ToString().PadRight(8));
                    // An order type of 8 switches the wording to "Return" here and in the payment
                    // lines.
                    if (order.OrderType == 8) printcodestr.Append("Return  ");
                    else printcodestr.Append("Sales  ");
                    printcodestr.Append(order.SaleMoney.ToString("N2").PadLeft(8));
                    printcodestr.AppendLine(" ");
                    foreach (var elm in order.PayFlowsList)
                    {
                        if (order.OrderType == 8) printcodestr.Append("Return ");
                        else printcodestr.Append("Payment");
                        printcodestr.Append(elm.PaymentName);
                        int nameTotalLen = System.Text.Encoding.Default.GetBytes(elm.PaymentName).Length;
                        // The amount is right-aligned in 24 minus the name's byte count. "Cash" (4
                        // bytes) pads it to 20, and so does a two-character name under a
                        // double-byte code page. A name over 24 bytes makes the width negative,
                        // and PadLeft throws ArgumentOutOfRangeException.
                        printcodestr.Append(elm.PayAmt.ToString("N2").PadLeft(24 - nameTotalLen));
                        printcodestr.AppendLine(" ");
                    }
                    // The member block appears only when MemberId is positive; MemberCardNo must
                    // then be non-null for its Length check.
                    if (order.MemberId > 0)
                    {
                        printcodestr.AppendLine("--------------------------------");
                        printcodestr.Append(order.MemberName + "  ");
                        if (order.MemberCardNo.Length > 0)
                        {
                            printcodestr.Append("Gift card");
                            printcodestr.Append(order.MemberCardNo);
                        }

                        // Each payment flow with code "GxBalancePayment" adds a balance of
                        // MemberMoney minus the order's SaleMoney, so 100.00 and 35.50 print
                        // "64.50".
                        foreach (var elm in order.PayFlowsList)
                        {
                            if (elm.PaymentCode == "GxBalancePayment")
                            {
                                printcodestr.Append("Current balance");
                                printcodestr.Append((order.MemberMoney - order.SaleMoney).ToString("N2"));
                            }

                        }
                        printcodestr.AppendLine(" ");
                    }
                    // When the logged-in user differs from the sale user, the seller is named.
                    // saleuserid must appear in SharePara_ListSellerUsers: otherwise
                    // FirstOrDefault returns null and reading UserName throws.
                    if (StaticVariables.userid != StaticVariables.saleuserid)
                    {
                        printcodestr.Append("Seller:");
                        printcodestr.Append(StaticVariables.SharePara_ListSellerUsers.Where(m => m.UserId == StaticVariables.saleuserid).FirstOrDefault().UserName.ToString());
                        printcodestr.AppendLine(" ");
                    }
                }
                printcodestr.AppendLine("--------------------------------");
                printcodestr.AppendLine(" ");
                // The shop's closing text is formatted to 32 like the header names.
                printcodestr.Append(ConvertStringTo(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString, 32));
                printcodestr.AppendLine(" ");
                printcodestr.AppendLine(" ");

                // All the text goes to the driver in one call, after the raw bytes sent earlier.
                DriverPrinter.SendStringToPrinter(printername, printcodestr.ToString());

                int QrcodeStatus = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.QrcodeStatus;
                string Qrcode = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.Qrcode;
                // The QR image prints only when QrcodeStatus is 1 and Qrcode is not blank; Qrcode
                // must be non-null for Trim.
                if (QrcodeStatus == 1 && Qrcode.Trim().Length > 0)
                {
                    PrintDocument PrintDoc = new PrintDocument();
                    // Only the last '/'-separated segment is used as the file name, so
                    // "img/shop/qr.png" gives "qr.png". The file is looked up under Images in the
                    // current working directory, not the program directory.
                    string str = System.IO.Path.Combine(Environment.CurrentDirectory, "Images", Qrcode.Split('/').Last());
                    // A missing image file skips the QR print silently, after the text receipt has
                    // already been sent.
                    if (System.IO.File.Exists(str))
                    {
                        // The image job goes to the same driver as the text.
                        PrintDoc.DefaultPageSettings.PrinterSettings.PrinterName = printername;
                        PrintDoc.DefaultPageSettings.Landscape = true;
                        PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(delegate (object sender, PrintPageEventArgs ev)
                        {
                            // The image is loaded inside the handler and disposed right after
                            // drawing, so the file is not held open once the page is rendered.
                            Image MyImage = System.Drawing.Image.FromFile(str, false);
                            // The image is drawn 78 by 78 at offset 210, 10; the 80 mm layout uses
                            // 82 by 82 at the same offset.
                            ev.Graphics.DrawImage(MyImage, 210, 10, 78, 78);
                            MyImage.Dispose();
                        });
                        // PrintPage runs once, because the handler never sets HasMorePages.
                        PrintDoc.Print();
                        PrintDoc.Dispose();
                    }
                }

                #endregion
            }
            else if (StaticVariables.SharePara_PrinterPaperWidth == 80)
            {
                #region 80MM大小打印
                // The 80 mm layout formats names to 48 and puts most labels and their values on
                // separate lines.
                var printcodestr = new StringBuilder();

                printcodestr.AppendLine(" ");
                printcodestr.AppendLine(ConvertStringTo(StaticVariables.sellername, 48));
                printcodestr.AppendLine(" ");
                printcodestr.AppendLine(ConvertStringTo(ShopName, 48));
                printcodestr.AppendLine(" ");
                // Here the order type and the printed order number come from
                // StaticVariables.SharePara_Orders and SharePara_OrderSN, while the station suffix
                // below still comes from the order argument.
                if (StaticVariables.SharePara_Orders.OrderType == 8)
                    printcodestr.AppendLine("[Order ID] " + StaticVariables.SharePara_OrderSN);
                else printcodestr.AppendLine("[Order ID] " + StaticVariables.SharePara_OrderSN);
                if (!StaticVariables.SharePara_IsOpenSaleMode) printcodestr.AppendLine("[Station] " + order.OrderSN.Substring(order.OrderSN.Length - 4, 4));
                printcodestr.AppendLine(" ");
                printcodestr.AppendLine("[Cashier] " + StaticVariables.username);
                // The time gets its own line, right-aligned in 36 characters.
                printcodestr.AppendLine(DateTime.Now.ToString("MM-dd HH:mm:ss").PadLeft(36));
                printcodestr.AppendLine(" ");
                printcodestr.AppendLine("--------------------------------");
                printcodestr.AppendLine("Description           Price  Qty  Total");
                printcodestr.AppendLine("--------------------------------");
                printcodestr.AppendLine(" ");
                if (order != null)
                {
                    foreach (var elm in order.OrderInfoList)
                    {
                        // Each item starts with its code on its own line, followed by a line
                        // holding one space.
                        printcodestr.AppendLine(elm.ItemCode);
                        printcodestr.AppendLine(" ");
                        int itemnamelenth = System.Text.Encoding.Default.GetBytes(elm.ItemName).Length;
                        // The name is padded to 28 minus half its byte count, using integer
                        // division. ASCII "Bread" (5 bytes) pads to 26 characters, and a
                        // four-character double-byte name (8 bytes) pads to 24.
                        printcodestr.Append(elm.ItemName.PadRight(Math.Max(0, 28 - itemnamelenth / 2)));
                        // Price, count and amount take 6, 7 and 7 characters; this layout prints
                        // SaleCount with N2 where the 58 mm layout prints SaleQty.
                        printcodestr.Append(elm.SalePrice.ToString("N2").PadLeft(6));
                        printcodestr.Append(elm.SaleCount.ToString("N2").PadLeft(7));
                        printcodestr.Append(elm.SaleMoney.ToString("N2").PadLeft(7));
                        printcodestr.AppendLine(" ");
                    }
                    printcodestr.AppendLine("--------------------------------");
                    printcodestr.AppendLine(" ");
                    // Each label and value here is written with AppendLine, so they land on
                    // separate lines, unlike the 58 mm layout.
                    if (order.Discount > 0)
                    {
                        printcodestr.AppendLine("Discount");
                        printcodestr.AppendLine(order.Discount.ToString("N2").PadRight(6));
                    }
                    if (order.Givechange > 0)
                    {
                        printcodestr.AppendLine("Change".PadLeft(23));
                        printcodestr.AppendLine("---------");
                        printcodestr.AppendLine(order.Givechange.ToString("N2").PadLeft(6));
                    }
                    printcodestr.AppendLine("Total ");
                    // The total count is the sum of SaleCount formatted with N2, so 1.5 and 2 give
                    // "3.50".
                    printcodestr.AppendLine(order.OrderInfoList.Sum(m => m.SaleCount).ToString("N2").PadRight(6));
                    if (StaticVariables.SharePara_Orders.OrderType == 8) printcodestr.AppendLine("Return".PadLeft(23));
                    else printcodestr.AppendLine("Sales".PadLeft(23));
                    printcodestr.AppendLine(order.SaleMoney.ToString("N2").PadLeft(6));
                    printcodestr.AppendLine(" ");
                    // The payment lines read the pay flows of StaticVariables.SharePara_Orders,
                    // not those of the order argument.
                    foreach (var elm in StaticVariables.SharePara_Orders.PayFlowsList)
                    {
                        if (StaticVariables.SharePara_Orders.OrderType == 8) printcodestr.AppendLine("Return ");
                        else printcodestr.AppendLine("Payment");
                        // PadRight(0) leaves the payment name unchanged.
                        printcodestr.AppendLine(elm.PaymentName.PadRight(0));
                        int nameTotalLen = System.Text.Encoding.Default.GetBytes(elm.PaymentName).Length;
                        // The amount is right-aligned in 42 minus the name's byte count, so "Cash"
                        // gives 38; a name over 42 bytes makes PadLeft throw.
                        printcodestr.AppendLine(elm.PayAmt.ToString("N2").PadLeft(42 - nameTotalLen));
                        printcodestr.AppendLine(" ");
                    }
                    // This member block reads StaticVariables.UserExtendInfo.User; its balance is
                    // UserMoney minus SharePara_Orders.SaleMoney, and CardSN must be non-null.
                    if (StaticVariables.UserExtendInfo.User.UserId > 0)
                    {
                        printcodestr.AppendLine("--------------------------------");
                        printcodestr.AppendLine(StaticVariables.UserExtendInfo.User.UserName + "  ");
                        if (StaticVariables.UserExtendInfo.User.CardSN.Length > 0)
                        {
                            printcodestr.AppendLine("Gift card");
                            printcodestr.AppendLine(StaticVariables.UserExtendInfo.User.CardSN);
                        }

                        foreach (var elm in StaticVariables.SharePara_Orders.PayFlowsList)
                        {
                            if (elm.PaymentCode == "GxBalancePayment")
                            {
                                printcodestr.AppendLine("Current balance");
                                printcodestr.AppendLine((StaticVariables.UserExtendInfo.User.UserMoney - StaticVariables.SharePara_Orders.SaleMoney).ToString("N2"));
                            }

                        }
                        printcodestr.AppendLine(" ");

                    }
                    if (StaticVariables.userid != StaticVariables.saleuserid)
                    {
                        printcodestr.AppendLine("Seller:");
                        printcodestr.AppendLine(StaticVariables.SharePara_ListSellerUsers.Where(m => m.UserId == StaticVariables.saleuserid).FirstOrDefault().UserName.ToString());
                        printcodestr.AppendLine(" ");
                    }
                    printcodestr.AppendLine(" ");
                    printcodestr.AppendLine("--------------------------------");
                    printcodestr.AppendLine(" ");
                }
                // The closing text is formatted to 48 in this layout.
                printcodestr.AppendLine(ConvertStringTo(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString, 48));
                printcodestr.AppendLine(" ");
                printcodestr.AppendLine("  ");

                DriverPrinter.SendStringToPrinter(printername, printcodestr.ToString());

                int QrcodeStatus = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.QrcodeStatus;
                string Qrcode = StaticVariables.AdminSellerUserExtendInfo.ShopInfo.Qrcode;
                // The QR rule is the same as in the 58 mm layout.
                if (QrcodeStatus == 1 && Qrcode.Trim().Length > 0)
                {
                    PrintDocument PrintDoc = new PrintDocument();
                    string str = System.IO.Path.Combine(Environment.CurrentDirectory, "Images", Qrcode.Split('/').Last());
                    if (System.IO.File.Exists(str))
                    {
                        PrintDoc.DefaultPageSettings.PrinterSettings.PrinterName = printername;
                        PrintDoc.DefaultPageSettings.Landscape = true;
                        PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(delegate (object sender, PrintPageEventArgs ev)
                        {
                            Image MyImage = System.Drawing.Image.FromFile(str, false);
                            ev.Graphics.DrawImage(MyImage, 210, 10, 82, 82);
                            MyImage.Dispose();
                        });
                        PrintDoc.Print();
                        PrintDoc.Dispose();
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// LPT打印机收款小票
        /// </summary>
        /// <param name="order"></param>
        private void PrintReceiptToLpt(PosClient.Common.DB.Model.Orders order)
        {
            // The port is opened first; if Open fails, SendMessageToUI reports it and the method
            // returns without writing anything, not even the leading bytes.
            PosClient.Tools.CommandPrint.LPT.LPTPrinter lptP = new PosClient.Tools.CommandPrint.LPT.LPTPrinter();
            if (!lptP.Open())
            {
                StaticVariables.SendMessageToUI("Open the printer failed!");
                return;
            }
            // 钱箱
            byte[] beeps = { 0x1B, 0x70, 0x00, 0x30, 0xC0 };
            // The same leading bytes as in the driver path are written before the receipt body.
            lptP.Write(beeps);

            #region 打印收款内容

            WriteReceiptBodyToLpt(lptP, order);

            #endregion
            // Two CRLF pairs follow the body before the port is closed.
            lptP.Write("\r\n");
            lptP.Write("\r\n");
            lptP.Close();
        }

        /// <summary>
        /// Width 58 goes to PrintContent58 and 80 to PrintContent80. Any other width also uses
        /// PrintContent58, whereas the driver path prints no text for other widths.
        /// </summary>
        private void WriteReceiptBodyToLpt(PosClient.Tools.CommandPrint.LPT.LPTPrinter lptP,PosClient.Common.DB.Model.Orders order)
        {
            if (StaticVariables.SharePara_PrinterPaperWidth == 58)
            {
                #region 58mm打印

                PrintContent58(lptP, order);
                #endregion
            }
            else if (StaticVariables.SharePara_PrinterPaperWidth == 80)
            {
                #region 80mm打印

                PrintContent80(lptP, order);
                #endregion
            }
            else
            {
                PrintContent58(lptP, order);
            }
        }
    }
}
