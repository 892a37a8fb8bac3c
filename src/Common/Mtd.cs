using System;
using System.Globalization;
using System.IO;

namespace Common
{
    /// <summary>
    /// 全局设定: the settings App reads from the config file at start-up, and the logged-in user.
    /// </summary>
    public class Mtd
    {
        public static string BU_Code { get; set; }
        public static string MachineID { get; set; }
        public static decimal BucketLowGaugeValue { get; set; }
        public static int MachineType { get; set; }
        public static int FunctionType { get; set; }
        public static string Language { get; set; }
        public static string BarcodeCheckingType { get; set; }
        public static bool MESExist { get; set; }
        public static bool FormulaNeedVerify { get; set; }
        public static bool AllowDeleteFormula { get; set; }
        public static bool FoolProofing { get; set; }
        public static bool CompletionBarcodeUpload { get; set; }
        public static int CommType { get; set; }
        public static int OnLineManualScaleType { get; set; }
        public static int UserLevel { get; set; }
        public static string UserName { get; set; } = string.Empty;
        public static bool DatabaseConnectionOK { get; set; }

        /// <summary>
        /// True exactly when decimal.Parse in the current culture accepts the text.
        /// </summary>
        public bool isFloat(string s)
        {
            decimal d;
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d);
        }

        /// <summary>
        /// 清理以前历史记录: deletes log files older than 30 days.
        /// </summary>
        public void ClearLogs()
        {
            string dir = Log.LogFolder;
            if (!Directory.Exists(dir)) return;
            DateTime limit = DateTime.Now.AddDays(-30);
            foreach (string file in Directory.GetFiles(dir, "*.log", SearchOption.AllDirectories))
            {
                if (File.GetLastWriteTime(file) < limit) File.Delete(file);
            }
        }
    }
}
