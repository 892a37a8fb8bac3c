namespace AutoScale.Business.StationUI
{
    /// <summary>
    /// 工作指令: one entry of MicroScale.listWorkCommandModels.
    /// </summary>
    public class WorkCommandModel
    {
        public int CurrentBatch { get; set; }
    }
}
