/*
 * Builds one kitchen ticket per enabled network printer for the current order, sends each ticket,
 * then marks the order rows that went out as printed. The order's rows are loaded once by order
 * number. Each of the eight printer blocks builds its own ticket from a shared header plus the
 * unprinted rows whose work room maps to that printer's number through StaticFunction.GetPrinter.
 * The command buffer, address and item count are reset at the top of each block and reused by the
 * next one. Each printer that takes its ticket is recorded in sentPrinters, and the loop after the
 * blocks sets IsPrint = 1 only for rows bound to those printers, so rows for disabled or failing
 * printers stay pending for a later call.
 */
using SqlSugar;
using PosClient.Common.DB;
using PosClient.Common.DB.Model;
using PosClient.Common.Static;
using PosClient.Tools;
using PosClient.Tools.CommandPrint.NET;
using PosClient.ViewModel.BaseViewModel;
using System;
using System.Collections.Generic;
using ZdfFlatUI;

namespace PosClient.ViewModel
{
    public partial class PrintViewModel : PosViewModelBase
    {
        private sealed partial class OrderContext
        {
            /// <summary>
            /// 打印商品小票，按区域
            /// </summary>
            internal void PrintReceipts()
            {
                // Database client used by the marking loop at the end, where each row whose ticket
                // went out is written back through SqlSugar's Updateable.
                SqlSugarClient db = DBBase.GetInstance();
                // Counts the rows added to the ticket currently being built; a ticket is sent only
                // when this is above zero, so a printer with no matching rows receives nothing.
                int itemNums = 0;
                // Printer number that GetPrinter returns for a row's work room; it is recomputed
                // for every row in every block and again in the marking loop.
                int printernum = 0;
                // Holds the ticket's command and text chunks in print order; it is cleared at the
                // top of each printer block, so one printer's content never ends up in the next
                // printer's ticket.
                List<byte[]> sendData = new List<byte[]>();
                // Address of the printer being handled; the ping, the socket send and that block's
                // error messages all use it.
                string curip = "";
                //获取编码
                byte[] command_init = PrinterCmdUtils.init_printer();
                // The single line feed used after each header line, after each item row and four
                // times before the cut.
                byte[] command_nextline1 = PrinterCmdUtils.nextLine(1);
                byte[] command_nextline2 = PrinterCmdUtils.nextLine(2);
                byte[] command_nextline3 = PrinterCmdUtils.nextLine(3);
                byte[] command_alignCenter = PrinterCmdUtils.alignCenter();
                byte[] command_alignLeft = PrinterCmdUtils.alignLeft();
                byte[] command_alignRight = PrinterCmdUtils.alignRight();
                byte[] command_boldOn = PrinterCmdUtils.boldOn();
                byte[] command_boldOff = PrinterCmdUtils.boldOff();
                byte[] command_feedPaperCutPartial = PrinterCmdUtils.feedPaperCutPartial();

                //根据当前订单号获取要打印的是哪些商品

                PosClient.Common.DB.BLL.OrdersInfo bllOrders = new PosClient.Common.DB.BLL.OrdersInfo();
                // The order's rows, filled by the query below and scanned unchanged by every
                // printer block and by the marking loop; IsPrint is not changed until that loop,
                // so every block sees the values as loaded.
                List<PosClient.Common.DB.Model.OrdersInfo> moi = new List<PosClient.Common.DB.Model.OrdersInfo>();
                UserDepositInfo deposit = null;
                List<UserDepositInfo> depositInfos = new List<UserDepositInfo>();
                // The finished ticket as an array of chunks; it is merged into one byte array only
                // when the ticket is actually sent.
                byte[][] ticketParts;
                // Printer numbers whose ticket went out in this call.
                List<int> sentPrinters = new List<int>();
                // The order number sits inside a quoted SQL literal, so each single quote is
                // doubled to keep it within the literal, e.g. O'1 becomes O''1. The ?? "" keeps
                // Replace from being called on a null order number.
                moi = bllOrders.GetModelList("ordersn='" + (Order.OrderSN ?? "").Replace("'", "''") + "'");

                #region 打印


                // Printer 1 block. The seven blocks after it repeat the same steps with only the
                // switch, address and printer number changed: header, matching rows, footer, then
                // the send.
                if (StaticVariables.SharePara_PrintNetIP1Switch)//第一打印机
                {
                    curip = StaticVariables.SharePara_NetIP1Address_XiaoPiao;
                    itemNums = 0;
                    // The clear only has an effect from the second block on. Here the list is
                    // still empty, but every block resets the buffer the same way.
                    sendData.Clear();
                    // The init command goes first, so the printer starts from its reset state
                    // before the size and text commands that follow.
                    sendData.Add(command_init);
                    // Font size is set once, before the header. No later chunk in the ticket
                    // changes it, so header and item rows both print at this size.
                    sendData.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                    sendData.Add(PrinterRowUtils.NoRowWrapText(StaticVariables.shopname + "（商品小票）"));
                    sendData.Add(command_nextline1);
                    // The full order number goes on every ticket, whatever the sale mode.
                    sendData.Add(PrinterRowUtils.NoRowWrapText("订单号：" + Order.OrderSN));
                    sendData.Add(command_nextline1);
                    // Only when sale mode is off are two extra lines added: the short order number
                    // and, when there is one, the table name.
                    if (!StaticVariables.SharePara_IsOpenSaleMode)
                    {
                        // The short order number is the last four characters of OrderSN, e.g.
                        // "A1234567" gives "4567". OrderSN must have at least four characters
                        // here, since Substring throws for a start index below zero.
                        sendData.Add(PrinterRowUtils.NoRowWrapText("下单编号：" + Order.OrderSN.Substring(Order.OrderSN.Length - 4, 4)));
                        // A TableId of zero or less is treated as no table, and the table line is
                        // left out.
                        if (Order.TableId > 0) sendData.Add(PrinterRowUtils.NoRowWrapText("餐桌号：" + StaticFunction.GetTableName(Order.TableId)));
                        sendData.Add(command_nextline1);
                    }
                    // A null or empty row list gives a header-only ticket with itemNums still 0,
                    // so nothing is sent to this printer.
                    if (moi != null && moi.Count > 0)
                    {
                        foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                        {
                            // GetPrinter maps the row's work room to a printer number; the eight
                            // blocks compare that number with 1 to 8.
                            printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                            // Printer 1 also takes rows whose printer number is 0 or negative, so
                            // rows with no mapping end up here. Rows with IsPrint other than 0 are
                            // left off every ticket. Example: unprinted rows mapped to 0, 1 and 3
                            // put the first two on this ticket, and the third waits for block 3.
                            if (printernum <= 1 && models.IsPrint == 0)
                            {
                                itemNums++;
                                // The quantity is formatted with no decimals and parsed back to
                                // int, so 2 prints as 2 and a fractional quantity prints as a
                                // whole number. GetSellsText lays out the name, quantity and
                                // amount as one row.
                                sendData.Add(PrinterRowUtils.GetSellsText(models.ItemName, int.Parse(models.SaleQty.ToString("0")), models.SaleMoney));
                                sendData.Add(command_nextline1);
                            }
                        }
                    }
                    // Four line feeds before the partial cut push the last item row past the
                    // cutter, so it is not cut off.
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterCmdUtils.feedPaperCutPartial());
                    // The chunk array is built even when no row matched. It is merged and sent
                    // only inside the itemNums check.
                    ticketParts = sendData.ToArray();
                    if (itemNums > 0)
                    {
                        try
                        {
                            // Ping gate before the socket is opened. When it fails, the message is
                            // shown and return leaves the whole method: later printers are not
                            // tried and the marking loop below does not run in this call.
                            if (!StaticFunction.PingIP(curip))
                            {
                                ZMessageBox.Show("网络连接失败！ip地址:" + curip + "不在网络中！");
                                return;
                            }
                            // byteMerger joins the chunks in their list order into one buffer, so
                            // the whole ticket goes out in a single send.
                            byte[] ticketBytes = PrinterCmdUtils.byteMerger(ticketParts);
                            // Raw TCP send to port 9100, the common raw-printing port, at the
                            // configured address.
                            PrinterHelper.SendSocketMsg(curip, 9100, 1, ticketBytes);
                            // The number is added only after SendSocketMsg returns without
                            // throwing. The marking loop uses this list to decide which rows
                            // become printed.
                            sentPrinters.Add(1);
                        }
                        catch (Exception)
                        {
                            // A failure while merging or sending ends up here: it is logged and
                            // shown, and the method goes on to the next printer. Printer 1 stays
                            // out of sentPrinters, so its rows remain unprinted.
                            Logs.Write("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                            ZMessageBox.Show("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                        }
                    }
                }

                // Printer 2 block. From here on the match is exact equality, so only rows mapped
                // to 2 are placed on this ticket.
                if (StaticVariables.SharePara_PrintNetIP2Switch)//第二打印机
                {
                    curip = StaticVariables.SharePara_NetIP2Address_XiaoPiao;
                    // The count and buffer are reset so that printer 1's rows are neither counted
                    // nor sent again here.
                    itemNums = 0;
                    sendData.Clear();
                    sendData.Add(command_init);
                    sendData.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                    sendData.Add(PrinterRowUtils.NoRowWrapText(StaticVariables.shopname + "（商品小票）"));
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterRowUtils.NoRowWrapText("订单号：" + Order.OrderSN));
                    sendData.Add(command_nextline1);
                    if (!StaticVariables.SharePara_IsOpenSaleMode)
                    {
                        sendData.Add(PrinterRowUtils.NoRowWrapText("下单编号：" + Order.OrderSN.Substring(Order.OrderSN.Length - 4, 4)));
                        if (Order.TableId > 0) sendData.Add(PrinterRowUtils.NoRowWrapText("餐桌号：" + StaticFunction.GetTableName(Order.TableId)));
                        sendData.Add(command_nextline1);
                    }
                    if (moi != null && moi.Count > 0)
                    {
                        foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                        {
                            printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                            // The printer-number ranges never overlap (1 takes up to 1, the others
                            // one value each), so each row is placed on at most one ticket per
                            // call.
                            if (printernum == 2 && models.IsPrint == 0)
                            {
                                itemNums++;
                                sendData.Add(PrinterRowUtils.GetSellsText(models.ItemName, int.Parse(models.SaleQty.ToString("0")), models.SaleMoney));
                                sendData.Add(command_nextline1);
                            }
                        }
                    }
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterCmdUtils.feedPaperCutPartial());
                    ticketParts = sendData.ToArray();
                    if (itemNums > 0)
                    {
                        try
                        {
                            // Same gate as printer 1: a failed ping ends the call before printers
                            // 3 to 8 are tried.
                            if (!StaticFunction.PingIP(curip))
                            {
                                ZMessageBox.Show("网络连接失败！ip地址:" + curip + "不在网络中！");
                                return;
                            }
                            byte[] ticketBytes = PrinterCmdUtils.byteMerger(ticketParts);
                            PrinterHelper.SendSocketMsg(curip, 9100, 1, ticketBytes);
                            // Printer 2's rows become eligible for marking once this line is
                            // reached.
                            sentPrinters.Add(2);
                        }
                        catch (Exception)
                        {
                            // A send failure is logged and shown, and the method goes on to
                            // printer 3 with printer 2's rows still pending.
                            Logs.Write("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                            ZMessageBox.Show("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                        }
                    }
                }

