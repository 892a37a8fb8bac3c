namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 点位: one PLC point, its title and its address (e.g. M1111, D02725).
    /// </summary>
    public class Device
    {
        public string Title { get; set; }
        public string IO_Address { get; set; }
    }
}
