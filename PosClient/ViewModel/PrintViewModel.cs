/*
 * Builds a receipt from the shared order state and sends it, or a prebuilt test ticket, to a
 * network printer. BuildReceiptPrint adds printer command arrays and text rows to a list in print
 * order, merges them into one buffer, and sends it to the receipt printer address once a ping
 * succeeds. A test request comes in through the messenger registration, PrintTestTicket queues it
 * on the UI dispatcher, and SendTestTicket pings the label printer before sending. Both paths read
 * printer addresses and order data from StaticVariables, so those must be set before printing.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using PosClient.Common.DB;
using PosClient.Common.Static;
using PosClient.Tools;
using PosClient.Tools.CommandPrint.NET;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ZdfFlatUI;
using PosClient.Common;
using System.Windows.Controls;
using PosClient.Common.DB.Model;
using SqlSugar;
using System.Runtime.Remoting.Messaging;
using PosClient.ViewModel.BaseViewModel;

namespace PosClient.ViewModel
{
    public partial class PrintViewModel : PosViewModelBase
    { 
        /// <summary>
        /// Receives the settings screen's test print, sent on the token "PrintTestLabel".
        /// </summary>
        public PrintViewModel()
        {
            // The message payload is ignored, so any PrintBusinessType sent on this token prints
            // the same test ticket.
            Messenger.Default.Register<PrintBusinessType>(this, "PrintTestLabel", type => PrintTestTicket());
        }

        void BuildReceiptPrint()
        {
            // The order of entries in this list is the order in which the bytes are sent, so rows
            // must be added top to bottom.
            List<byte[]> bytesList = new List<byte[]>();
           
            byte[] init = PrinterCmdUtils.init_printer();
            byte[] nextline1 = PrinterCmdUtils.nextLine(1);
            byte[] nextline2 = PrinterCmdUtils.nextLine(2);
            byte[] nextline3 = PrinterCmdUtils.nextLine(3);
                      

            byte[] AlignCenter = PrinterCmdUtils.alignCenter();
            byte[] AlignLeft = PrinterCmdUtils.alignLeft();
            byte[] AlignRight = PrinterCmdUtils.alignRight();

            byte[] boldOn = PrinterCmdUtils.boldOn();
            byte[] boldOff = PrinterCmdUtils.boldOff();

            byte[] end2lines = PrinterCmdUtils.feedPaperCutPartial();          

            //初始化
            bytesList.Add(init);
            // Added right after init and before any text row, so the size setting comes ahead of
            // all printed rows.
            bytesList.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));//放大2倍（宽，高）

            bytesList.Add(PrinterRowUtils.AddRow(ShopName + "订单借据"));
            bytesList.Add(nextline1);
            bytesList.Add(PrinterRowUtils.AddRow("编号：" + StaticVariables.SharePara_OrderSN));
            bytesList.Add(nextline1);
            bytesList.Add(PrinterRowUtils.AddRow("客户：" + StaticVariables.username + "  时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm")));
            bytesList.Add(nextline1);
            bytesList.Add(PrinterCmdUtils.setRowSplit(120));
            // When no order is shared, this block is skipped and only the header, separator,
            // footer and cut are sent.
            if (StaticVariables.SharePara_Orders != null)
            {
                bytesList.Add(PrinterRowUtils.GetLineRow());
                foreach (OrdersInfo item in StaticVariables.SharePara_Orders.OrderInfoList)
                {                    
                    // The count is printed as it is, so a fractional count such as 1.5 prints as 1.5.
                    bytesList.Add(PrinterRowUtils.GetSellsText(item.ItemName, item.SaleCount, item.SaleMoney));
                    bytesList.Add(nextline1);
                }
                bytesList.Add(PrinterRowUtils.GetLineRow());
                // Discount and Givechange rows are added only for values above zero; zero or
                // negative amounts add nothing.
                if (StaticVariables.SharePara_Orders.Discount > 0)
                {
                    bytesList.Add(PrinterRowUtils.AddRow("折扣金额"));
                    bytesList.Add(PrinterRowUtils.AddRow(StaticVariables.SharePara_Orders.Discount.ToString()));
                }
                if (StaticVariables.SharePara_Orders.Givechange > 0)
                {
                    bytesList.Add(PrinterRowUtils.AddRow("抹零金额：" + StaticVariables.SharePara_Orders.Givechange.ToString()));
                }
                bytesList.Add(PrinterRowUtils.GetLineRow());
                // This total sums SaleCount, not money: counts 2 and 1.5 give 3.5, while the
                // amount comes from SaleMoney on the next row.
                bytesList.Add(PrinterRowUtils.AddRow(string.Format("合计：{0}", StaticVariables.SharePara_Orders.OrderInfoList.Sum(e => e.SaleCount))));
                bytesList.Add(PrinterRowUtils.AddRow("金额：" + StaticVariables.SharePara_Orders.SaleMoney));
                bytesList.Add(nextline1);

                foreach (PayFlows item in StaticVariables.SharePara_Orders.PayFlowsList)
                {
                    // Name and amount are joined with no separator, so a PayAmt of 50 is printed
                    // directly after the payment name.
                    bytesList.Add(PrinterRowUtils.AddRow("付款：" + item.PaymentName + item.PayAmt));
                    bytesList.Add(nextline1);
                }                    
            }
            bytesList.Add(PrinterRowUtils.GetLineRow());    
            bytesList.Add(PrinterRowUtils.AddRow(StaticVariables.AdminSellerUserExtendInfo.ShopInfo.PrintEndString));
            bytesList.Add(nextline1);

            // The feed-and-cut command goes last so the cut falls after the footer row.
            bytesList.Add(PrinterCmdUtils.feedPaperCutPartial());
            byte[][] result = bytesList.ToArray();
            try
            {
                // If the ping fails, a message box names the address and nothing is sent;
                // exceptions thrown here are handled by the catch below.
                if (!StaticFunction.PingIP(StaticVariables.SharePara_NetIPAddress_XiaoPiao.Trim()))
                {
                    ZdfFlatUI.ZMessageBox.Show("打印机连接失败，请检查网络连接（IP地址：" + StaticVariables.SharePara_NetIPAddress_XiaoPiao.Trim() + "）是否正常");
                    return;
                }
                // All the pieces are joined into one buffer, so the whole receipt goes out in a
                // single send.
                var d = PrinterCmdUtils.byteMerger(result);
                PrinterHelper.SendSocketMsg(StaticVariables.SharePara_NetIPAddress_XiaoPiao.Trim(), 9100, 1, d);
            }
            catch (Exception ex)
            {               
                // Send failures are logged, and the user is told.
                Logs.Write("打印机未原因：" + ex.Message);
                ZdfFlatUI.ZMessageBox.Show("打印失败：" + ex.Message);
            }
        }
        void PrintTestTicket()
        {
            // BeginInvoke queues the send on the UI dispatcher and returns at once, so message
            // boxes in SendTestTicket are shown on the UI thread.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(SendTestTicket));
        }
        void SendTestTicket()
        {
            // Unlike the receipt path, this check sits outside the try, so the catch below covers
            // only building and sending the ticket.
            if (!StaticFunction.PingIP(StaticVariables.SharePara_NetIPAddress_BiaoQian.Trim()))
            {
                ZdfFlatUI.ZMessageBox.Show("打印机连接失败，请检查网络连接（IP地址：" + StaticVariables.SharePara_NetIPAddress_BiaoQian.Trim() + "）是否正常");
                return;
            }
            try
            {   var d = PrinterHelper.GetTicketTest();                  
                PrinterHelper.SendSocketMsg(StaticVariables.SharePara_NetIPAddress_BiaoQian.Trim(), 9100, 1, d);
            }
            catch (Exception ex)
            { 
                // Here failures are only written to the log; no message box is shown.
                Logs.Write("打印机未原因：" + ex.Message);
            }     
        }
    }
}
