/*
 * Maps each DeviceService element of the device XML to a DeviceService, its Group children to
 * groups, and their Device children to Title and IO_Address pairs, keeping every attribute as the
 * raw string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 读取设备配置: the PLC entries of Config/Device.xml beside the program, with their groups and points, read on first use.
    /// </summary>
    public static class LoadDeviceXml
    {
        /// <summary>
        /// An absent attribute yields null, and an element without children gets an empty list. A
        /// missing or malformed file throws inside this initializer, so the first access fails with
        /// TypeInitializationException, and so does every later one.
        /// </summary>
        public static List<DeviceService> listDeviceServices = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Device.xml"))
            .Root.Elements("DeviceService").Select(e => new DeviceService
            {
                Name = (string)e.Attribute("Name"),
                IP = (string)e.Attribute("IP"),
                Port = (string)e.Attribute("Port"),
                StationNo = (string)e.Attribute("StationNo"),
                listGroups = e.Elements("Group").Select(g => new Group
                {
                    Name = (string)g.Attribute("Name"),
                    listDevices = g.Elements("Device").Select(d => new Device { Title = (string)d.Attribute("Title"), IO_Address = (string)d.Attribute("IO_Address") }).ToList()
                }).ToList()
            }).ToList();
    }
}
