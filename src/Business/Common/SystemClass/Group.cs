using System.Collections.Generic;

namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 点位组: a named group of PLC points of one device entry.
    /// </summary>
    public class Group
    {
        public string Name { get; set; }
        public List<Device> listDevices { get; set; }
    }
}
