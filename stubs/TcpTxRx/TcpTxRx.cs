// Stand-in for the MES message link library. DR listens on the loopback port named by the
// appSettings key MESMessagePort and raises GetMessage with the message type each received line
// names (for example a line "Order" when the MES has new work orders).
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TcpTxRx
{
    public class Function
    {
        public enum MessageType { Order }
    }

    public class DR
    {
        public delegate void MessageEventArgs(Function.MessageType mt);

        public event MessageEventArgs GetMessage;

        public DR()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["MESMessagePort"]));
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            Function.MessageType mt;
                            if (Enum.TryParse(line.Trim(), out mt) && GetMessage != null) GetMessage(mt);
                        }
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
