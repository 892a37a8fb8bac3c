namespace AutoScale.Forms
{
    /// <summary>
    /// 手动称量查询: the weighing record screen showing only the manual weighings (IsManual) of the
    /// time range and work order, newest first.
    /// </summary>
    public class frm_Rpt_ManualWeighingInquiry : frm_Rpt_WeighingRecord
    {
        public frm_Rpt_ManualWeighingInquiry()
        {
            manualOnly = true;
            Name = "frm_Rpt_ManualWeighingInquiry";
            Text = "手动称量查询";
        }
    }
}
