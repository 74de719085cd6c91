/*
 * Sends ESC/POS byte streams to a network printer over TCP and builds a short test ticket from
 * PrinterCmdUtils and PrinterRowUtils.
 */
using System.Net.Sockets;

namespace PosClient.Tools.CommandPrint.NET
{
    /// <summary>
    /// 网络打印机
    /// </summary>
    public class PrinterHelper
    {
        /// <summary>
        /// 通过TCP把数据发送到打印机，发送 times 次
        /// </summary>
        public static void SendSocketMsg(string ip, int port, int times, byte[] data)
        {
            // The TcpClient constructor connects immediately; if the host cannot be reached, a
            // SocketException is thrown before any data is written.
            using (TcpClient client = new TcpClient(ip, port))
            using (NetworkStream stream = client.GetStream())
            {
                // The same bytes are written times times over one connection, so 2 prints two
                // copies, and 0 connects but sends nothing.
                for (int i = 0; i < times; i++)
                {
                    stream.Write(data, 0, data.Length);
                }
            }
        }

        /// <summary>
        /// 测试小票
        /// </summary>
        public static byte[] GetTicketTest()
        {
            // The parts go out in array order: the init command resets the printer before the
            // text, three line feeds follow, and the cut command comes last.
            return PrinterCmdUtils.byteMerger(new byte[][]
            {
                PrinterCmdUtils.init_printer(),
                PrinterRowUtils.AddRow("打印测试"),
                PrinterCmdUtils.nextLine(3),
                PrinterCmdUtils.feedPaperCutPartial()
            });
        }
    }
}
