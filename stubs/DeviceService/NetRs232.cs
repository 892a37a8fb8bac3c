// Stand-in for the PLC/serial library (see README "Stand-ins"): its RS-232 class. Opens a real serial
// port and raises DataReceived once for every line received (a scanner ends each barcode with a line end).
using System;
using System.IO.Ports;
using DeviceService.NetWork;

namespace DeviceService
{
    public class NetRs232
    {
        private readonly SerialPort port;
        private string buffer = string.Empty;

        public event ReceiveEvent.StringDataReceivedHandler DataReceived;

        public NetRs232(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            port = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
            port.DataReceived += port_DataReceived;
        }

        /// <summary>Opens the port; false when it cannot be opened (the reason goes to the error log).</summary>
        public bool Open()
        {
            try
            {
                port.Open();
                return true;
            }
            catch (Exception ex)
            {
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.COMM);
                return false;
            }
        }

        /// <summary>Closes the port.</summary>
        public void Close()
        {
            port.Close();
        }

        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            buffer += port.ReadExisting();
            int end;
            while ((end = buffer.IndexOfAny(new[] { '\r', '\n' })) >= 0)
            {
                string line = buffer.Substring(0, end);
                buffer = buffer.Substring(end + 1);
                if (line.Length > 0)
                    DataReceived?.Invoke(this, line);
            }
        }
    }
}
