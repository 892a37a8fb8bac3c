// Stand-in for the PLC/serial library (see README "Stand-ins"): its PLC protocol class. Every
// ReadMixedData / WriteMixedData call sends one plain-text request line over TCP to the given IP:port
// (the PLC stand-in, stubs/PlcStandIn) and raises the completion event on a worker thread:
//   "<station> R <addr> <addr> ..."      reply "OK <addr>=<hex> ..."   → ReadMixedDataComplete(address → hex value)
//   "<station> W <addr>=<hex> ..."       reply "OK" or "ERR <code>"    → WriteMixedDataComplete(address → "0" or the code)
// A read the PLC refuses or that cannot reach it raises nothing and is written to the error log; a write that
// cannot reach it is logged and completes with the code "-1" for every address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DeviceService.NetWork;

namespace DeviceService
{
    public class FatekProtocol
    {
        public event ReceiveEvent.PLCRespondHandler ReadMixedDataComplete;
        public event ReceiveEvent.PLCRespondHandler WriteMixedDataComplete;
        /// <summary>Subscribed to by callers; no series read is ever sent, so it is never raised.</summary>
#pragma warning disable CS0067
        public event ReceiveEvent.PLCRespondHandler ReadSeriesDataComplete;
#pragma warning restore CS0067

        /// <summary>Reads the addresses (cmd is not needed: the call says read).</summary>
        public void ReadMixedData(string ip, int port, string stationNo, CommandCode cmd, string[] addresses)
        {
            Send(ip, port, stationNo + " R " + string.Join(" ", addresses), reply =>
            {
                if (reply[0] != "OK")
                    throw new IOException("PLC " + ip + ":" + port + " refused a read: " + string.Join(" ", reply));
                Dictionary<string, string> values = new Dictionary<string, string>();
                for (int i = 1; i < reply.Length; i++)
                {
                    int eq = reply[i].IndexOf('=');
                    values[reply[i].Substring(0, eq)] = reply[i].Substring(eq + 1);
                }
                ReadMixedDataComplete?.Invoke(this, values);
            });
        }

        /// <summary>Writes each address (column 0) its hex value (column 1) in one request.</summary>
        public void WriteMixedData(string ip, int port, string stationNo, CommandCode cmd, string[,] addressValuePairs)
        {
            StringBuilder request = new StringBuilder(stationNo + " W");
            for (int i = 0; i < addressValuePairs.GetLength(0); i++)
                request.Append(" ").Append(addressValuePairs[i, 0]).Append("=").Append(addressValuePairs[i, 1]);
            Send(ip, port, request.ToString(), reply =>
            {
                string code = reply[0] == "OK" ? "0" : reply[reply.Length - 1];
                Dictionary<string, string> results = new Dictionary<string, string>();
                for (int i = 0; i < addressValuePairs.GetLength(0); i++)
                    results[addressValuePairs[i, 0]] = code;
                WriteMixedDataComplete?.Invoke(this, results);
            }, new[] { "ERR", "-1" });
        }

        /// <summary>Sends the request and hands its reply to onReply; when it fails, onReply gets failure when one is given.</summary>
        private void Send(string ip, int port, string request, Action<string[]> onReply, string[] failure = null)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    string line;
                    using (TcpClient client = new TcpClient())
                    {
                        client.ReceiveTimeout = 5000;
                        client.Connect(ip, port);
                        NetworkStream stream = client.GetStream();
                        byte[] bytes = Encoding.ASCII.GetBytes(request + "\n");
                        stream.Write(bytes, 0, bytes.Length);
                        line = new StreamReader(stream, Encoding.ASCII).ReadLine();
                    }
                    if (string.IsNullOrWhiteSpace(line))
                        throw new IOException("PLC " + ip + ":" + port + " closed without a reply to: " + request);
                    onReply(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }
                catch (Exception ex)
                {
                    Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Plc);
                    if (failure != null) onReply(failure);
                }
            });
        }
    }
}
