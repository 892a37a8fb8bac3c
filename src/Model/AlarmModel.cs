namespace AutoScale.Model
{
    /// <summary>
    /// 报警记录: one AlarmLog row.
    /// </summary>
    public class AlarmModel
    {
        public string AlarmCode { get; set; }
        /// <summary>The resource key of the alarm text, e.g. "A080".</summary>
        public string AlarmMsg { get; set; }
        public string AlarmNote { get; set; }
        public string AlarmGroup { get; set; }
    }
}
