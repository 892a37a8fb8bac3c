using AutoScale.Business.PropertyUI;

namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 实时值, M2412: the current work order and batch and the bucket lock states.
    /// </summary>
    public static class RealTimeValue_2412
    {
        public static string CurrentWorkOrderNo { get; set; }
        public static int CurrentBatch { get; set; }
        public static RealTimeWeighingNotify RealTimeWeighing { get; } = new RealTimeWeighingNotify();
    }
}
