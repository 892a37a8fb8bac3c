// Stand-in for the PLC/serial library (see README "Stand-ins"): its device entry, with the port as a number.
namespace DeviceService.Device
{
    public class DeviceService
    {
        public string Name { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }
        public string StationNo { get; set; }
    }
}
