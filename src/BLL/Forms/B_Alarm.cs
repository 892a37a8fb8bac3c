using AutoScale.DAL;
using AutoScale.Model;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 报警记录: writes alarms to AlarmLog.
    /// </summary>
    public class B_Alarm
    {
        /// <summary>
        /// Stores the alarm with AlarmTime now; true when the row was stored. AlarmNotify sets no
        /// group, which is stored as "".
        /// </summary>
        public bool AddAlarm(AlarmModel alarm)
        {
            return new DBHelper().Execute("insert into AlarmLog (AlarmTime, AlarmCode, AlarmMsg, AlarmNote, AlarmGroup) values (now(), @p0, @p1, @p2, @p3)",
                alarm.AlarmCode, alarm.AlarmMsg, alarm.AlarmNote, alarm.AlarmGroup ?? "") == 1;
        }
    }
}
