namespace AutoScale.Model
{
    /// <summary>
    /// 报警信息: an alarm already recorded on a scheduling entry (type and channel).
    /// </summary>
    public class AlarmInformationModel
    {
        public int AlarmType { get; set; }
        public string ChannelNo { get; set; }
        public int ChannelNo_Sort { get; set; }
    }
}
