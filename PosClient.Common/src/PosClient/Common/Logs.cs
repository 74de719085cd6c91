/*
 * Appends timestamped lines to a daily log file under a Logs folder in the program directory. A
 * single lock serializes writes from threads within this process.
 */
using System;
using System.IO;

namespace PosClient.Common
{
    /// <summary>
    /// 日志：按日期写入程序目录下的 Logs 文件夹
    /// </summary>
    public static class Logs
    {
        /// <summary>
        /// This lock is shared by every write, so lines from concurrent callers never interleave
        /// inside the file.
        /// </summary>
        private static readonly object locker = new object();

        public static void Write(string message)
        {
            lock (locker)
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                // CreateDirectory does nothing when the folder already exists, so the first write
                // of a run creates it.
                Directory.CreateDirectory(folder);
                // The file name is the current date in yyyy-MM-dd form, so a new file starts each
                // day.
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }

        public static void Error(string message, Exception ex)
        {
            // The exception's ToString, including its stack trace, follows the message on the next
            // line.
            Write(message + Environment.NewLine + ex);
        }
    }
}
