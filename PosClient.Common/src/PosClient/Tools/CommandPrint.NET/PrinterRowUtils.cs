/*
 * Turns receipt text into GB2312 bytes, one line per row. Columns are padded by byte count so that
 * a Chinese character takes two of the 32 columns.
 */
using System.Text;

namespace PosClient.Tools.CommandPrint.NET
{
    /// <summary>
    /// 小票行内容（GB2312，每行以换行结束）
    /// </summary>
    public class PrinterRowUtils
    {
        private static readonly Encoding encoding = Encoding.GetEncoding("gb2312");

        /// <summary>
        /// 一行文字
        /// </summary>
        public static byte[] AddRow(string text)
        {
            // Each row gets a "\n" before encoding, so every call produces exactly one printed
            // line.
            return encoding.GetBytes(text + "\n");
        }

        /// <summary>
        /// 分隔线
        /// </summary>
        public static byte[] GetLineRow()
        {
            // The 32 dashes match the 16 + 6 + 10 columns of an item row.
            return AddRow(new string('-', 32));
        }

        /// <summary>
        /// 商品行：名称、数量、金额分列
        /// </summary>
        public static byte[] GetSellsText(string name, decimal count, decimal money)
        {
            // The count column drops trailing zeros, so 2.5 prints as "2.5" and 3 as "3"; the
            // money column always has two decimals, so 12 prints as "12.00".
            return AddRow(Pad(name, 16, false) + Pad(count.ToString("0.###"), 6, true) + Pad(money.ToString("0.00"), 10, true));
        }

        /// <summary>
        /// 按打印宽度补空格（汉字占两格）
        /// </summary>
        private static string Pad(string text, int width, bool left)
        {
            // The space count is the width minus the byte count, so "可乐" (4 bytes) in 16 columns
            // gets 12 spaces. Longer text gets none and is not cut, which pushes the later columns
            // right.
            string spaces = new string(' ', System.Math.Max(0, width - encoding.GetByteCount(text)));
            // When left is true the spaces go in front, which right-aligns the value in its
            // column.
            return left ? spaces + text : text + spaces;
        }
    }
}
