/*
 * Nested helper classes here hold captured state for printing work on the view model: projections
 * and predicates over order lines, users and orders, a USB label print context, and a network
 * test-page context. UsbPrintContext opens a driverless USB printer at a path built from the
 * configured label device ID. It passes the printer and product to a layout method on the owning
 * view model, chosen by barcode rule, then closes the printer. NetPrintContext picks one of eight
 * configured receipt-printer addresses by index and builds a short test page as command bytes. It
 * pings that address and sends the merged bytes over a socket to port 9100. The fields of each
 * context must be set before its method is called, and both print paths read their settings from
 * StaticVariables.
 */
using GalaSoft.MvvmLight.Command;
using LitJson;
using PosClient.Common.DB;
using PosClient.Common.DB.Model;
using PosClient.Common.Function;
using PosClient.Common.Static;
using PosClient.Model.Copy;
using PosClient.Model.MiniProgram;
using PosClient.Tools.AOP;
using PosClient.Tools.CommandPrint.Common;
using PosClient.Tools.CommandPrint.Common.Helper;
using PosClient.Tools.CommandPrint.Common.PCPrinterHelper;
using PosClient.Tools.CommandPrint.NET;
using PosClient.Tools.CommandPrint.Usb;
using PosClient.Tools.USB;
using PosClient.ViewModel.BaseViewModel;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using ZdfFlatUI;
using ZXing;
using ZXing.Common;

namespace PosClient.ViewModel
{
    public partial class PrintViewModel : PosViewModelBase
    {
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// Projects an order line to its SaleCount, so it can be passed wherever a selector
            /// over OrdersInfo is expected.
            /// </summary>
            internal decimal SelectSaleCount(OrdersInfo info) => info.SaleCount;

            /// <summary>
            /// The static sale user id is read on each call, so the predicate follows later changes
            /// to StaticVariables.saleuserid rather than a value fixed when it was created.
            /// </summary>
            internal bool IsSaleUser(Users user) => user.UserId == StaticVariables.saleuserid;

            internal decimal SelectSaleCountFirst(OrdersInfo info) => info.SaleCount;

            internal bool MatchesSaleUser(Users user) => user.UserId == StaticVariables.saleuserid;

            internal decimal SelectSaleCountSecond(OrdersInfo info) => info.SaleCount;

            internal decimal SelectSaleCountThird(OrdersInfo info) => info.SaleCount;
        }

        /// <summary>
        /// Captures one order so the predicate can find the user who made that sale; Order must be
        /// assigned before the predicate runs, or reading Order.SaleUserId throws
        /// NullReferenceException.
        /// </summary>
        private sealed class OrderUserFilter
        {
            public Orders Order;

            internal bool MatchesOrderSaleUser(Users user) => user.UserId == Order.SaleUserId;
        }

        /// <summary>
        /// Owner and Product must both be assigned before PrintToUsbPrinter, since every layout
        /// call is made on Owner with Product.
        /// </summary>
        private sealed class UsbPrintContext
        {
            public PrintViewModel Owner;
            public Products Product;

            internal void PrintToUsbPrinter()
            {
                // When USB is not usable the method returns silently, with no message and no log
                // entry.
                if (!USB.IsCanUse)
                {
                    return;
                }

                USBNoDriverPrinter printer = new USBNoDriverPrinter();
                // The path joins two string-table pieces around the label device ID, with each
                // backslash turned into '#'; for example an ID of "A\B\C" is inserted as "A#B#C".
                string devicePath = string.Concat(StringTable.Get(34444), StaticVariables.SharePara_CurrentUSBDeviceID_BiaoQian.Replace('\\', '#'), StringTable.Get(34456));
                // A failed open returns before the try block, so Close only runs for a printer
                // that opened.
                if (!printer.Open(devicePath))
                {
                    return;
                }

                try
                {
                    // The configured barcode rule chooses the label layout. r50x30 and any unlisted
                    // rule share one layout.
                    switch (StaticVariables.SharePara_BarcodeRule)
                    {
                        case BarcodeRules.r25x15:
                            Owner.PrintLabel25x15(printer, Product);
                            break;
                        case BarcodeRules.r30x20:
                            Owner.PrintLabel30x20(printer, Product);
                            break;
                        case BarcodeRules.r35x15:
                            Owner.PrintLabel35x15(printer, Product);
                            break;
                        case BarcodeRules.r35x25:
                            Owner.PrintLabel35x25(printer, Product);
                            break;
                        case BarcodeRules.r40x30:
                            Owner.PrintLabel40x30(printer, Product);
                            break;
                        case BarcodeRules.r50x30:
                            Owner.PrintLabel50x30(printer, Product);
                            break;
                        case BarcodeRules.r60x40:
                            Owner.PrintLabel60x40(printer, Product);
                            break;
                        default:
                            Owner.PrintLabel50x30(printer, Product);
                            break;
                    }
                }
                finally
                {
                    // Close runs even when a layout method throws, so the device is not left open.
                    printer.Close();
                }
            }
        }

