// Stand-in for the weighing machine's PLC (see README "Stand-ins"): a small TCP server on 127.0.0.1
// that keeps a register table (address → hex text) and answers the plain-text requests that
// stubs/DeviceService/FatekProtocol sends, one line per request and one line per reply:
//   "<station> R <addr> <addr> ..."   → "OK <addr>=<hex> <addr>=<hex> ..."
//   "<station> W <addr>=<hex> ..."    → "OK" once every value is stored
//   a refused request                 → "ERR <code>": 2 = not this station, 3 = not understood,
//                                       4 = the write names a protected address (nothing is written)
// An address never written reads "0000", a bit (M, X, Y, S) "0".
// Usage: PlcStandIn <port> [-s station] [-p ADDR]... [ADDR=HEX]...
//   -s: this PLC's station number (default 1); -p: refuse writes to ADDR; ADDR=HEX: a register's start value.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PlcStandIn
{
    internal static class Program
    {
        private static readonly Dictionary<string, string> registers = new Dictionary<string, string>();
        private static readonly HashSet<string> protectedAddresses = new HashSet<string>();
        private static string station = "1";

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: PlcStandIn <port> [-s station] [-p ADDR]... [ADDR=HEX]...");
                return 1;
            }
            int port = int.Parse(args[0]);
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "-s") station = args[++i];
                else if (args[i] == "-p") protectedAddresses.Add(args[++i]);
                else registers[args[i].Split('=')[0]] = args[i].Split('=')[1];
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("PLC stand-in listening on 127.0.0.1:{0}, station {1}", port, station);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\n" };
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        writer.WriteLine(Answer(line));
                }
                catch (IOException) { }
            }
        }

        private static string Answer(string request)
        {
            string[] parts = request.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2) return "ERR 3";
            if (parts[0] != station) return "ERR 2";
            lock (registers)
            {
                if (parts[1] == "R")
                    return "OK" + string.Concat(parts.Skip(2).Select(a => " " + a + "=" + Read(a)));
                if (parts[1] != "W") return "ERR 3";
                List<string[]> pairs = parts.Skip(2).Select(p => p.Split('=')).ToList();
                if (pairs.Any(p => p.Length != 2 || p[1].Length == 0 || !p[1].All(Uri.IsHexDigit))) return "ERR 3";
                if (pairs.Any(p => protectedAddresses.Contains(p[0]))) return "ERR 4";
                foreach (string[] p in pairs)
                    registers[p[0]] = p[1].ToUpperInvariant();
                return "OK";
            }
        }

        private static string Read(string address)
        {
            string value;
            if (registers.TryGetValue(address, out value)) return value;
            return "MXYS".IndexOf(address[0]) >= 0 ? "0" : "0000";
        }
    }
}
