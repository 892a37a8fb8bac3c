/*
 * One shared instance appends timestamped lines to per-day text files: errors go to
 * <date>_Error.log, other lines to <date>_<type>.log, or, with a task code, to
 * Tasks/<code>/<date>.log. Every write goes through one lock, which also creates the folder first.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// 日志: dated text files under Logs/ beside the program; a task's lines go to a dated file of their own.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Each member's name is written as the bracketed tag of a line and, for lines without a
        /// task, as the file name suffix.
        /// </summary>
        public enum LogType { None, Updating, Lvl_1, DB, Plc, Full, COMM, 运算, MaterialBarcode }

        private static readonly Log ins = new Log();
        /// <summary>
        /// Static lock, so concurrent writes from any thread in the process append whole entries
        /// without interleaving.
        /// </summary>
        private static readonly object locker = new object();

        public static string LogFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs"); }
        }

        /// <summary>
        /// Folder of the task logs: one sub-folder per task code, one file per day.
        /// </summary>
        public static string TaskFolder
        {
            get { return Path.Combine(LogFolder, "Tasks"); }
        }

        private Log() { }

        public static Log GetIns()
        {
            return ins;
        }

        public void WriteErrorLog(Exception ex, LogType type)
        {
            Write(Path.Combine(LogFolder, DateTime.Now.ToString("yyyy-MM-dd") + "_Error.log"),
                string.Format("{0:HH:mm:ss.fff} [{1}] {2}{3}{4}", DateTime.Now, type, ex.Message, Environment.NewLine, ex.StackTrace));
        }

        public void WriteReadmeLog(IList lines, LogType type, string taskCode = null)
        {
            // The date in the path is taken once per call, so a batch that straddles midnight
            // lands in one file. The taskCode becomes a folder name exactly as given.
            string file = string.IsNullOrEmpty(taskCode)
                ? Path.Combine(LogFolder, DateTime.Now.ToString("yyyy-MM-dd") + "_" + type + ".log")
                : Path.Combine(TaskFolder, taskCode, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            StringBuilder sb = new StringBuilder();
            foreach (object line in lines)
            {
                sb.AppendFormat("{0:HH:mm:ss.fff} [{1}] {2}", DateTime.Now, type, line).AppendLine();
            }
            // The last line break is trimmed because Write adds one; an empty list writes just a
            // blank line.
            Write(file, sb.ToString().TrimEnd('\r', '\n'));
        }

        private void Write(string file, string text)
        {
            lock (locker)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.AppendAllText(file, text + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
