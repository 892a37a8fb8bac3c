using System.Collections.Generic;

namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 设备服务: one PLC entry of Config/Device.xml (address, port as text, station number) with its point groups.
    /// </summary>
    public class DeviceService
    {
        public string Name { get; set; }
        public string IP { get; set; }
        public string Port { get; set; }
        public string StationNo { get; set; }
        public List<Group> listGroups { get; set; }
    }
}
