/*
 * Keeps the machine's alarm state as bindable boolean flags and turns each change of a flag into
 * display text, per-scale alarm flags and alarm records. Ordinary alarms append localized text to
 * the shared MachineAlarm.ErrorMassage. High-priority alarms instead add or remove an entry in
 * ImportantAlarm and then assign ImportantMassage so it is rebuilt. Both of those setters
 * recompute ShowErrorMassage as the important text followed by the ordinary text. Channel alarms
 * also raise a RealTimeWeighing.Alarm_NO_x flag for their scale and call AlarmMassage, which lists
 * the alarm on a MicroScale scheduling entry and writes a database record the first time a channel
 * and type appear there.
 */
using AutoScale.BLL.Forms;
using SystemClass = AutoScale.Business.Common.SystemClass;
using AutoScale.Business.StationUI;
using AutoScale.Model;
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using TcpTxRx;
namespace AutoScale.Business.PropertyUI
{
    /// <summary>
    /// WPF bindings are notified through PropertyChanged. Every alarm setter first compares the new
    /// value with the stored one, so writing the same value again changes no text and records
    /// nothing. Most setters write to SystemClass.RealTimeValue.MachineAlarm and
    /// SystemClass.RealTimeValue.RealTimeWeighing rather than to this instance's own fields. Their
    /// message and flag changes therefore land on those shared objects, whichever AlarmNotify
    /// instance is being set.
    /// </summary>
    public class AlarmNotify : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only after a new value has been stored, so a handler that reads the property back
        /// sees the updated value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The name passed here must match the public property's name exactly, character for
        /// character. Otherwise a bound control gets an event for a property it does not know and
        /// does not refresh. When nothing is subscribed, no event is raised.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// Starts as an empty string, so a bound banner shows nothing until the first alarm text is
        /// composed.
        /// </summary>
        private string _ShowErrorMassage = "";
        /// <summary>
        /// 錯誤警告
        /// </summary>
        public string ShowErrorMassage
        {
            // Normally this holds the important text followed by the ordinary text, for example
            // "X" + "Y" = "XY". The ErrorMassage and ImportantMassage setters produce it that way.
            // A direct assignment stays in place until one of those setters runs again.
            get { return _ShowErrorMassage; }
            set
            {
                // The assigned value is stored as given, with no merging or trimming. Bindings are
                // then told to refresh.
                _ShowErrorMassage = value;
                OnPropertyChanged("ShowErrorMassage");
            }
        }

        /// <summary>
        /// Holds ordinary alarm text. Alarm setters append their resource string to the shared
        /// instance with +=. Any of those setters resets it to an empty string when its alarm
        /// clears.
        /// </summary>
        private string _ErrorMassage = "";
        public string ErrorMassage
        {
            get { return _ErrorMassage; }
            set
            {
                // The new text is stored before the next line reads it back through the shared
                // instance. When this object is that shared instance, the combined text therefore
                // already includes the new value.
                _ErrorMassage = value;
                // The display text is rebuilt from this object's important text followed by the
                // shared instance's ordinary text. Important alarms always come first. This
                // assignment raises ShowErrorMassage's own change notification before
                // ErrorMassage's notification below.
                SystemClass.RealTimeValue.MachineAlarm.ShowErrorMassage = _ImportantMassage + SystemClass.RealTimeValue.MachineAlarm.ErrorMassage;

                OnPropertyChanged("ErrorMassage");
            }
        }

        /// <summary>
        /// Active high-priority alarms, keyed by the name of the property that raised them, with
        /// the localized text as the value. Setters check ContainsKey before Add, because adding an
        /// existing key throws ArgumentException; removal is guarded the same way. The dictionary
        /// is public and can be changed directly, but such a change reaches the display text only
        /// when ImportantMassage is next assigned.
        /// </summary>
        public Dictionary<string, string> ImportantAlarm = new Dictionary<string, string>();
        private string _ImportantMassage = "";
        public string ImportantMassage
        {
            get { return _ImportantMassage; }
            set
            {
                // The assigned value is ignored. The text is rebuilt by joining every
                // ImportantAlarm value in the dictionary's enumeration order, with no separator.
                // That is why callers assign an empty string just to refresh it. With values "P"
                // and "Q" the result is "PQ"; with no entries it is empty.
                _ImportantMassage = string.Join("", ImportantAlarm.Values);
                // Places the important text ahead of the ordinary text, so a high-priority alarm
                // is read first in ShowErrorMassage even if an ordinary alarm rose earlier.
                SystemClass.RealTimeValue.MachineAlarm.ShowErrorMassage = _ImportantMassage + SystemClass.RealTimeValue.MachineAlarm.ErrorMassage;

                OnPropertyChanged("ImportantMassage");
            }
        }


        /// <summary>
        /// Last value written for the metering timeout of channel NO.01. The setter compares
        /// against it so that only a real change triggers text, flags and records.
        /// </summary>
        private bool _MeteringTimeout_NO_1 = false;
        /// <summary>
        /// 計量超時警报(NO.1)
        /// </summary>
        public bool MeteringTimeout_NO_1
        {
            get { return _MeteringTimeout_NO_1; }
            set
            {
                // Acting only on a change keeps the same message from being appended again each
                // time true is written while the alarm is still active.
                if (_MeteringTimeout_NO_1 != value)
                {
                    // Channels pair up two per scale. Channel n uses the scale number (n + 1) / 2
                    // with integer division, for the Alarm_NO_ flag and, less one, for the
                    // ScaleIndex position. For NO.01, (1 + 1) / 2 = 1, giving Alarm_NO_1 and
                    // ScaleIndex[0].
                    if (value)
                        {
                            // Appends this alarm's localized text to the shared ordinary text, and
                            // the ErrorMassage setter then rebuilds ShowErrorMassage. FindResource
                            // throws when the key is missing from the application's resources.
                            // That exception leaves the stored flag unchanged, because the flag is
                            // assigned only after these steps.
                            SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A001").ToString();
                            SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = true;
                            // The count check stops ScaleIndex[0] from throwing when no scale
                            // positions are loaded. In that case the text and the scale flag still
                            // change, but no alarm is listed or written.
                            if (MicroScale.ScaleIndex.Count() > 0)
                            {
                                // Type 1 marks a metering timeout. The channel text "NO.01"
                                // together with the type forms the lookup key in AlarmMassage, and
                                // the final 1 is the channel's sort order.
                                AlarmMassage(1, "A001", MicroScale.ScaleIndex[0], "NO.01", 1);
                            }
                        }
                        else
                        {
                            // Clearing resets the entire shared ordinary text, not only this
                            // alarm's part. Text appended by other ordinary alarms that are still
                            // set is removed as well and returns only when those alarms rise
                            // again. Alarm_NO_1 is cleared even if NO.02 on the same scale is
                            // still active.
                            SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                            SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = false;
                        }
                    // The flag is stored after the side effects. If they throw, the old value
                    // remains, so the next write of the same value is handled as a change again.
                    _MeteringTimeout_NO_1 = value;
                    OnPropertyChanged("MeteringTimeout_NO_1");
                }
            }
        }