        /// <summary>
        /// NetIpIndex chooses which configured receipt-printer address gets the test page; Owner
        /// supplies the shop name for its heading.
        /// </summary>
        private sealed class NetPrintContext
        {
            public int NetIpIndex;
            public PrintViewModel Owner;

            internal void PrintNetTestPage()
            {
                string address = string.Empty;
                // Only indexes 1 to 8 map to an address; any other value leaves the address empty,
                // and the ping below then decides whether anything is sent.
                switch (NetIpIndex)
                {
                    case 1:
                        address = StaticVariables.SharePara_NetIP1Address_XiaoPiao;
                        break;
                    case 2:
                        address = StaticVariables.SharePara_NetIP2Address_XiaoPiao;
                        break;
                    case 3:
                        address = StaticVariables.SharePara_NetIP3Address_XiaoPiao;
                        break;
                    case 4:
                        address = StaticVariables.SharePara_NetIP4Address_XiaoPiao;
                        break;
                    case 5:
                        address = StaticVariables.SharePara_NetIP5Address_XiaoPiao;
                        break;
                    case 6:
                        address = StaticVariables.SharePara_NetIP6Address_XiaoPiao;
                        break;
                    case 7:
                        address = StaticVariables.SharePara_NetIP7Address_XiaoPiao;
                        break;
                    case 8:
                        address = StaticVariables.SharePara_NetIP8Address_XiaoPiao;
                        break;
                }

                // The page is a list of command arrays in print order: initialize, font size, a
                // row with the shop name, a row with the address, five line feeds, then a partial
                // cut.
                List<byte[]> commands = new List<byte[]>();
                byte[] initPrinter = PrinterCmdUtils.init_printer();
                // The same newLine array is added several times; each entry is merged into the
                // output separately, so each one feeds one line.
                byte[] newLine = PrinterCmdUtils.nextLine(1);
                commands.Add(initPrinter);
                commands.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                commands.Add(PrinterRowUtils.AddRow(string.Concat(Owner.ShopName, StringTable.Get(34538))));
                commands.Add(newLine);
                commands.Add(PrinterRowUtils.AddRow(string.Concat(StringTable.Get(55322), address)));
                commands.Add(newLine);
                commands.Add(newLine);
                commands.Add(newLine);
                commands.Add(newLine);
                commands.Add(newLine);
                commands.Add(PrinterCmdUtils.feedPaperCutPartial());
                byte[][] commandArray = commands.ToArray();
                try
                {
                    // Reachability is checked before sending; an unreachable address shows a
                    // message naming it and stops without writing a log entry.
                    if (!StaticFunction.PingIP(address))
                    {
                        ZMessageBox.Show(string.Concat(StringTable.Get(34588), address, StringTable.Get(34598)));
                        return;
                    }
                    byte[] data = PrinterCmdUtils.byteMerger(commandArray);
                    // The merged commands go out in one socket message to port 9100 at the chosen
                    // address.
                    PrinterHelper.SendSocketMsg(address, 9100, 1, data);
                }
                catch (Exception ex)
                {
                    // Any exception from the ping, merge or send is logged by its message only and
                    // is not rethrown, so the caller sees no failure.
                    Logs.Write(string.Concat(StringTable.Get(34610), ex.Message));
                }
            }
        }

        private sealed partial class OrderContext
        {
            public Orders Order;
        }
    }
}
