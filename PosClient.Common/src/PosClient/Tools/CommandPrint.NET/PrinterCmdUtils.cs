using System.Collections.Generic;

namespace PosClient.Tools.CommandPrint.NET
{
    /// <summary>
    /// ESC/POS 打印机指令
    /// </summary>
    public class PrinterCmdUtils
    {
        private const byte ESC = 0x1B;
        private const byte GS = 0x1D;
        private const byte LF = 0x0A;

        /// <summary>
        /// 初始化打印机 ESC @
        /// </summary>
        public static byte[] init_printer()
        {
            return new byte[] { ESC, 0x40 };
        }

        /// <summary>
        /// 换行 n 次
        /// </summary>
        public static byte[] nextLine(int lineNum)
        {
            byte[] result = new byte[lineNum];
            for (int i = 0; i < lineNum; i++)
            {
                result[i] = LF;
            }
            return result;
        }

        /// <summary>
        /// 左对齐 ESC a 0
        /// </summary>
        public static byte[] alignLeft()
        {
            return new byte[] { ESC, 0x61, 0 };
        }

        /// <summary>
        /// 居中 ESC a 1
        /// </summary>
        public static byte[] alignCenter()
        {
            return new byte[] { ESC, 0x61, 1 };
        }

        /// <summary>
        /// 右对齐 ESC a 2
        /// </summary>
        public static byte[] alignRight()
        {
            return new byte[] { ESC, 0x61, 2 };
        }

        /// <summary>
        /// 加粗 ESC E 1
        /// </summary>
        public static byte[] boldOn()
        {
            return new byte[] { ESC, 0x45, 1 };
        }

        /// <summary>
        /// 取消加粗 ESC E 0
        /// </summary>
        public static byte[] boldOff()
        {
            return new byte[] { ESC, 0x45, 0 };
        }

        /// <summary>
        /// 字体放大（宽、高倍数 1-8）GS ! n
        /// </summary>
        public static byte[] fontSizeSetBig(int width, int height)
        {
            return new byte[] { GS, 0x21, (byte)(((width - 1) << 4) | (height - 1)) };
        }

        /// <summary>
        /// 行间距 ESC 3 n
        /// </summary>
        public static byte[] setRowSplit(int n)
        {
            return new byte[] { ESC, 0x33, (byte)n };
        }

        /// <summary>
        /// 走纸到切纸位置并半切 GS V 66 0
        /// </summary>
        public static byte[] feedPaperCutPartial()
        {
            return new byte[] { GS, 0x56, 0x42, 0 };
        }

        /// <summary>
        /// 按顺序合并指令
        /// </summary>
        public static byte[] byteMerger(byte[][] byteList)
        {
            List<byte> result = new List<byte>();
            foreach (byte[] bytes in byteList)
            {
                result.AddRange(bytes);
            }
            return result.ToArray();
        }
    }
}