                // Printer 3 block, taking only rows mapped to 3.
                if (StaticVariables.SharePara_PrintNetIP3Switch)//第三打印机
                {
                    curip = StaticVariables.SharePara_NetIP3Address_XiaoPiao;
                    itemNums = 0;
                    sendData.Clear();
                    sendData.Add(command_init);
                    sendData.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                    sendData.Add(PrinterRowUtils.NoRowWrapText(StaticVariables.shopname + "（商品小票）"));
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterRowUtils.NoRowWrapText("订单号：" + Order.OrderSN));
                    sendData.Add(command_nextline1);
                    if (!StaticVariables.SharePara_IsOpenSaleMode)
                    {
                        sendData.Add(PrinterRowUtils.NoRowWrapText("下单编号：" + Order.OrderSN.Substring(Order.OrderSN.Length - 4, 4)));
                        if (Order.TableId > 0) sendData.Add(PrinterRowUtils.NoRowWrapText("餐桌号：" + StaticFunction.GetTableName(Order.TableId)));
                        sendData.Add(command_nextline1);
                    }
                    if (moi != null && moi.Count > 0)
                    {
                        foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                        {
                            printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                            // Exact match on 3 with IsPrint still 0; rows mapped elsewhere are
                            // skipped here.
                            if (printernum == 3 && models.IsPrint == 0)
                            {
                                itemNums++;
                                sendData.Add(PrinterRowUtils.GetSellsText(models.ItemName, int.Parse(models.SaleQty.ToString("0")), models.SaleMoney));
                                sendData.Add(command_nextline1);
                            }
                        }
                    }
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterCmdUtils.feedPaperCutPartial());
                    ticketParts = sendData.ToArray();
                    if (itemNums > 0)
                    {
                        try
                        {
                            // A failed ping returns from the method, so printers 4 to 8 and the
                            // marking loop are skipped.
                            if (!StaticFunction.PingIP(curip))
                            {
                                ZMessageBox.Show("网络连接失败！ip地址:" + curip + "不在网络中！");
                                return;
                            }
                            byte[] ticketBytes = PrinterCmdUtils.byteMerger(ticketParts);
                            PrinterHelper.SendSocketMsg(curip, 9100, 1, ticketBytes);
                            // Reached only after a send without an exception.
                            sentPrinters.Add(3);
                        }
                        catch (Exception)
                        {
                            // The method goes on to printer 4; printer 3's rows keep IsPrint = 0.
                            Logs.Write("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                            ZMessageBox.Show("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");

                        }
                    }
                }

