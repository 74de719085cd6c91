/*
 * Lists the names of the printers installed on this machine.
 */
using System.Collections.Generic;
using System.Drawing.Printing;

namespace POS.Common
{
    /// <summary>
    /// 打印机帮助类
    /// </summary>
    public class POS_PrinterHelper
    {
        /// <summary>
        /// 获取本机已安装的打印机名称
        /// </summary>
        public static List<string> GetPrintList()
        {
            List<string> list = new List<string>();
            // InstalledPrinters yields each printer name as a string; with no printers installed,
            // the returned list is empty.
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                list.Add(name);
            }
            return list;
        }
    }
}
