using System.Configuration;
using Common;

namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 系统设定 handed to the scale: the values App puts in Mtd, and four appSettings keys.
    /// </summary>
    public static class SysteSetting
    {
        public static bool FoolProofing { get { return Mtd.FoolProofing; } }
        public static string MachineID { get { return Mtd.MachineID; } }
        public static decimal BucketLowGaugeValue { get { return Mtd.BucketLowGaugeValue; } }

        /// <summary>Barcode scanner port: "port,baud,parity,databits,stopbits".</summary>
        public static string ScanBarcodeCOM { get { return ConfigurationManager.AppSettings["ScanBarcodeCOM"]; } }
        /// <summary>Y: the scale prints barcodes.</summary>
        public static bool PrintBarcode { get { return ConfigurationManager.AppSettings["PrintBarcode"] == "Y"; } }
        /// <summary>Y: the scale creates barcodes.</summary>
        public static bool CreateBarcode { get { return ConfigurationManager.AppSettings["CreateBarcode"] == "Y"; } }
        /// <summary>Y: the scale goes on from one work order to the next.</summary>
        public static bool ContinuousProduction { get { return ConfigurationManager.AppSettings["ContinuousProduction"] == "Y"; } }
    }
}