        private bool _MeteringTimeout_NO_2 = false;
        /// <summary>
        /// 計量超時警报(NO.2)
        /// </summary>
        public bool MeteringTimeout_NO_2
        {
            get { return _MeteringTimeout_NO_2; }
            set
            {
                if (_MeteringTimeout_NO_2 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A002").ToString();
                        // NO.02 is the second channel of the first scale: (2 + 1) / 2 = 1 with
                        // integer division. It therefore raises the same Alarm_NO_1 flag as NO.01.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = true;
                        if (MicroScale.ScaleIndex.Count() > 0)
                        {
                            // Lists against ScaleIndex[0] with its own channel text "NO.02" and
                            // sort order 2. It is recorded separately from NO.01 even though both
                            // belong to one scheduling entry.
                            AlarmMassage(1, "A002", MicroScale.ScaleIndex[0], "NO.02", 2);
                        }
                    }
                    else
                    {
                        // Empties all ordinary text and drops Alarm_NO_1, whichever of the two
                        // channels on this scale clears first.
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = false;
                    }
                    _MeteringTimeout_NO_2 = value;
                    OnPropertyChanged("MeteringTimeout_NO_2");
                }
            }
        }

        private bool _MeteringTimeout_NO_3 = false;
        /// <summary>
        /// 計量超時警报(NO.3)
        /// </summary>
        public bool MeteringTimeout_NO_3
        {
            get { return _MeteringTimeout_NO_3; }
            set
            {
                if (_MeteringTimeout_NO_3 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A003").ToString();
                        // (3 + 1) / 2 = 2, so NO.03 sets Alarm_NO_2. Recording uses ScaleIndex[1],
                        // which the guard below allows only when at least two scale positions are
                        // loaded.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = true;
                        if (MicroScale.ScaleIndex.Count() > 1)
                        {
                            AlarmMassage(1, "A003", MicroScale.ScaleIndex[1], "NO.03", 3);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = false;
                    }
                    _MeteringTimeout_NO_3 = value;
                    OnPropertyChanged("MeteringTimeout_NO_3");
                }
            }
        }

        private bool _MeteringTimeout_NO_4 = false;
        /// <summary>
        /// 計量超時警报(NO.4)
        /// </summary>
        public bool MeteringTimeout_NO_4
        {
            get { return _MeteringTimeout_NO_4; }
            set
            {
                if (_MeteringTimeout_NO_4 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A004").ToString();
                        // (4 + 1) / 2 = 2 with integer division, so NO.04 shares Alarm_NO_2 and
                        // ScaleIndex[1] with NO.03.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = true;
                        if (MicroScale.ScaleIndex.Count() > 1)
                        {
                            AlarmMassage(1, "A004", MicroScale.ScaleIndex[1], "NO.04", 4);
                        }
                    }
                    else
                    {
                        // Clearing NO.04 resets the shared ordinary text and Alarm_NO_2, even when
                        // NO.03 on the same scale is still set.
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = false;
                    }
                    _MeteringTimeout_NO_4 = value;
                    OnPropertyChanged("MeteringTimeout_NO_4");
                }
            }
        }

        private bool _MeteringTimeout_NO_5 = false;
        /// <summary>
        /// 計量超時警报(NO.5)
        /// </summary>
        public bool MeteringTimeout_NO_5
        {
            get { return _MeteringTimeout_NO_5; }
            set
            {
                if (_MeteringTimeout_NO_5 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A005").ToString();
                        // (5 + 1) / 2 = 3, giving Alarm_NO_3 and ScaleIndex[2]. The guard needs
                        // three or more scale positions.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = true;
                        if (MicroScale.ScaleIndex.Count() > 2)
                        {
                            AlarmMassage(1, "A005", MicroScale.ScaleIndex[2], "NO.05", 5);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = false;
                    }
                    _MeteringTimeout_NO_5 = value;
                    OnPropertyChanged("MeteringTimeout_NO_5");
                }
            }
        }

        private bool _MeteringTimeout_NO_6 = false;
        /// <summary>
        /// 計量超時警报(NO.6)
        /// </summary>
        public bool MeteringTimeout_NO_6
        {
            get { return _MeteringTimeout_NO_6; }
            set
            {
                if (_MeteringTimeout_NO_6 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A006").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = true;
                        if (MicroScale.ScaleIndex.Count() > 2)
                        {
                            // NO.06 pairs with NO.05 on ScaleIndex[2]. Both are listed under the
                            // same scheduling entry but with different channel text, so each gets
                            // its own record.
                            AlarmMassage(1, "A006", MicroScale.ScaleIndex[2], "NO.06", 6);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = false;
                    }
                    _MeteringTimeout_NO_6 = value;
                    OnPropertyChanged("MeteringTimeout_NO_6");
                }
            }
        }

        private bool _MeteringTimeout_NO_7 = false;
        /// <summary>
        /// 計量超時警报(NO.7)
        /// </summary>
        public bool MeteringTimeout_NO_7
        {
            get { return _MeteringTimeout_NO_7; }
            set
            {
                if (_MeteringTimeout_NO_7 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A007").ToString();
                        // (7 + 1) / 2 = 4, giving Alarm_NO_4 and, once four positions exist,
                        // ScaleIndex[3].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = true;
                        if (MicroScale.ScaleIndex.Count() > 3)
                        {
                            AlarmMassage(1, "A007", MicroScale.ScaleIndex[3], "NO.07", 7);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = false;
                    }
                    _MeteringTimeout_NO_7 = value;
                    OnPropertyChanged("MeteringTimeout_NO_7");
                }
            }
        }

        private bool _MeteringTimeout_NO_8 = false;
        /// <summary>
        /// 計量超時警报(NO.8)
        /// </summary>
        public bool MeteringTimeout_NO_8
        {
            get { return _MeteringTimeout_NO_8; }
            set
            {
                if (_MeteringTimeout_NO_8 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A008").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = true;
                        if (MicroScale.ScaleIndex.Count() > 3)
                        {
                            // The channel text "NO.08" with type 1 is the lookup key in
                            // AlarmMassage. This alarm is therefore written once per scheduling
                            // entry for as long as that listing stays on the entry.
                            AlarmMassage(1, "A008", MicroScale.ScaleIndex[3], "NO.08", 8);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = false;
                    }
                    _MeteringTimeout_NO_8 = value;
                    OnPropertyChanged("MeteringTimeout_NO_8");
                }
            }
        }

        private bool _MeteringTimeout_NO_9 = false;
        /// <summary>
        /// 計量超時警报(NO.9)
        /// </summary>
        public bool MeteringTimeout_NO_9
        {
            get { return _MeteringTimeout_NO_9; }
            set
            {
                if (_MeteringTimeout_NO_9 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A009").ToString();
                        // (9 + 1) / 2 = 5, giving Alarm_NO_5 and ScaleIndex[4].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = true;
                        if (MicroScale.ScaleIndex.Count() > 4)
                        {
                            AlarmMassage(1, "A009", MicroScale.ScaleIndex[4], "NO.09", 9);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = false;
                    }
                    _MeteringTimeout_NO_9 = value;
                    OnPropertyChanged("MeteringTimeout_NO_9");
                }
            }
        }

        private bool _MeteringTimeout_NO_10 = false;
        /// <summary>
        /// 計量超時警报(NO.10)
        /// </summary>
        public bool MeteringTimeout_NO_10
        {
            get { return _MeteringTimeout_NO_10; }
            set
            {
                if (_MeteringTimeout_NO_10 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A010").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = true;
                        if (MicroScale.ScaleIndex.Count() > 4)
                        {
                            // The channel text is zero-padded to two digits, here "NO.10", while
                            // the sort argument carries the plain number 10 for ordering.
                            AlarmMassage(1, "A010", MicroScale.ScaleIndex[4], "NO.10", 10);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = false;
                    }
                    _MeteringTimeout_NO_10 = value;
                    OnPropertyChanged("MeteringTimeout_NO_10");
                }
            }
        }

        private bool _MeteringTimeout_NO_11 = false;
        /// <summary>
        /// 計量超時警报(NO.11)
        /// </summary>
        public bool MeteringTimeout_NO_11
        {
            get { return _MeteringTimeout_NO_11; }
            set
            {
                if (_MeteringTimeout_NO_11 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A011").ToString();
                        // (11 + 1) / 2 = 6, giving Alarm_NO_6 and ScaleIndex[5].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = true;
                        if (MicroScale.ScaleIndex.Count() > 5)
                        {
                            AlarmMassage(1, "A011", MicroScale.ScaleIndex[5], "NO.11", 11);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = false;
                    }
                    _MeteringTimeout_NO_11 = value;
                    OnPropertyChanged("MeteringTimeout_NO_11");
                }
            }
        }

        private bool _MeteringTimeout_NO_12 = false;
        /// <summary>
        /// 計量超時警报(NO.12)
        /// </summary>
        public bool MeteringTimeout_NO_12
        {
            get { return _MeteringTimeout_NO_12; }
            set
            {
                if (_MeteringTimeout_NO_12 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A012").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = true;
                        if (MicroScale.ScaleIndex.Count() > 5)
                        {
                            AlarmMassage(1, "A012", MicroScale.ScaleIndex[5], "NO.12", 12);
                        }
                    }
                    else
                    {
                        // Any metering timeout that clears empties the ordinary text. Whichever of
                        // NO.11 and NO.12 clears first also drops Alarm_NO_6.
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = false;
                    }
                    _MeteringTimeout_NO_12 = value;
                    OnPropertyChanged("MeteringTimeout_NO_12");
                }
            }
        }

        private bool _MeteringTimeout_NO_13 = false;
        /// <summary>
        /// 計量超時警报(NO.13)
        /// </summary>
        public bool MeteringTimeout_NO_13
        {
            get { return _MeteringTimeout_NO_13; }
            set
            {
                if (_MeteringTimeout_NO_13 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A013").ToString();
                        // (13 + 1) / 2 = 7, giving Alarm_NO_7 and ScaleIndex[6].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = true;
                        if (MicroScale.ScaleIndex.Count() > 6)
                        {
                            AlarmMassage(1, "A013", MicroScale.ScaleIndex[6], "NO.13", 13);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = false;
                    }
                    _MeteringTimeout_NO_13 = value;
                    OnPropertyChanged("MeteringTimeout_NO_13");
                }
            }
        }

        private bool _MeteringTimeout_NO_14 = false;
        /// <summary>
        /// 計量超時警报(NO.14)
        /// </summary>
        public bool MeteringTimeout_NO_14
        {
            get { return _MeteringTimeout_NO_14; }
            set
            {
                if (_MeteringTimeout_NO_14 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A014").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = true;
                        // Recording needs seven loaded scale positions. With fewer, only the text
                        // and Alarm_NO_7 change.
                        if (MicroScale.ScaleIndex.Count() > 6)
                        {
                            AlarmMassage(1, "A014", MicroScale.ScaleIndex[6], "NO.14", 14);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = false;
                    }
                    _MeteringTimeout_NO_14 = value;
                    OnPropertyChanged("MeteringTimeout_NO_14");
                }
            }
        }

        private bool _MeteringTimeout_NO_15 = false;
        /// <summary>
        /// 計量超時警报(NO.15)
        /// </summary>
        public bool MeteringTimeout_NO_15
        {
            get { return _MeteringTimeout_NO_15; }
            set
            {
                if (_MeteringTimeout_NO_15 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A015").ToString();
                        // (15 + 1) / 2 = 8, giving Alarm_NO_8 and ScaleIndex[7].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = true;
                        if (MicroScale.ScaleIndex.Count() > 7)
                        {
                            AlarmMassage(1, "A015", MicroScale.ScaleIndex[7], "NO.15", 15);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = false;
                    }
                    _MeteringTimeout_NO_15 = value;
                    OnPropertyChanged("MeteringTimeout_NO_15");
                }
            }
        }

        private bool _MeteringTimeout_NO_16 = false;
        /// <summary>
        /// 計量超時警报(NO.16)
        /// </summary>
        public bool MeteringTimeout_NO_16
        {
            get { return _MeteringTimeout_NO_16; }
            set
            {
                if (_MeteringTimeout_NO_16 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A016").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = true;
                        if (MicroScale.ScaleIndex.Count() > 7)
                        {
                            // Records type 1, channel "NO.16", sort order 16 against the
                            // scheduling entry selected by ScaleIndex[7].
                            AlarmMassage(1, "A016", MicroScale.ScaleIndex[7], "NO.16", 16);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = false;
                    }
                    _MeteringTimeout_NO_16 = value;
                    OnPropertyChanged("MeteringTimeout_NO_16");
                }
            }
        }

        private bool _MeteringTimeout_NO_17 = false;
        /// <summary>
        /// 計量超時警报(NO.17)
        /// </summary>
        public bool MeteringTimeout_NO_17
        {
            get { return _MeteringTimeout_NO_17; }
            set
            {
                if (_MeteringTimeout_NO_17 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A017").ToString();
                        // (17 + 1) / 2 = 9, giving Alarm_NO_9 and ScaleIndex[8].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = true;
                        if (MicroScale.ScaleIndex.Count() > 8)
                        {
                            AlarmMassage(1, "A017", MicroScale.ScaleIndex[8], "NO.17", 17);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = false;
                    }
                    _MeteringTimeout_NO_17 = value;
                    OnPropertyChanged("MeteringTimeout_NO_17");
                }
            }
        }

        private bool _MeteringTimeout_NO_18 = false;
        /// <summary>
        /// 計量超時警报(NO.18)
        /// </summary>
        public bool MeteringTimeout_NO_18
        {
            get { return _MeteringTimeout_NO_18; }
            set
            {
                if (_MeteringTimeout_NO_18 != value)
                {
                    if (value)
                    {
                        // Appends after any earlier ordinary text, so two alarms that rose in turn
                        // show both texts in the order they rose, with no separator between them.
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A018").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = true;
                        if (MicroScale.ScaleIndex.Count() > 8)
                        {
                            AlarmMassage(1, "A018", MicroScale.ScaleIndex[8], "NO.18", 18);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = false;
                    }
                    _MeteringTimeout_NO_18 = value;
                    OnPropertyChanged("MeteringTimeout_NO_18");
                }
            }
        }

        private bool _MeteringTimeout_NO_19 = false;
        /// <summary>
        /// 計量超時警报(NO.19)
        /// </summary>
        public bool MeteringTimeout_NO_19
        {
            get { return _MeteringTimeout_NO_19; }
            set
            {
                if (_MeteringTimeout_NO_19 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A019").ToString();
                        // (19 + 1) / 2 = 10, giving Alarm_NO_10 and ScaleIndex[9], the last scale
                        // flag and position used by this group.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = true;
                        if (MicroScale.ScaleIndex.Count() > 9)
                        {
                            AlarmMassage(1, "A019", MicroScale.ScaleIndex[9], "NO.19", 19);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = false;
                    }
                    _MeteringTimeout_NO_19 = value;
                    OnPropertyChanged("MeteringTimeout_NO_19");
                }
            }
        }

        private bool _MeteringTimeout_NO_20 = false;
        /// <summary>
        /// 計量超時警报(NO.20)
        /// </summary>
        public bool MeteringTimeout_NO_20
        {
            get { return _MeteringTimeout_NO_20; }
            set
            {
                if (_MeteringTimeout_NO_20 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A020").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = true;
                        // The highest channel needs ten loaded scale positions. ScaleIndex[9] is
                        // the last one this group reads.
                        if (MicroScale.ScaleIndex.Count() > 9)
                        {
                            AlarmMassage(1, "A020", MicroScale.ScaleIndex[9], "NO.20", 20);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = false;
                    }
                    _MeteringTimeout_NO_20 = value;
                    OnPropertyChanged("MeteringTimeout_NO_20");
                }
            }
        }

        /// <summary>
        /// Last value written for the batch-weight tolerance alarm of channel NO.01. This group
        /// uses the same two-channels-per-scale mapping as the metering timeouts.
        /// </summary>
        private bool _MeteringOverproof_NO_1 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.1)
        /// </summary>
        public bool MeteringOverproof_NO_1
        {
            get { return _MeteringOverproof_NO_1; }
            set
            {
                if (_MeteringOverproof_NO_1 != value)
                {
                    // Unlike the other channels, this setter stores the flag before the side
                    // effects. A throw from FindResource or from the alarm call therefore leaves
                    // the new value stored, and a repeated write of the same value is then
                    // ignored.
                    _MeteringOverproof_NO_1 = value;
                        if (value)
                        {
                            // Appends text exactly as the timeout group does, so a timeout and a
                            // tolerance alarm on the same channel can both appear in the ordinary
                            // text.
                            SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A021").ToString();
                            if (MicroScale.ScaleIndex.Count() > 0)
                            {
                                // Type 2 marks a tolerance alarm. It is keyed apart from the type
                                // 1 timeout with the same channel text "NO.01", so both can be
                                // listed and written for one scheduling entry.
                                AlarmMassage(2, "A021", MicroScale.ScaleIndex[0], "NO.01", 1);
                            }
                        }
                        else
                        {
                            // Clears all ordinary text, including any timeout text still active on
                            // other channels.
                            SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        }
                        // Alarm_NO_1 follows the value in both branches, so a tolerance alarm can
                        // also clear a scale flag set by a timeout on the same scale.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = value;
                    
                    OnPropertyChanged("MeteringOverproof_NO_1");
                }
            }
        }

        private bool _MeteringOverproof_NO_2 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.2)
        /// </summary>
        public bool MeteringOverproof_NO_2
        {
            get { return _MeteringOverproof_NO_2; }
            set
            {
                if (_MeteringOverproof_NO_2 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A022").ToString();
                        // (2 + 1) / 2 = 1, so NO.02 shares Alarm_NO_1 and ScaleIndex[0] with
                        // NO.01.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = true;
                        if (MicroScale.ScaleIndex.Count() > 0)
                        {
                            // Lists type 2 with channel "NO.02", sort order 2, under the first
                            // scale's scheduling entry.
                            AlarmMassage(2, "A022", MicroScale.ScaleIndex[0], "NO.02", 2);
                        }
                    }
                    else
                    {
                        // Returning to false resets the shared text and the first scale's flag
                        // regardless of the other alarms on that scale.
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = false;
                    }

                    _MeteringOverproof_NO_2 = value;
                    OnPropertyChanged("MeteringOverproof_NO_2");
                }
            }
        }

        private bool _MeteringOverproof_NO_3 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.3)
        /// </summary>
        public bool MeteringOverproof_NO_3
        {
            get { return _MeteringOverproof_NO_3; }
            set
            {
                if (_MeteringOverproof_NO_3 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A023").ToString();
                        // (3 + 1) / 2 = 2, giving Alarm_NO_2; the guard below needs two scale
                        // positions for ScaleIndex[1].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = true;
                        if (MicroScale.ScaleIndex.Count() > 1)
                        {
                            AlarmMassage(2, "A023", MicroScale.ScaleIndex[1], "NO.03", 3);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = false;
                    }

                    _MeteringOverproof_NO_3 = value;
                    OnPropertyChanged("MeteringOverproof_NO_3");
                }
            }
        }

        private bool _MeteringOverproof_NO_4 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.4)
        /// </summary>
        public bool MeteringOverproof_NO_4
        {
            get { return _MeteringOverproof_NO_4; }
            set
            {
                if (_MeteringOverproof_NO_4 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A024").ToString();
                        // NO.04 shares Alarm_NO_2 with NO.03, because (4 + 1) / 2 = 2 with integer
                        // division.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = true;
                        if (MicroScale.ScaleIndex.Count() > 1)
                        {
                            AlarmMassage(2, "A024", MicroScale.ScaleIndex[1], "NO.04", 4);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = false;
                    }

                    _MeteringOverproof_NO_4 = value;
                    OnPropertyChanged("MeteringOverproof_NO_4");
                }
            }
        }

        private bool _MeteringOverproof_NO_5 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.5)
        /// </summary>
        public bool MeteringOverproof_NO_5
        {
            get { return _MeteringOverproof_NO_5; }
            set
            {
                if (_MeteringOverproof_NO_5 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A025").ToString();
                        // (5 + 1) / 2 = 3, giving Alarm_NO_3 and ScaleIndex[2].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = true;
                        if (MicroScale.ScaleIndex.Count() > 2)
                        {
                            AlarmMassage(2, "A025", MicroScale.ScaleIndex[2], "NO.05", 5);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = false;
                    }

                    _MeteringOverproof_NO_5 = value;
                    OnPropertyChanged("MeteringOverproof_NO_5");
                }
            }
        }

        private bool _MeteringOverproof_NO_6 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.6)
        /// </summary>
        public bool MeteringOverproof_NO_6
        {
            get { return _MeteringOverproof_NO_6; }
            set
            {
                if (_MeteringOverproof_NO_6 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A026").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = true;
                        if (MicroScale.ScaleIndex.Count() > 2)
                        {
                            // Lists type 2 with channel "NO.06", sort order 6, under the entry at
                            // ScaleIndex[2].
                            AlarmMassage(2, "A026", MicroScale.ScaleIndex[2], "NO.06", 6);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = false;
                    }

                    _MeteringOverproof_NO_6 = value;
                    OnPropertyChanged("MeteringOverproof_NO_6");
                }
            }
        }

        private bool _MeteringOverproof_NO_7 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.7)
        /// </summary>
        public bool MeteringOverproof_NO_7
        {
            get { return _MeteringOverproof_NO_7; }
            set
            {
                if (_MeteringOverproof_NO_7 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A027").ToString();
                        // (7 + 1) / 2 = 4, giving Alarm_NO_4 and ScaleIndex[3].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = true;
                        if (MicroScale.ScaleIndex.Count() > 3)
                        {
                            AlarmMassage(2, "A027", MicroScale.ScaleIndex[3], "NO.07", 7);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = false;
                    }

                    _MeteringOverproof_NO_7 = value;
                    OnPropertyChanged("MeteringOverproof_NO_7");
                }
            }
        }

        private bool _MeteringOverproof_NO_8 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.8)
        /// </summary>
        public bool MeteringOverproof_NO_8
        {
            get { return _MeteringOverproof_NO_8; }
            set
            {
                if (_MeteringOverproof_NO_8 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A028").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = true;
                        if (MicroScale.ScaleIndex.Count() > 3)
                        {
                            // Lists type 2 with channel "NO.08". It is written once per scheduling
                            // entry while that listing remains.
                            AlarmMassage(2, "A028", MicroScale.ScaleIndex[3], "NO.08", 8);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = false;
                    }

                    _MeteringOverproof_NO_8 = value;
                    OnPropertyChanged("MeteringOverproof_NO_8");
                }
            }
        }

        private bool _MeteringOverproof_NO_9 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.9)
        /// </summary>
        public bool MeteringOverproof_NO_9
        {
            get { return _MeteringOverproof_NO_9; }
            set
            {
                if (_MeteringOverproof_NO_9 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A029").ToString();
                        // (9 + 1) / 2 = 5, giving Alarm_NO_5 and ScaleIndex[4].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = true;
                        if (MicroScale.ScaleIndex.Count() > 4)
                        {
                            AlarmMassage(2, "A029", MicroScale.ScaleIndex[4], "NO.09", 9);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = false;
                    }

                    _MeteringOverproof_NO_9 = value;
                    OnPropertyChanged("MeteringOverproof_NO_9");
                }
            }
        }

        private bool _MeteringOverproof_NO_10 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.10)
        /// </summary>
        public bool MeteringOverproof_NO_10
        {
            get { return _MeteringOverproof_NO_10; }
            set
            {
                if (_MeteringOverproof_NO_10 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A030").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = true;
                        if (MicroScale.ScaleIndex.Count() > 4)
                        {
                            // Lists type 2 with channel "NO.10", sort order 10, against
                            // ScaleIndex[4].
                            AlarmMassage(2, "A030", MicroScale.ScaleIndex[4], "NO.10", 10);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = false;
                    }

                    _MeteringOverproof_NO_10 = value;
                    OnPropertyChanged("MeteringOverproof_NO_10");
                }
            }
        }

        private bool _MeteringOverproof_NO_11 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.11)
        /// </summary>
        public bool MeteringOverproof_NO_11
        {
            get { return _MeteringOverproof_NO_11; }
            set
            {
                if (_MeteringOverproof_NO_11 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A031").ToString();
                        // (11 + 1) / 2 = 6, giving Alarm_NO_6 and ScaleIndex[5].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = true;
                        if (MicroScale.ScaleIndex.Count() > 5)
                        {
                            AlarmMassage(2, "A031", MicroScale.ScaleIndex[5], "NO.11", 11);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = false;
                    }

                    _MeteringOverproof_NO_11 = value;
                    OnPropertyChanged("MeteringOverproof_NO_11");
                }
            }
        }

        private bool _MeteringOverproof_NO_12 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.12)
        /// </summary>
        public bool MeteringOverproof_NO_12
        {
            get { return _MeteringOverproof_NO_12; }
            set
            {
                if (_MeteringOverproof_NO_12 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A032").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = true;
                        if (MicroScale.ScaleIndex.Count() > 5)
                        {
                            AlarmMassage(2, "A032", MicroScale.ScaleIndex[5], "NO.12", 12);
                        }
                    }
                    else
                    {
                        // Clearing NO.12 resets all ordinary text and Alarm_NO_6, even when NO.11
                        // is still set.
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = false;
                    }

                    _MeteringOverproof_NO_12 = value;
                    OnPropertyChanged("MeteringOverproof_NO_12");
                }
            }
        }

        private bool _MeteringOverproof_NO_13 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.13)
        /// </summary>
        public bool MeteringOverproof_NO_13
        {
            get { return _MeteringOverproof_NO_13; }
            set
            {
                if (_MeteringOverproof_NO_13 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A033").ToString();
                        // (13 + 1) / 2 = 7, giving Alarm_NO_7 and ScaleIndex[6].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = true;
                        if (MicroScale.ScaleIndex.Count() > 6)
                        {
                            AlarmMassage(2, "A033", MicroScale.ScaleIndex[6], "NO.13", 13);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = false;
                    }

                    _MeteringOverproof_NO_13 = value;
                    OnPropertyChanged("MeteringOverproof_NO_13");
                }
            }
        }

        private bool _MeteringOverproof_NO_14 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.14)
        /// </summary>
        public bool MeteringOverproof_NO_14
        {
            get { return _MeteringOverproof_NO_14; }
            set
            {
                if (_MeteringOverproof_NO_14 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A034").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = true;
                        // Fewer than seven scale positions skip recording, but the text and
                        // Alarm_NO_7 are still set.
                        if (MicroScale.ScaleIndex.Count() > 6)
                        {
                            AlarmMassage(2, "A034", MicroScale.ScaleIndex[6], "NO.14", 14);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = false;
                    }

                    _MeteringOverproof_NO_14 = value;
                    OnPropertyChanged("MeteringOverproof_NO_14");
                }
            }
        }

        private bool _MeteringOverproof_NO_15 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.15)
        /// </summary>
        public bool MeteringOverproof_NO_15
        {
            get { return _MeteringOverproof_NO_15; }
            set
            {
                if (_MeteringOverproof_NO_15 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A035").ToString();
                        // (15 + 1) / 2 = 8, giving Alarm_NO_8 and ScaleIndex[7].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = true;
                        if (MicroScale.ScaleIndex.Count() > 7)
                        {
                            AlarmMassage(2, "A035", MicroScale.ScaleIndex[7], "NO.15", 15);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = false;
                    }

                    _MeteringOverproof_NO_15 = value;
                    OnPropertyChanged("MeteringOverproof_NO_15");
                }
            }
        }

        private bool _MeteringOverproof_NO_16 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.16)
        /// </summary>
        public bool MeteringOverproof_NO_16
        {
            get { return _MeteringOverproof_NO_16; }
            set
            {
                if (_MeteringOverproof_NO_16 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A036").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = true;
                        if (MicroScale.ScaleIndex.Count() > 7)
                        {
                            // Lists type 2 with channel "NO.16", sort order 16, against
                            // ScaleIndex[7].
                            AlarmMassage(2, "A036", MicroScale.ScaleIndex[7], "NO.16", 16);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = false;
                    }

                    _MeteringOverproof_NO_16 = value;
                    OnPropertyChanged("MeteringOverproof_NO_16");
                }
            }
        }

        private bool _MeteringOverproof_NO_17 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.17)
        /// </summary>
        public bool MeteringOverproof_NO_17
        {
            get { return _MeteringOverproof_NO_17; }
            set
            {
                if (_MeteringOverproof_NO_17 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A037").ToString();
                        // (17 + 1) / 2 = 9, giving Alarm_NO_9 and ScaleIndex[8].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = true;
                        if (MicroScale.ScaleIndex.Count() > 8)
                        {
                            AlarmMassage(2, "A037", MicroScale.ScaleIndex[8], "NO.17", 17);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = false;
                    }

                    _MeteringOverproof_NO_17 = value;
                    OnPropertyChanged("MeteringOverproof_NO_17");
                }
            }
        }

        private bool _MeteringOverproof_NO_18 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.18)
        /// </summary>
        public bool MeteringOverproof_NO_18
        {
            get { return _MeteringOverproof_NO_18; }
            set
            {
                if (_MeteringOverproof_NO_18 != value)
                {
                    if (value)
                    {
                        // The text is appended to whatever ordinary text is already present.
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A038").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = true;
                        if (MicroScale.ScaleIndex.Count() > 8)
                        {
                            AlarmMassage(2, "A038", MicroScale.ScaleIndex[8], "NO.18", 18);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = false;
                    }

                    _MeteringOverproof_NO_18 = value;
                    OnPropertyChanged("MeteringOverproof_NO_18");
                }
            }
        }

        private bool _MeteringOverproof_NO_19 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.19)
        /// </summary>
        public bool MeteringOverproof_NO_19
        {
            get { return _MeteringOverproof_NO_19; }
            set
            {
                if (_MeteringOverproof_NO_19 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A039").ToString();
                        // (19 + 1) / 2 = 10, giving Alarm_NO_10 and ScaleIndex[9].
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = true;
                        if (MicroScale.ScaleIndex.Count() > 9)
                        {
                            AlarmMassage(2, "A039", MicroScale.ScaleIndex[9], "NO.19", 19);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = false;
                    }

                    _MeteringOverproof_NO_19 = value;
                    OnPropertyChanged("MeteringOverproof_NO_19");
                }
            }
        }

        private bool _MeteringOverproof_NO_20 = false;
        /// <summary>
        /// 物料超出批重允許誤差(NO.20)
        /// </summary>
        public bool MeteringOverproof_NO_20
        {
            get { return _MeteringOverproof_NO_20; }
            set
            {
                if (_MeteringOverproof_NO_20 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A040").ToString();
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = true;
                        if (MicroScale.ScaleIndex.Count() > 9)
                        {
                            // The last tolerance channel needs ten scale positions before it is
                            // recorded.
                            AlarmMassage(2, "A040", MicroScale.ScaleIndex[9], "NO.20", 20);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = false;
                    }

                    _MeteringOverproof_NO_20 = value;
                    OnPropertyChanged("MeteringOverproof_NO_20");
                }
            }
        }

        /// <summary>
        /// Last value written for the weight-check alarm of the first barrel. Setting it true also
        /// rolls back the batch state of the newest scheduling entry.
        /// </summary>
        private bool _FailureBarrel = false;
        /// <summary>
        /// 一號料桶校驗重量超差
        /// </summary>
        public bool FailureBarrel
        {
            get { return _FailureBarrel; }
            set
            {
                if (_FailureBarrel != value)
                {
                    // On a change to true, both the text and the batch rollback happen. On a
                    // change to false, only the ordinary text is emptied.
                    if (value)
                        {
                            SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A071").ToString();
                            // The rollback and the record depend on at least one loaded scale
                            // position, although neither of them reads ScaleIndex itself.
                            if (MicroScale.ScaleIndex.Count() > 0)
                            {
                                // Runs before the record is written, so the record's note already
                                // shows the reset batch number when the first scheduling entry is
                                // also the newest one. In that case the batch number is set to 0
                                // and formats as "0000".
                                FristBarrelWeightCheckingOverproof();
                                // Uses type 0, channel "", and literal entry 0 rather than a
                                // ScaleIndex value. The record therefore goes against the first
                                // scheduling entry and shares the key of the general alarms.
                                AlarmMassage(0, "A071", 0, "", 1);
                            }
                        }
                        else
                        {
                            SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        }
                        // The first scale's flag follows the value in both branches.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = value;
                        _FailureBarrel = value;
                        OnPropertyChanged("FailureBarrel");
                    
                }
            }
        }

        #region 校核报警器
        /// <summary>
        /// Last value written for the weight-check alarm of channel NO.01. In this group each
        /// channel has its own scale: NO.n uses ScaleIndex[n-1] and Alarm_NO_n.
        /// </summary>
        private bool _WeightCheckingOverproof_NO_1 = false;
        public bool WeightCheckingOverproof_NO_1
        {
            get { return _WeightCheckingOverproof_NO_1; }
            set
            {
                if (_WeightCheckingOverproof_NO_1 != value)
                {
                    // As in the other groups, the text is appended on a rise and all ordinary text
                    // is reset on a fall.
                    if (value)
                        {
                            SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A041").ToString();
                            if (MicroScale.ScaleIndex.Count() > 0)
                            {
                                // AlarmMassage never adds a type 3 "NO.01" listing to the
                                // scheduling entry. As a result, its lookup for this pair finds
                                // nothing on each rise, and each rise writes a new database
                                // record.
                                AlarmMassage(3, "A041", MicroScale.ScaleIndex[0], "NO.01", 1);
                            }
                        }
                        else
                        {
                            SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                        }
                        // Alarm_NO_1 follows the value in both branches for this group.
                        SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = value;
                        _WeightCheckingOverproof_NO_1 = value;
                        OnPropertyChanged("WeightCheckingOverproof_NO_1");
                    
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_2 = false;
        public bool WeightCheckingOverproof_NO_2
        {
            get { return _WeightCheckingOverproof_NO_2; }
            set
            {
                if (_WeightCheckingOverproof_NO_2 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A042").ToString();
                        // Channel NO.02 belongs to the second scale on its own, so it needs two
                        // loaded positions and uses ScaleIndex[1].
                        if (MicroScale.ScaleIndex.Count() > 1)
                        {
                            AlarmMassage(3, "A042", MicroScale.ScaleIndex[1], "NO.02", 2);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    // Alarm_NO_2 is set from the value in both branches; here channel and scale
                    // flag correspond one to one.
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = value;

                    _WeightCheckingOverproof_NO_2 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_2");
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_3 = false;
        public bool WeightCheckingOverproof_NO_3
        {
            get { return _WeightCheckingOverproof_NO_3; }
            set
            {
                if (_WeightCheckingOverproof_NO_3 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A043").ToString();
                        // NO.03 uses ScaleIndex[2] and Alarm_NO_3.
                        if (MicroScale.ScaleIndex.Count() > 2)
                        {
                            AlarmMassage(3, "A043", MicroScale.ScaleIndex[2], "NO.03", 3);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = value;

                    _WeightCheckingOverproof_NO_3 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_3");
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_4 = false;
        public bool WeightCheckingOverproof_NO_4
        {
            get { return _WeightCheckingOverproof_NO_4; }
            set
            {
                if (_WeightCheckingOverproof_NO_4 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A044").ToString();
                        if (MicroScale.ScaleIndex.Count() > 3)
                        {
                            // Lists type 3 with channel "NO.04", sort order 4, under the entry at
                            // ScaleIndex[3].
                            AlarmMassage(3, "A044", MicroScale.ScaleIndex[3], "NO.04", 4);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = value;

                    _WeightCheckingOverproof_NO_4 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_4");
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_5 = false;
        public bool WeightCheckingOverproof_NO_5
        {
            get { return _WeightCheckingOverproof_NO_5; }
            set
            {
                if (_WeightCheckingOverproof_NO_5 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A045").ToString();
                        // NO.05 uses ScaleIndex[4] and Alarm_NO_5.
                        if (MicroScale.ScaleIndex.Count() > 4)
                        {
                            AlarmMassage(3, "A045", MicroScale.ScaleIndex[4], "NO.05", 5);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = value;

                    _WeightCheckingOverproof_NO_5 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_5");
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_6 = false;
        public bool WeightCheckingOverproof_NO_6
        {
            get { return _WeightCheckingOverproof_NO_6; }
            set
            {
                if (_WeightCheckingOverproof_NO_6 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A046").ToString();
                        if (MicroScale.ScaleIndex.Count() > 5)
                        {
                            AlarmMassage(3, "A046", MicroScale.ScaleIndex[5], "NO.06", 6);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    // Alarm_NO_6 tracks this channel. A later change on any other alarm mapped to
                    // Alarm_NO_6 overwrites it.
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = value;

                    _WeightCheckingOverproof_NO_6 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_6");
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_7 = false;
        public bool WeightCheckingOverproof_NO_7
        {
            get { return _WeightCheckingOverproof_NO_7; }
            set
            {
                if (_WeightCheckingOverproof_NO_7 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A047").ToString();
                        // NO.07 uses ScaleIndex[6] and requires seven scale positions.
                        if (MicroScale.ScaleIndex.Count() > 6)
                        {
                            AlarmMassage(3, "A047", MicroScale.ScaleIndex[6], "NO.07", 7);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = value;

                    _WeightCheckingOverproof_NO_7 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_7");
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_8 = false;
        public bool WeightCheckingOverproof_NO_8
        {
            get { return _WeightCheckingOverproof_NO_8; }
            set
            {
                if (_WeightCheckingOverproof_NO_8 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A048").ToString();
                        if (MicroScale.ScaleIndex.Count() > 7)
                        {
                            // NO.08 uses ScaleIndex[7] and records type 3 with sort order 8.
                            AlarmMassage(3, "A048", MicroScale.ScaleIndex[7], "NO.08", 8);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = value;

                    _WeightCheckingOverproof_NO_8 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_8");
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_9 = false;
        public bool WeightCheckingOverproof_NO_9
        {
            get { return _WeightCheckingOverproof_NO_9; }
            set
            {
                if (_WeightCheckingOverproof_NO_9 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A049").ToString();
                        if (MicroScale.ScaleIndex.Count() > 8)
                        {
                            AlarmMassage(3, "A049", MicroScale.ScaleIndex[8], "NO.09", 9);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    // Alarm_NO_9 tracks this channel in both branches.
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = value;

                    _WeightCheckingOverproof_NO_9 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_9");
                }
            }
        }

        private bool _WeightCheckingOverproof_NO_10 = false;
        public bool WeightCheckingOverproof_NO_10
        {
            get { return _WeightCheckingOverproof_NO_10; }
            set
            {
                if (_WeightCheckingOverproof_NO_10 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A050").ToString();
                        // NO.10 needs all ten scale positions to be recorded, using ScaleIndex[9].
                        if (MicroScale.ScaleIndex.Count() > 9)
                        {
                            AlarmMassage(3, "A050", MicroScale.ScaleIndex[9], "NO.10", 10);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = value;

                    _WeightCheckingOverproof_NO_10 = value;
                    OnPropertyChanged("WeightCheckingOverproof_NO_10");
                }
            }
        }
        #endregion

        #region 電機過載報警
        /// <summary>
        /// Last value written for the motor overload alarm of channel NO.01. It uses the
        /// one-scale-per-channel mapping of the weight-check group and type 4 in records.
        /// </summary>
        private bool _MotorOverload_NO_1 = false;
        public bool MotorOverload_NO_1
        {
            get { return _MotorOverload_NO_1; }
            set
            {
                if (_MotorOverload_NO_1 != value)
                {
                    if (value)
                    {
                        // Appends the motor overload text to the ordinary text, alongside any
                        // timeout or tolerance text.
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A051").ToString();
                        if (MicroScale.ScaleIndex.Count() > 0)
                        {
                            // Type 4 keeps this listing apart from other types on "NO.01", so a
                            // motor overload is written even after a timeout on the same channel
                            // was listed.
                            AlarmMassage(4, "A051", MicroScale.ScaleIndex[0], "NO.01", 1);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    // The scale flag is written after the branch, from the value, so it both
                    // raises and clears Alarm_NO_1.
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = value;
                    _MotorOverload_NO_1 = value;
                    OnPropertyChanged("MotorOverload_NO_1");
                }
            }
        }

        private bool _MotorOverload_NO_2 = false;
        public bool MotorOverload_NO_2
        {
            get { return _MotorOverload_NO_2; }
            set
            {
                if (_MotorOverload_NO_2 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A052").ToString();
                        // NO.02 uses ScaleIndex[1] and Alarm_NO_2.
                        if (MicroScale.ScaleIndex.Count() > 1)
                        {
                            AlarmMassage(4, "A052", MicroScale.ScaleIndex[1], "NO.02", 2);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = value;
                    _MotorOverload_NO_2 = value;
                    OnPropertyChanged("MotorOverload_NO_2");
                }
            }
        }

        private bool _MotorOverload_NO_3 = false;
        public bool MotorOverload_NO_3
        {
            get { return _MotorOverload_NO_3; }
            set
            {
                if (_MotorOverload_NO_3 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A053").ToString();
                        if (MicroScale.ScaleIndex.Count() > 2)
                        {
                            // NO.03 uses ScaleIndex[2] and Alarm_NO_3.
                            AlarmMassage(4, "A053", MicroScale.ScaleIndex[2], "NO.03", 3);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = value;
                    _MotorOverload_NO_3 = value;
                    OnPropertyChanged("MotorOverload_NO_3");
                }
            }
        }

        private bool _MotorOverload_NO_4 = false;
        public bool MotorOverload_NO_4
        {
            get { return _MotorOverload_NO_4; }
            set
            {
                if (_MotorOverload_NO_4 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A054").ToString();
                        if (MicroScale.ScaleIndex.Count() > 3)
                        {
                            AlarmMassage(4, "A054", MicroScale.ScaleIndex[3], "NO.04", 4);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    // Alarm_NO_4 follows this channel's value in both branches.
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = value;
                    _MotorOverload_NO_4 = value;
                    OnPropertyChanged("MotorOverload_NO_4");
                }
            }
        }

        private bool _MotorOverload_NO_5 = false;
        public bool MotorOverload_NO_5
        {
            get { return _MotorOverload_NO_5; }
            set
            {
                if (_MotorOverload_NO_5 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A055").ToString();
                        // NO.05 uses ScaleIndex[4] once five positions are loaded.
                        if (MicroScale.ScaleIndex.Count() > 4)
                        {
                            AlarmMassage(4, "A055", MicroScale.ScaleIndex[4], "NO.05", 5);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = value;
                    _MotorOverload_NO_5 = value;
                    OnPropertyChanged("MotorOverload_NO_5");
                }
            }
        }

        private bool _MotorOverload_NO_6 = false;
        public bool MotorOverload_NO_6
        {
            get { return _MotorOverload_NO_6; }
            set
            {
                if (_MotorOverload_NO_6 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A056").ToString();
                        if (MicroScale.ScaleIndex.Count() > 5)
                        {
                            // Lists type 4 with channel "NO.06", sort order 6.
                            AlarmMassage(4, "A056", MicroScale.ScaleIndex[5], "NO.06", 6);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = value;
                    _MotorOverload_NO_6 = value;
                    OnPropertyChanged("MotorOverload_NO_6");
                }
            }
        }

        private bool _MotorOverload_NO_7 = false;
        public bool MotorOverload_NO_7
        {
            get { return _MotorOverload_NO_7; }
            set
            {
                if (_MotorOverload_NO_7 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A057").ToString();
                        if (MicroScale.ScaleIndex.Count() > 6)
                        {
                            AlarmMassage(4, "A057", MicroScale.ScaleIndex[6], "NO.07", 7);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    // Alarm_NO_7 follows this channel's value.
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = value;
                    _MotorOverload_NO_7 = value;
                    OnPropertyChanged("MotorOverload_NO_7");
                }
            }
        }

        private bool _MotorOverload_NO_8 = false;
        public bool MotorOverload_NO_8
        {
            get { return _MotorOverload_NO_8; }
            set
            {
                if (_MotorOverload_NO_8 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A058").ToString();
                        // NO.08 uses ScaleIndex[7] once eight positions are loaded.
                        if (MicroScale.ScaleIndex.Count() > 7)
                        {
                            AlarmMassage(4, "A058", MicroScale.ScaleIndex[7], "NO.08", 8);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = value;
                    _MotorOverload_NO_8 = value;
                    OnPropertyChanged("MotorOverload_NO_8");
                }
            }
        }

        private bool _MotorOverload_NO_9 = false;
        public bool MotorOverload_NO_9
        {
            get { return _MotorOverload_NO_9; }
            set
            {
                if (_MotorOverload_NO_9 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A059").ToString();
                        if (MicroScale.ScaleIndex.Count() > 8)
                        {
                            // Lists type 4 with channel "NO.09" under the entry at ScaleIndex[8].
                            AlarmMassage(4, "A059", MicroScale.ScaleIndex[8], "NO.09", 9);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = value;
                    _MotorOverload_NO_9 = value;
                    OnPropertyChanged("MotorOverload_NO_9");
                }
            }
        }

        private bool _MotorOverload_NO_10 = false;
        public bool MotorOverload_NO_10
        {
            get { return _MotorOverload_NO_10; }
            set
            {
                if (_MotorOverload_NO_10 != value)
                {
                    if (value)
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage += Application.Current.FindResource("A060").ToString();
                        // The last motor channel reads ScaleIndex[9] and needs all ten positions.
                        if (MicroScale.ScaleIndex.Count() > 9)
                        {
                            AlarmMassage(4, "A060", MicroScale.ScaleIndex[9], "NO.10", 10);
                        }
                    }
                    else
                    {
                        SystemClass.RealTimeValue.MachineAlarm.ErrorMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = value;
                    _MotorOverload_NO_10 = value;
                    OnPropertyChanged("MotorOverload_NO_10");
                }
            }
        }
        #endregion

        #region 進料失敗/超時報警
        /// <summary>
        /// Last value written for the feed failure or timeout alarm of channel NO.01. This group is
        /// treated as high priority: its text goes into ImportantAlarm instead of the ordinary
        /// text.
        /// </summary>
        private bool _Abnormal_NO_1 = false;
        public bool Abnormal_NO_1
        {
            get { return _Abnormal_NO_1; }
            set
            {
                if (_Abnormal_NO_1 != value)
                {
                    if (value)
                    {
                        // The dictionary key is the property name. The ContainsKey check avoids
                        // the ArgumentException that a duplicate Add throws, for example when the
                        // entry was added from outside this setter.
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_1"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_1", Application.Current.FindResource("A061").ToString());
                        // The empty string is only a trigger. The ImportantMassage setter ignores
                        // it, rebuilds the important text from the dictionary, and refreshes
                        // ShowErrorMassage.
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        if (MicroScale.ScaleIndex.Count() > 0)
                        {
                            // Type 5 with one scale per channel: NO.01 uses ScaleIndex[0].
                            AlarmMassage(5, "A061", MicroScale.ScaleIndex[0], "NO.01", 1);
                        }
                    }
                    else
                    {
                        // Removes only this alarm's entry, so other high-priority texts stay
                        // visible. Clearing an ordinary alarm, by contrast, empties all ordinary
                        // text.
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_1"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_1");
                        // Assigned after the removal so the rebuilt text no longer contains this
                        // alarm.
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    // Alarm_NO_1 follows the value in both branches.
                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_1 = value;
                    _Abnormal_NO_1 = value;
                    OnPropertyChanged("Abnormal_NO_1");
                }
            }
        }

        private bool _Abnormal_NO_2 = false;
        public bool Abnormal_NO_2
        {
            get { return _Abnormal_NO_2; }
            set
            {
                if (_Abnormal_NO_2 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_2"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_2", Application.Current.FindResource("A062").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // NO.02 uses ScaleIndex[1]; its dictionary entry is keyed "Abnormal_NO_2".
                        if (MicroScale.ScaleIndex.Count() > 1)
                        {
                            AlarmMassage(5, "A062", MicroScale.ScaleIndex[1], "NO.02", 2);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_2"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_2");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_2 = value;
                    _Abnormal_NO_2 = value;
                    OnPropertyChanged("Abnormal_NO_2");
                }
            }
        }

        private bool _Abnormal_NO_3 = false;
        public bool Abnormal_NO_3
        {
            get { return _Abnormal_NO_3; }
            set
            {
                if (_Abnormal_NO_3 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_3"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_3", Application.Current.FindResource("A063").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // NO.03 uses ScaleIndex[2] and records type 5 with sort order 3.
                        if (MicroScale.ScaleIndex.Count() > 2)
                        {
                            AlarmMassage(5, "A063", MicroScale.ScaleIndex[2], "NO.03", 3);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_3"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_3");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_3 = value;
                    _Abnormal_NO_3 = value;
                    OnPropertyChanged("Abnormal_NO_3");
                }
            }
        }

        private bool _Abnormal_NO_4 = false;
        public bool Abnormal_NO_4
        {
            get { return _Abnormal_NO_4; }
            set
            {
                if (_Abnormal_NO_4 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_4"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_4", Application.Current.FindResource("A064").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        if (MicroScale.ScaleIndex.Count() > 3)
                        {
                            // NO.04 uses ScaleIndex[3] and requires four positions.
                            AlarmMassage(5, "A064", MicroScale.ScaleIndex[3], "NO.04", 4);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_4"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_4");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_4 = value;
                    _Abnormal_NO_4 = value;
                    OnPropertyChanged("Abnormal_NO_4");
                }
            }
        }

        private bool _Abnormal_NO_5 = false;
        public bool Abnormal_NO_5
        {
            get { return _Abnormal_NO_5; }
            set
            {
                if (_Abnormal_NO_5 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_5"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_5", Application.Current.FindResource("A065").ToString());
                        // Refreshes the important text after the add, whether or not the entry
                        // already existed.
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        if (MicroScale.ScaleIndex.Count() > 4)
                        {
                            AlarmMassage(5, "A065", MicroScale.ScaleIndex[4], "NO.05", 5);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_5"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_5");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_5 = value;
                    _Abnormal_NO_5 = value;
                    OnPropertyChanged("Abnormal_NO_5");
                }
            }
        }

        private bool _Abnormal_NO_6 = false;
        public bool Abnormal_NO_6
        {
            get { return _Abnormal_NO_6; }
            set
            {
                if (_Abnormal_NO_6 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_6"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_6", Application.Current.FindResource("A066").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // NO.06 uses ScaleIndex[5].
                        if (MicroScale.ScaleIndex.Count() > 5)
                        {
                            AlarmMassage(5, "A066", MicroScale.ScaleIndex[5], "NO.06", 6);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_6"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_6");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_6 = value;
                    _Abnormal_NO_6 = value;
                    OnPropertyChanged("Abnormal_NO_6");
                }
            }
        }

        private bool _Abnormal_NO_7 = false;
        public bool Abnormal_NO_7
        {
            get { return _Abnormal_NO_7; }
            set
            {
                if (_Abnormal_NO_7 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_7"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_7", Application.Current.FindResource("A067").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        if (MicroScale.ScaleIndex.Count() > 6)
                        {
                            // NO.07 uses ScaleIndex[6].
                            AlarmMassage(5, "A067", MicroScale.ScaleIndex[6], "NO.07", 7);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_7"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_7");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_7 = value;
                    _Abnormal_NO_7 = value;
                    OnPropertyChanged("Abnormal_NO_7");
                }
            }
        }

        private bool _Abnormal_NO_8 = false;
        public bool Abnormal_NO_8
        {
            get { return _Abnormal_NO_8; }
            set
            {
                if (_Abnormal_NO_8 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_8"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_8", Application.Current.FindResource("A068").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // NO.08 uses ScaleIndex[7].
                        if (MicroScale.ScaleIndex.Count() > 7)
                        {
                            AlarmMassage(5, "A068", MicroScale.ScaleIndex[7], "NO.08", 8);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_8"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_8");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_8 = value;
                    _Abnormal_NO_8 = value;
                    OnPropertyChanged("Abnormal_NO_8");
                }
            }
        }

        private bool _Abnormal_NO_9 = false;
        public bool Abnormal_NO_9
        {
            get { return _Abnormal_NO_9; }
            set
            {
                if (_Abnormal_NO_9 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_9"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_9", Application.Current.FindResource("A069").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        if (MicroScale.ScaleIndex.Count() > 8)
                        {
                            // NO.09 uses ScaleIndex[8].
                            AlarmMassage(5, "A069", MicroScale.ScaleIndex[8], "NO.09", 9);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_9"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_9");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_9 = value;
                    _Abnormal_NO_9 = value;
                    OnPropertyChanged("Abnormal_NO_9");
                }
            }
        }

        private bool _Abnormal_NO_10 = false;
        public bool Abnormal_NO_10
        {
            get { return _Abnormal_NO_10; }
            set
            {
                if (_Abnormal_NO_10 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_10"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("Abnormal_NO_10", Application.Current.FindResource("A070").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // NO.10 uses ScaleIndex[9], the tenth loaded position.
                        if (MicroScale.ScaleIndex.Count() > 9)
                        {
                            AlarmMassage(5, "A070", MicroScale.ScaleIndex[9], "NO.10", 10);
                        }
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("Abnormal_NO_10"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("Abnormal_NO_10");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    SystemClass.RealTimeValue.RealTimeWeighing.Alarm_NO_10 = value;
                    _Abnormal_NO_10 = value;
                    OnPropertyChanged("Abnormal_NO_10");
                }
            }
        }
        #endregion

        /// <summary>
        /// Last value written for the emergency stop alarm. This and the following general alarms
        /// use ImportantAlarm without touching any per-scale flag.
        /// </summary>
        private bool _EmergencyStop = false;
        public bool EmergencyStop
        {
            get { return _EmergencyStop; }
            set
            {
                if (_EmergencyStop != value)
                {
                    if (value)
                    {
                        // The key "EmergencyStop" matches the property name, and the later removal
                        // looks for that same key.
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("EmergencyStop"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("EmergencyStop", Application.Current.FindResource("A072").ToString());
                        // Rebuilds the important text so the emergency stop text is shown ahead of
                        // any ordinary alarm.
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // No ScaleIndex guard is needed, because AlarmMassage checks the
                        // scheduling count itself for entry 0. All general alarms share type 0 and
                        // channel "". So while a general listing sits on the first entry, later
                        // general alarms there find it and are not written again.
                        AlarmMassage(0, "A072", 0, "", 1);
                    }
                    else
                    {
                        // Removes only this entry and then refreshes, leaving other high-priority
                        // texts in place.
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("EmergencyStop"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("EmergencyStop");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    _EmergencyStop = value;
                    OnPropertyChanged("EmergencyStop");
                }
            }
        }

        /// <summary>
        /// Last value written for the lifting alarm. It follows the same add, refresh, record and
        /// remove pattern as EmergencyStop.
        /// </summary>
        private bool _AbnormalLifting = false;
        public bool AbnormalLifting
        {
            get { return _AbnormalLifting; }
            set
            {
                if (_AbnormalLifting != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("AbnormalLifting"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("AbnormalLifting", Application.Current.FindResource("A073").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Recorded with type 0 against the first scheduling entry. This is skipped
                        // if a general listing is already there.
                        AlarmMassage(0, "A073", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("AbnormalLifting"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("AbnormalLifting");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _AbnormalLifting = value;
                    OnPropertyChanged("AbnormalLifting");
                }
            }
        }

        /// <summary>
        /// Last value written for the PLC communication alarm. The key used below is exactly
        /// "PLC_Communication_PLC".
        /// </summary>
        private bool _PLC_Communication_PLC = false;
        public bool PLC_Communication_PLC
        {
            get { return _PLC_Communication_PLC; }
            set
            {
                if (_PLC_Communication_PLC != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("PLC_Communication_PLC"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("PLC_Communication_PLC", Application.Current.FindResource("A074").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Records the same way as the other general alarms. Failures inside
                        // AlarmMassage are logged there and do not escape this setter.
                        AlarmMassage(0, "A074", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("PLC_Communication_PLC"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("PLC_Communication_PLC");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    _PLC_Communication_PLC = value;
                    OnPropertyChanged("PLC_Communication_PLC");
                }
            }
        }

        /// <summary>
        /// Last value written for the machine-wide motor overload. It is kept apart from the
        /// per-channel MotorOverload_NO_ flags and uses the dictionary instead of the ordinary
        /// text.
        /// </summary>
        private bool _MotorOverload = false;
        public bool MotorOverload
        {
            get { return _MotorOverload; }
            set
            {
                if (_MotorOverload != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("MotorOverload"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("MotorOverload", Application.Current.FindResource("A075").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Type 0 with empty channel text, so this is not tied to any scale
                        // position.
                        AlarmMassage(0, "A075", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("MotorOverload"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("MotorOverload");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }

                    _MotorOverload = value;
                    OnPropertyChanged("MotorOverload");
                }
            }
        }

        /// <summary>
        /// Last value written for the barrel-shortage alarm.
        /// </summary>
        private bool _BarrelInsufficient = false;
        /// <summary>
        /// 料桶不足
        /// </summary>
        public bool BarrelInsufficient
        {
            get { return _BarrelInsufficient; }
            set
            {
                if (_BarrelInsufficient != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("BarrelInsufficient"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("BarrelInsufficient", Application.Current.FindResource("A076").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Listed and written only when no type 0 listing with empty channel text
                        // exists yet on the first scheduling entry.
                        AlarmMassage(0, "A076", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("BarrelInsufficient"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("BarrelInsufficient");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _BarrelInsufficient = value;
                    OnPropertyChanged("BarrelInsufficient");
                }
            }
        }

        /// <summary>
        /// Last value written for the barrel-release alarm.
        /// </summary>
        private bool _BarrelDischarge = false;
        /// <summary>
        /// 料桶脫出
        /// </summary>
        public bool BarrelDischarge
        {
            get { return _BarrelDischarge; }
            set
            {
                if (_BarrelDischarge != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("BarrelDischarge"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("BarrelDischarge", Application.Current.FindResource("A077").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Same general recording path as the other type 0 alarms.
                        AlarmMassage(0, "A077", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("BarrelDischarge"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("BarrelDischarge");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _BarrelDischarge = value;
                    OnPropertyChanged("BarrelDischarge");
                }
            }
        }

        /// <summary>
        /// Last value written for the discharge-position alarm.
        /// </summary>
        private bool _DeliveryLocation = false;
        /// <summary>
        /// 出料口位置
        /// </summary>
        public bool DeliveryLocation
        {
            get { return _DeliveryLocation; }
            set
            {
                if (_DeliveryLocation != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("DeliveryLocation"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("DeliveryLocation", Application.Current.FindResource("A078").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Same general recording path as the other type 0 alarms.
                        AlarmMassage(0, "A078", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("DeliveryLocation"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("DeliveryLocation");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _DeliveryLocation = value;
                    OnPropertyChanged("DeliveryLocation");
                }
            }
        }

        /// <summary>
        /// Last value written for the operator-illegal alarm.
        /// </summary>
        private bool _ManualIllegal = false;
        /// <summary>
        /// 人姿不合法
        /// </summary>
        public bool ManualIllegal
        {
            get { return _ManualIllegal; }
            set
            {
                if (_ManualIllegal != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("ManualIllegal"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("ManualIllegal", Application.Current.FindResource("A079").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Same general recording path as the other type 0 alarms.
                        AlarmMassage(0, "A079", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("ManualIllegal"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("ManualIllegal");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _ManualIllegal = value;
                    OnPropertyChanged("ManualIllegal");
                }
            }
        }




        #region 皮帶 滾筒 驅動報警
        /// <summary>
        /// Last value written for the belt overload alarm, keyed "ConveyorOverload" in
        /// ImportantAlarm.
        /// </summary>
        private bool _ConveyorOverload = false;
        /// <summary>
        /// 皮帶過載
        /// </summary>
        public bool ConveyorOverload
        {
            get { return _ConveyorOverload; }
            set
            {
                if (_ConveyorOverload != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("ConveyorOverload"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("ConveyorOverload", Application.Current.FindResource("A085").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Records under type 0, so it shares the general key with the other
                        // non-channel alarms.
                        AlarmMassage(0, "A085", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("ConveyorOverload"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("ConveyorOverload");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _ConveyorOverload = value;
                    OnPropertyChanged("ConveyorOverload");
                }
            }
        }


        /// <summary>
        /// Last value written for the roller belt running alarm.
        /// </summary>
        private bool _RollerConveyorOverload = false;
        /// <summary>
        /// 滾筒皮帶運行異常
        /// </summary>
        public bool RollerConveyorOverload
        {
            get { return _RollerConveyorOverload; }
            set
            {
                if (_RollerConveyorOverload != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("RollerConveyorOverload"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("RollerConveyorOverload", Application.Current.FindResource("A086").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Same general recording path as the other type 0 alarms.
                        AlarmMassage(0, "A086", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("RollerConveyorOverload"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("RollerConveyorOverload");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _RollerConveyorOverload = value;
                    OnPropertyChanged("RollerConveyorOverload");
                }
            }
        }


        /// <summary>
        /// Last value written for the roller control alarm. Its dictionary key differs from
        /// RollerConveyorOverload, so both texts can be shown together.
        /// </summary>
        private bool _AbnormalRollerConveyorOverload = false;
        /// <summary>
        /// 滾筒控制異常
        /// </summary>
        public bool AbnormalRollerConveyorOverload
        {
            get { return _AbnormalRollerConveyorOverload; }
            set
            {
                if (_AbnormalRollerConveyorOverload != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("AbnormalRollerConveyorOverload"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("AbnormalRollerConveyorOverload", Application.Current.FindResource("A087").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Same general recording path as the other type 0 alarms.
                        AlarmMassage(0, "A087", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("AbnormalRollerConveyorOverload"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("AbnormalRollerConveyorOverload");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _AbnormalRollerConveyorOverload = value;
                    OnPropertyChanged("AbnormalRollerConveyorOverload");
                }
            }
        }
        #endregion

        /// <summary>
        /// Last value written for the total-weight alarm.
        /// </summary>
        private bool _TotalWeightOverproof = false;
        /// <summary>
        /// 总重量失准
        /// </summary>
        public bool TotalWeightOverproof
        {
            get { return _TotalWeightOverproof; }
            set
            {
                if (_TotalWeightOverproof != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("TotalWeightOverproof"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("TotalWeightOverproof", Application.Current.FindResource("A239").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Same general recording path as the other type 0 alarms.
                        AlarmMassage(0, "A239", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("TotalWeightOverproof"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("TotalWeightOverproof");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _TotalWeightOverproof = value;
                    OnPropertyChanged("TotalWeightOverproof");
                }
            }
        }


        /// <summary>
        /// Last value written for the PC-side alarm.
        /// </summary>
        private bool _PCAlarm = false;
        /// <summary>
        /// PC報警
        /// </summary>
        public bool PCAlarm
        {
            get { return _PCAlarm; }
            set
            {
                if (_PCAlarm != value)
                {
                    // Only stores and notifies. It adds no text, touches no flags and writes no
                    // record, so any reaction must come from whatever binds to it.
                    _PCAlarm = value;
                    OnPropertyChanged("PCAlarm");
                }
            }
        }

        /// <summary>
        /// Last value written for the push-rod cylinder alarm.
        /// </summary>
        private bool _TroubleshootingPushRodCylinder = false;
        /// <summary>
        /// 推杆气缸异常顶出
        /// </summary>
        public bool TroubleshootingPushRodCylinder
        {
            get { return _TroubleshootingPushRodCylinder; }
            set
            {
                if (_TroubleshootingPushRodCylinder != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("TroubleshootingPushRodCylinder"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("TroubleshootingPushRodCylinder", Application.Current.FindResource("A228").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Same general recording path as the other type 0 alarms.
                        AlarmMassage(0, "A228", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("TroubleshootingPushRodCylinder"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("TroubleshootingPushRodCylinder");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _TroubleshootingPushRodCylinder = value;
                    OnPropertyChanged("TroubleshootingPushRodCylinder");
                }
            }
        }

        #region 穩定超時報警
        /// <summary>
        /// Last value written for stability timeout 1. Although numbered, the stability timeouts
        /// are general alarms: no scale flag and no channel text.
        /// </summary>
        private bool _StableTimeOut_1 = false;
        /// <summary>
        /// StableTimeOut_1
        /// </summary>
        public bool StableTimeOut_1
        {
            get { return _StableTimeOut_1; }
            set
            {
                if (_StableTimeOut_1 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_1"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_1", Application.Current.FindResource("A229").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Type 0 with empty channel against entry 0, so the number 1 is carried
                        // only by the dictionary key and the resource text.
                        AlarmMassage(0, "A229", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_1"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_1");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_1 = value;
                    OnPropertyChanged("StableTimeOut_1");
                }
            }
        }

        /// <summary>
        /// Stability timeout 2 has its own dictionary key, so its text can appear next to timeout
        /// 1.
        /// </summary>
        private bool _StableTimeOut_2 = false;
        /// <summary>
        /// StableTimeOut_2
        /// </summary>
        public bool StableTimeOut_2
        {
            get { return _StableTimeOut_2; }
            set
            {
                if (_StableTimeOut_2 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_2"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_2", Application.Current.FindResource("A230").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        // Same general recording path; it is not written if a general listing
                        // already exists on the first entry.
                        AlarmMassage(0, "A230", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_2"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_2");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_2 = value;
                    OnPropertyChanged("StableTimeOut_2");
                }
            }
        }

        /// <summary>
        /// Stability timeout 3, keyed "StableTimeOut_3".
        /// </summary>
        private bool _StableTimeOut_3 = false;
        /// <summary>
        /// StableTimeOut_3
        /// </summary>
        public bool StableTimeOut_3
        {
            get { return _StableTimeOut_3; }
            set
            {
                if (_StableTimeOut_3 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_3"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_3", Application.Current.FindResource("A231").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        AlarmMassage(0, "A231", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_3"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_3");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_3 = value;
                    OnPropertyChanged("StableTimeOut_3");
                }
            }
        }

        /// <summary>
        /// Stability timeout 4, keyed "StableTimeOut_4".
        /// </summary>
        private bool _StableTimeOut_4 = false;
        /// <summary>
        /// StableTimeOut_4
        /// </summary>
        public bool StableTimeOut_4
        {
            get { return _StableTimeOut_4; }
            set
            {
                if (_StableTimeOut_4 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_4"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_4", Application.Current.FindResource("A232").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        AlarmMassage(0, "A232", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_4"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_4");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_4 = value;
                    OnPropertyChanged("StableTimeOut_4");
                }
            }
        }

        /// <summary>
        /// Stability timeout 5, keyed "StableTimeOut_5".
        /// </summary>
        private bool _StableTimeOut_5 = false;
        /// <summary>
        /// StableTimeOut_5
        /// </summary>
        public bool StableTimeOut_5
        {
            get { return _StableTimeOut_5; }
            set
            {
                if (_StableTimeOut_5 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_5"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_5", Application.Current.FindResource("A233").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        AlarmMassage(0, "A233", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_5"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_5");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_5 = value;
                    OnPropertyChanged("StableTimeOut_5");
                }
            }
        }

        /// <summary>
        /// Stability timeout 6, keyed "StableTimeOut_6".
        /// </summary>
        private bool _StableTimeOut_6 = false;
        /// <summary>
        /// StableTimeOut_6
        /// </summary>
        public bool StableTimeOut_6
        {
            get { return _StableTimeOut_6; }
            set
            {
                if (_StableTimeOut_6 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_6"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_6", Application.Current.FindResource("A234").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        AlarmMassage(0, "A234", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_6"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_6");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_6 = value;
                    OnPropertyChanged("StableTimeOut_6");
                }
            }
        }

        /// <summary>
        /// Stability timeout 7, keyed "StableTimeOut_7".
        /// </summary>
        private bool _StableTimeOut_7 = false;
        /// <summary>
        /// StableTimeOut_7
        /// </summary>
        public bool StableTimeOut_7
        {
            get { return _StableTimeOut_7; }
            set
            {
                if (_StableTimeOut_7 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_7"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_7", Application.Current.FindResource("A235").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        AlarmMassage(0, "A235", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_7"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_7");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_7 = value;
                    OnPropertyChanged("StableTimeOut_7");
                }
            }
        }

        /// <summary>
        /// Stability timeout 8, keyed "StableTimeOut_8".
        /// </summary>
        private bool _StableTimeOut_8 = false;
        /// <summary>
        /// StableTimeOut_8
        /// </summary>
        public bool StableTimeOut_8
        {
            get { return _StableTimeOut_8; }
            set
            {
                if (_StableTimeOut_8 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_8"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_8", Application.Current.FindResource("A236").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        AlarmMassage(0, "A236", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_8"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_8");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_8 = value;
                    OnPropertyChanged("StableTimeOut_8");
                }
            }
        }

        /// <summary>
        /// Stability timeout 9, keyed "StableTimeOut_9".
        /// </summary>
        private bool _StableTimeOut_9 = false;
        /// <summary>
        /// StableTimeOut_9
        /// </summary>
        public bool StableTimeOut_9
        {
            get { return _StableTimeOut_9; }
            set
            {
                if (_StableTimeOut_9 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_9"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_9", Application.Current.FindResource("A237").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        AlarmMassage(0, "A237", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_9"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_9");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_9 = value;
                    OnPropertyChanged("StableTimeOut_9");
                }
            }
        }

        /// <summary>
        /// Stability timeout 10, keyed "StableTimeOut_10". Removal on false uses the same key.
        /// </summary>
        private bool _StableTimeOut_10 = false;
        /// <summary>
        /// StableTimeOut_10
        /// </summary>
        public bool StableTimeOut_10
        {
            get { return _StableTimeOut_10; }
            set
            {
                if (_StableTimeOut_10 != value)
                {
                    if (value)
                    {
                        if (!SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_10"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Add("StableTimeOut_10", Application.Current.FindResource("A238").ToString());
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                        AlarmMassage(0, "A238", 0, "", 1);
                    }
                    else
                    {
                        if (SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.ContainsKey("StableTimeOut_10"))
                            SystemClass.RealTimeValue.MachineAlarm.ImportantAlarm.Remove("StableTimeOut_10");
                        SystemClass.RealTimeValue.MachineAlarm.ImportantMassage = "";
                    }
                    _StableTimeOut_10 = value;
                    OnPropertyChanged("StableTimeOut_10");
                }
            }
        }
        #endregion

        /// <summary>
        /// 報警記錄
        /// </summary>
        /// <param name="AlarmType">報警類型</param>
        /// <param name="AlarmCode">報警代碼</param>
        /// <param name="indexScale">下秤號</param>
        /// <param name="strChannelNo">料倉編號</param>
        /// <param name="ChannelNoSort">料倉順序</param>
        private void AlarmMassage(int AlarmType, string AlarmCode, int indexScale, string strChannelNo, int ChannelNoSort)
        {
            // Any exception outside the database call is logged with the PLC log type and
            // swallowed, so an alarm setter that calls this still goes on to store its flag.
            try
            {

                // indexScale is a position in the scheduling collection, not a channel number. A
                // position at or past the end is skipped silently, so nothing is listed or
                // written.
                if (MicroScale.qScaleSchedulingModels.Count > indexScale)
                {
                    // Creates the list on first use, so the lookup below can run on an entry that
                    // has not had an alarm yet.
                    if(MicroScale.qScaleSchedulingModels.ElementAt(indexScale).listAlarmInformationModels==null)
                    {
                        MicroScale.qScaleSchedulingModels.ElementAt(indexScale).listAlarmInformationModels = new List<AlarmInformationModel>();
                    }

                    // The key is channel text plus type. "NO.03" with type 1 and "NO.03" with type
                    // 2 are separate, while all type 0 calls with empty channel text share one
                    // key.
                    AlarmInformationModel listedAlarm = MicroScale.qScaleSchedulingModels.ElementAt(indexScale).listAlarmInformationModels.Where(w => w.ChannelNo == strChannelNo && w.AlarmType == AlarmType).FirstOrDefault();
                    // Only a pair not yet listed on this entry goes on to be written, so a
                    // channel's alarm reaches the database once per scheduling entry while it
                    // stays listed.
                    if (listedAlarm == null)
                    {
                        // A type 3 "NO.01" alarm is not listed, so the lookup finds nothing for it
                        // on each later rise and it is written each time.
                        if(AlarmType==3&& strChannelNo=="NO.01")
                        {

                        }
                        else
                        {
                            // Channel and order are kept so the listing can be matched on the next
                            // call and sorted by channel number.
                            MicroScale.qScaleSchedulingModels.ElementAt(indexScale).listAlarmInformationModels.Add(new AlarmInformationModel
                            {
                                AlarmType = AlarmType,
                                ChannelNo = strChannelNo,
                                ChannelNo_Sort = ChannelNoSort
                            });
                        }

                        // The database write has its own try block, so a failure there is logged
                        // with the DB log type and does not undo the listing just added.
                        try
                        {
                            // AlarmCode holds the type as text, for example "1", and AlarmMsg
                            // holds the resource key, not the localized text. AlarmNote joins the
                            // entry's work order number with its batch number padded to four
                            // digits, so batch 7 adds "0007".
                            new B_Alarm().AddAlarm(new AlarmModel
                            {
                                AlarmCode = AlarmType.ToString(),
                                AlarmMsg = AlarmCode,
                                AlarmNote = MicroScale.qScaleSchedulingModels.ElementAt(indexScale).WorkOrderNo + MicroScale.qScaleSchedulingModels.ElementAt(indexScale).CurrentBatch.ToString("0000")
                            });
                        }
                        catch (Exception ex)
                        {
                             // The failure is logged and not rethrown, so the alarm stays listed
                             // even though no record was stored.
                             Log.GetIns().WriteErrorLog(ex, Log.LogType.DB);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures in the lookup or listing, such as a null scheduling entry.
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Plc);
            }
        }


        #region 一號料桶超差算一桶
        /// <summary>
        /// 一號料桶校驗重量超差
        /// </summary>
        private void FristBarrelWeightCheckingOverproof()
        {
            // Exceptions are logged with the PLC log type and not rethrown, so FailureBarrel still
            // stores its flag afterwards.
            try
            {
                // Acts on the newest scheduling entry, the one at Count - 1, and does nothing when
                // the collection is empty.
                if (MicroScale.qScaleSchedulingModels.Count > 0)
                {
                    // Resets the newest entry's batch counter to 0 and marks it as not weighing.
                    MicroScale.qScaleSchedulingModels.ElementAt(MicroScale.qScaleSchedulingModels.Count - 1).CurrentBatch = 0;
                    MicroScale.qScaleSchedulingModels.ElementAt(MicroScale.qScaleSchedulingModels.Count - 1).isWeighing = false;
                    // The work command batch is adjusted only when a command exists;
                    // listWorkCommandModels[0] is the one changed.
                    if (MicroScale.listWorkCommandModels.Count > 0)
                    {
                        // isEmptyBarrel guards the decrement, so calling this twice for the same
                        // entry lowers the command's batch only once. For example, 5 becomes 4 on
                        // the first call and stays 4 on the second.
                        if (MicroScale.qScaleSchedulingModels.ElementAt(MicroScale.qScaleSchedulingModels.Count - 1).isEmptyBarrel == false)
                        {
                            //把當前秤批次-1
                            MicroScale.listWorkCommandModels[0].CurrentBatch -= 1;
                        }
                    }
                    // Set after the check so the next call sees this entry as already rolled back.
                    MicroScale.qScaleSchedulingModels.ElementAt(MicroScale.qScaleSchedulingModels.Count - 1).isEmptyBarrel = true;
                    //同步下秤的數據到備用秤
                    MicroScale.UpdateQueue();
                }
            }
            catch (Exception ex)
            {
                // A failure part way through is logged, and steps already done stay in effect.
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Plc);
            }
        }
        #endregion
    }
}
