using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 读取手工磅设备配置: the PLC entries of Config/Device.xml as the device library's entry type (port as a number), read on first use.
    /// </summary>
    public static class LoadDeviceXmlMS
    {
        public static List<global::DeviceService.Device.DeviceService> listDeviceServicesMS = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Device.xml"))
            .Root.Elements("DeviceService").Select(e => new global::DeviceService.Device.DeviceService
            {
                Name = (string)e.Attribute("Name"),
                IP = (string)e.Attribute("IP"),
                Port = (int)e.Attribute("Port"),
                StationNo = (string)e.Attribute("StationNo")
            }).ToList();
    }
}