                // Printer 4 block, taking only rows mapped to 4.
                if (StaticVariables.SharePara_PrintNetIP4Switch)//第四打印机
                {
                    curip = StaticVariables.SharePara_NetIP4Address_XiaoPiao;
                    itemNums = 0;
                    sendData.Clear();
                    sendData.Add(command_init);
                    sendData.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                    sendData.Add(PrinterRowUtils.NoRowWrapText(StaticVariables.shopname + "（商品小票）"));
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterRowUtils.NoRowWrapText("订单号：" + Order.OrderSN));
                    sendData.Add(command_nextline1);
                    if (!StaticVariables.SharePara_IsOpenSaleMode)
                    {
                        sendData.Add(PrinterRowUtils.NoRowWrapText("下单编号：" + Order.OrderSN.Substring(Order.OrderSN.Length - 4, 4)));
                        if (Order.TableId > 0) sendData.Add(PrinterRowUtils.NoRowWrapText("餐桌号：" + StaticFunction.GetTableName(Order.TableId)));
                        sendData.Add(command_nextline1);
                    }
                    if (moi != null && moi.Count > 0)
                    {
                        foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                        {
                            printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                            // Exact match on 4 with IsPrint still 0.
                            if (printernum == 4 && models.IsPrint == 0)
                            {
                                itemNums++;
                                sendData.Add(PrinterRowUtils.GetSellsText(models.ItemName, int.Parse(models.SaleQty.ToString("0")), models.SaleMoney));
                                sendData.Add(command_nextline1);
                            }
                        }
                    }
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterCmdUtils.feedPaperCutPartial());
                    ticketParts = sendData.ToArray();
                    if (itemNums > 0)
                    {
                        try
                        {
                            // A failed ping returns from the method, skipping printers 5 to 8 and
                            // the marking loop.
                            if (!StaticFunction.PingIP(curip))
                            {
                                ZMessageBox.Show("网络连接失败！ip地址:" + curip + "不在网络中！");
                                return;
                            }
                            byte[] ticketBytes = PrinterCmdUtils.byteMerger(ticketParts);
                            PrinterHelper.SendSocketMsg(curip, 9100, 1, ticketBytes);
                            // Marks printer 4 as having taken its ticket.
                            sentPrinters.Add(4);
                        }
                        catch (Exception)
                        {
                            Logs.Write("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                            ZMessageBox.Show("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                        }
                    }
                }

