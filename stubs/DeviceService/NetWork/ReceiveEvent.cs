// Stand-in for the PLC/serial library (see README "Stand-ins"): the handlers of its completion and data events.
using System.Collections.Generic;

namespace DeviceService.NetWork
{
    public class ReceiveEvent
    {
        /// <summary>A PLC reply: address → hex value (reads) or address → error code, "0" = done (writes).</summary>
        public delegate void PLCRespondHandler(object sender, Dictionary<string, string> pointValue);

        /// <summary>One line received on a serial port.</summary>
        public delegate void StringDataReceivedHandler(object sender, string data);
    }
}
