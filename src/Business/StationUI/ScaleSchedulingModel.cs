using System.Collections.Generic;
using AutoScale.Model;

namespace AutoScale.Business.StationUI
{
    /// <summary>
    /// 秤排程: one entry of MicroScale.qScaleSchedulingModels, the job a scale is working on.
    /// </summary>
    public class ScaleSchedulingModel
    {
        public string WorkOrderNo { get; set; }
        public int CurrentBatch { get; set; }
        public bool isWeighing { get; set; }
        public bool isEmptyBarrel { get; set; }
        /// <summary>Alarms already recorded for this entry; null until the first one.</summary>
        public List<AlarmInformationModel> listAlarmInformationModels { get; set; }
    }
}