                // Printer 5 block, taking only rows mapped to 5.
                if (StaticVariables.SharePara_PrintNetIP5Switch)//第五打印机
                {
                    curip = StaticVariables.SharePara_NetIP5Address_XiaoPiao;
                    itemNums = 0;
                    sendData.Clear();
                    sendData.Add(command_init);
                    sendData.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                    sendData.Add(PrinterRowUtils.NoRowWrapText(StaticVariables.shopname + "（商品小票）"));
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterRowUtils.NoRowWrapText("订单号：" + Order.OrderSN));
                    sendData.Add(command_nextline1);
                    if (!StaticVariables.SharePara_IsOpenSaleMode)
                    {
                        sendData.Add(PrinterRowUtils.NoRowWrapText("下单编号：" + Order.OrderSN.Substring(Order.OrderSN.Length - 4, 4)));
                        if (Order.TableId > 0) sendData.Add(PrinterRowUtils.NoRowWrapText("餐桌号：" + StaticFunction.GetTableName(Order.TableId)));
                        sendData.Add(command_nextline1);
                    }
                    if (moi != null && moi.Count > 0)
                    {
                        foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                        {
                            printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                            // Exact match on 5 with IsPrint still 0.
                            if (printernum == 5 && models.IsPrint == 0)
                            {
                                itemNums++;
                                sendData.Add(PrinterRowUtils.GetSellsText(models.ItemName, int.Parse(models.SaleQty.ToString("0")), models.SaleMoney));
                                sendData.Add(command_nextline1);
                            }
                        }
                    }
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterCmdUtils.feedPaperCutPartial());
                    ticketParts = sendData.ToArray();
                    if (itemNums > 0)
                    {
                        try
                        {
                            if (!StaticFunction.PingIP(curip))
                            {
                                ZMessageBox.Show("网络连接失败！ip地址:" + curip + "不在网络中！");
                                return;
                            }
                            byte[] ticketBytes = PrinterCmdUtils.byteMerger(ticketParts);
                            PrinterHelper.SendSocketMsg(curip, 9100, 1, ticketBytes);
                            // Marks printer 5 as having taken its ticket.
                            sentPrinters.Add(5);
                        }
                        catch (Exception)
                        {
                            Logs.Write("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                            ZMessageBox.Show("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");

                        }
                    }
                }

                // Printer 6 block, taking only rows mapped to 6.
                if (StaticVariables.SharePara_PrintNetIP6Switch)//第六打印机
                {
                    curip = StaticVariables.SharePara_NetIP6Address_XiaoPiao;
                    itemNums = 0;
                    sendData.Clear();
                    sendData.Add(command_init);
                    sendData.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                    sendData.Add(PrinterRowUtils.NoRowWrapText(StaticVariables.shopname + "（商品小票）"));
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterRowUtils.NoRowWrapText("订单号：" + Order.OrderSN));
                    sendData.Add(command_nextline1);
                    if (!StaticVariables.SharePara_IsOpenSaleMode)
                    {
                        sendData.Add(PrinterRowUtils.NoRowWrapText("下单编号：" + Order.OrderSN.Substring(Order.OrderSN.Length - 4, 4)));
                        if (Order.TableId > 0) sendData.Add(PrinterRowUtils.NoRowWrapText("餐桌号：" + StaticFunction.GetTableName(Order.TableId)));
                        sendData.Add(command_nextline1);
                    }
                    if (moi != null && moi.Count > 0)
                    {
                        foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                        {
                            printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                            // Exact match on 6 with IsPrint still 0.
                            if (printernum == 6 && models.IsPrint == 0)
                            {
                                itemNums++;
                                sendData.Add(PrinterRowUtils.GetSellsText(models.ItemName, int.Parse(models.SaleQty.ToString("0")), models.SaleMoney));
                                sendData.Add(command_nextline1);
                            }
                        }
                    }
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterCmdUtils.feedPaperCutPartial());
                    ticketParts = sendData.ToArray();
                    if (itemNums > 0)
                    {
                        try
                        {
                            if (!StaticFunction.PingIP(curip))
                            {
                                ZMessageBox.Show("网络连接失败！ip地址:" + curip + "不在网络中！");
                                return;
                            }
                            byte[] ticketBytes = PrinterCmdUtils.byteMerger(ticketParts);
                            PrinterHelper.SendSocketMsg(curip, 9100, 1, ticketBytes);
                            // Marks printer 6 as having taken its ticket.
                            sentPrinters.Add(6);
                        }
                        catch (Exception)
                        {
                            Logs.Write("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                            ZMessageBox.Show("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");

                        }
                    }
                }

                // Printer 7 block, taking only rows mapped to 7.
                if (StaticVariables.SharePara_PrintNetIP7Switch)//第七打印机
                {
                    curip = StaticVariables.SharePara_NetIP7Address_XiaoPiao;
                    itemNums = 0;
                    sendData.Clear();
                    sendData.Add(command_init);
                    sendData.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                    sendData.Add(PrinterRowUtils.NoRowWrapText(StaticVariables.shopname + "（商品小票）"));
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterRowUtils.NoRowWrapText("订单号：" + Order.OrderSN));
                    sendData.Add(command_nextline1);
                    if (!StaticVariables.SharePara_IsOpenSaleMode)
                    {
                        sendData.Add(PrinterRowUtils.NoRowWrapText("下单编号：" + Order.OrderSN.Substring(Order.OrderSN.Length - 4, 4)));
                        if (Order.TableId > 0) sendData.Add(PrinterRowUtils.NoRowWrapText("餐桌号：" + StaticFunction.GetTableName(Order.TableId)));
                        sendData.Add(command_nextline1);
                    }
                    if (moi != null && moi.Count > 0)
                    {
                        foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                        {
                            printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                            // Exact match on 7 with IsPrint still 0.
                            if (printernum == 7 && models.IsPrint == 0)
                            {
                                itemNums++;
                                sendData.Add(PrinterRowUtils.GetSellsText(models.ItemName, int.Parse(models.SaleQty.ToString("0")), models.SaleMoney));
                                sendData.Add(command_nextline1);
                            }
                        }
                    }
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterCmdUtils.feedPaperCutPartial());
                    ticketParts = sendData.ToArray();
                    if (itemNums > 0)
                    {
                        try
                        {
                            if (!StaticFunction.PingIP(curip))
                            {
                                ZMessageBox.Show("网络连接失败！ip地址:" + curip + "不在网络中！");
                                return;
                            }
                            byte[] ticketBytes = PrinterCmdUtils.byteMerger(ticketParts);
                            PrinterHelper.SendSocketMsg(curip, 9100, 1, ticketBytes);
                            // Marks printer 7 as having taken its ticket.
                            sentPrinters.Add(7);
                        }
                        catch (Exception)
                        {
                            Logs.Write("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                            ZMessageBox.Show("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");

                        }
                    }
                }

                // Printer 8 block, the last one. A row whose printer number is above 8 matches no
                // block, so this method never prints it or marks it.
                if (StaticVariables.SharePara_PrintNetIP8Switch)//第八打印机
                {
                    curip = StaticVariables.SharePara_NetIP8Address_XiaoPiao;
                    itemNums = 0;
                    sendData.Clear();
                    sendData.Add(command_init);
                    sendData.Add(PrinterCmdUtils.fontSizeSetBig(1, 2));
                    sendData.Add(PrinterRowUtils.NoRowWrapText(StaticVariables.shopname + "（商品小票）"));
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterRowUtils.NoRowWrapText("订单号：" + Order.OrderSN));
                    sendData.Add(command_nextline1);
                    if (!StaticVariables.SharePara_IsOpenSaleMode)
                    {
                        sendData.Add(PrinterRowUtils.NoRowWrapText("下单编号：" + Order.OrderSN.Substring(Order.OrderSN.Length - 4, 4)));
                        if (Order.TableId > 0) sendData.Add(PrinterRowUtils.NoRowWrapText("餐桌号：" + StaticFunction.GetTableName(Order.TableId)));
                        sendData.Add(command_nextline1);
                    }
                    if (moi != null && moi.Count > 0)
                    {
                        foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                        {
                            printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                            // Exact match on 8 with IsPrint still 0.
                            if (printernum == 8 && models.IsPrint == 0)
                            {
                                itemNums++;
                                sendData.Add(PrinterRowUtils.GetSellsText(models.ItemName, int.Parse(models.SaleQty.ToString("0")), models.SaleMoney));
                                sendData.Add(command_nextline1);
                            }
                        }
                    }
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(command_nextline1);
                    sendData.Add(PrinterCmdUtils.feedPaperCutPartial());
                    ticketParts = sendData.ToArray();
                    if (itemNums > 0)
                    {
                        try
                        {
                            if (!StaticFunction.PingIP(curip))
                            {
                                ZMessageBox.Show("网络连接失败！ip地址:" + curip + "不在网络中！");
                                // A failed ping here ends the method before the marking loop.
                                return;
                            }
                            byte[] ticketBytes = PrinterCmdUtils.byteMerger(ticketParts);
                            PrinterHelper.SendSocketMsg(curip, 9100, 1, ticketBytes);
                            // Marks printer 8 as having taken its ticket.
                            sentPrinters.Add(8);
                        }
                        catch (Exception)
                        {
                            // After this the method falls through to the marking loop with printer
                            // 8 left out of sentPrinters.
                            Logs.Write("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                            ZMessageBox.Show("网络连接失败！ip地址:" + curip + "请检查网络设置是否正确！");
                        }
                    }
                }
                #endregion
                //自动确认已打印
                foreach (PosClient.Common.DB.Model.OrdersInfo models in moi)
                {
                    // Only rows whose printer took its ticket are set to printed. The others stay
                    // unprinted, so a later call sends them again.
                    printernum = StaticFunction.GetPrinter(models.WorkRoomId);
                    // Math.Max folds 0 and negative printer numbers into 1, matching printer 1's
                    // "up to 1" test. Example: a row mapped to 0 is checked against 1, while a row
                    // mapped to 9 is checked against 9, which is never in the list, so it stays
                    // unprinted. The loop does not check IsPrint first, so an already printed row
                    // whose printer sent is written again with the same value.
                    if (!sentPrinters.Contains(Math.Max(printernum, 1))) continue;
                    models.IsPrint = 1;
                    // The flag is set on the loaded object and that object is written back, one
                    // database update per row, through the client taken at the start of the
                    // method.
                    db.Updateable(models).ExecuteCommand();
                }
            }
        }
    }
}
