/*
 * Holds thirty-four boolean flags for data binding: ten alarm channels and twenty-four bucket
 * locks. Each flag is kept in a private field and written only through one shared setter helper,
 * which raises the change event with the property's name. Readers get the stored value directly,
 * and every write passes through an equality check, so repeating the same state costs nothing
 * downstream.
 */
using System.ComponentModel;

namespace AutoScale.Business.PropertyUI
{
    /// <summary>
    /// 实时称重状态: the alarm bit of each channel (Alarm_NO_1..10, driven by AlarmNotify) and the
    /// lock state of each bucket (BucketLocking_NO1..24, driven by the barcode scan control).
    /// Each setter notifies bindings only when the value changes.
    /// </summary>
    public class RealTimeWeighingNotify : INotifyPropertyChanged
    {
        /// <summary>
        /// Handlers run synchronously on whichever thread called the property setter; nothing is
        /// queued or marshalled here.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared body of every setter. The ref parameter lets it compare and overwrite the
        /// caller's own backing field. The propertyName argument is the string the event carries,
        /// and it must equal the public property's name exactly, or bound listeners will not match
        /// the change.
        /// </summary>
        private void Set(ref bool field, bool value, string propertyName)
        {
            // An equal value returns early with no event. For example, Alarm_NO_3 going from false
            // to true raises one PropertyChanged, and a second assignment of true raises none.
            if (field == value) return;
            // The field is updated before the event fires, so a handler that reads the property
            // back sees the new value.
            field = value;
            // With no subscriber the event is null, and the assignment still takes effect
            // silently.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Alarm channels 1 to 10. Every backing field starts false, so assigning false to a fresh
        /// instance raises no event; a binding sees the initial state only by reading the getter.
        /// </summary>
        private bool _Alarm_NO_1;
        /// <summary>
        /// Each pair below follows the same pattern: the getter returns the field, and the setter
        /// routes through Set with the literal property name. When adding a flag, copy all three
        /// pieces together and keep the name string identical.
        /// </summary>
        public bool Alarm_NO_1 { get { return _Alarm_NO_1; } set { Set(ref _Alarm_NO_1, value, "Alarm_NO_1"); } }
        private bool _Alarm_NO_2;
        public bool Alarm_NO_2 { get { return _Alarm_NO_2; } set { Set(ref _Alarm_NO_2, value, "Alarm_NO_2"); } }
        private bool _Alarm_NO_3;
        public bool Alarm_NO_3 { get { return _Alarm_NO_3; } set { Set(ref _Alarm_NO_3, value, "Alarm_NO_3"); } }
        private bool _Alarm_NO_4;
        public bool Alarm_NO_4 { get { return _Alarm_NO_4; } set { Set(ref _Alarm_NO_4, value, "Alarm_NO_4"); } }
        private bool _Alarm_NO_5;
        public bool Alarm_NO_5 { get { return _Alarm_NO_5; } set { Set(ref _Alarm_NO_5, value, "Alarm_NO_5"); } }
        private bool _Alarm_NO_6;
        public bool Alarm_NO_6 { get { return _Alarm_NO_6; } set { Set(ref _Alarm_NO_6, value, "Alarm_NO_6"); } }
        private bool _Alarm_NO_7;
        public bool Alarm_NO_7 { get { return _Alarm_NO_7; } set { Set(ref _Alarm_NO_7, value, "Alarm_NO_7"); } }
        private bool _Alarm_NO_8;
        public bool Alarm_NO_8 { get { return _Alarm_NO_8; } set { Set(ref _Alarm_NO_8, value, "Alarm_NO_8"); } }
        private bool _Alarm_NO_9;
        public bool Alarm_NO_9 { get { return _Alarm_NO_9; } set { Set(ref _Alarm_NO_9, value, "Alarm_NO_9"); } }
        private bool _Alarm_NO_10;
        public bool Alarm_NO_10 { get { return _Alarm_NO_10; } set { Set(ref _Alarm_NO_10, value, "Alarm_NO_10"); } }
        /// <summary>
        /// Bucket lock flags 1 to 24 follow the same rules. Here there is no underscore before the
        /// digits, unlike the alarm names, and the string literals match that spelling.
        /// </summary>
        private bool _BucketLocking_NO1;
        public bool BucketLocking_NO1 { get { return _BucketLocking_NO1; } set { Set(ref _BucketLocking_NO1, value, "BucketLocking_NO1"); } }
        private bool _BucketLocking_NO2;
        public bool BucketLocking_NO2 { get { return _BucketLocking_NO2; } set { Set(ref _BucketLocking_NO2, value, "BucketLocking_NO2"); } }
        private bool _BucketLocking_NO3;
        public bool BucketLocking_NO3 { get { return _BucketLocking_NO3; } set { Set(ref _BucketLocking_NO3, value, "BucketLocking_NO3"); } }
        private bool _BucketLocking_NO4;
        public bool BucketLocking_NO4 { get { return _BucketLocking_NO4; } set { Set(ref _BucketLocking_NO4, value, "BucketLocking_NO4"); } }
        private bool _BucketLocking_NO5;
        public bool BucketLocking_NO5 { get { return _BucketLocking_NO5; } set { Set(ref _BucketLocking_NO5, value, "BucketLocking_NO5"); } }
        private bool _BucketLocking_NO6;
        public bool BucketLocking_NO6 { get { return _BucketLocking_NO6; } set { Set(ref _BucketLocking_NO6, value, "BucketLocking_NO6"); } }
        private bool _BucketLocking_NO7;
        public bool BucketLocking_NO7 { get { return _BucketLocking_NO7; } set { Set(ref _BucketLocking_NO7, value, "BucketLocking_NO7"); } }
        private bool _BucketLocking_NO8;
        public bool BucketLocking_NO8 { get { return _BucketLocking_NO8; } set { Set(ref _BucketLocking_NO8, value, "BucketLocking_NO8"); } }
        private bool _BucketLocking_NO9;
        public bool BucketLocking_NO9 { get { return _BucketLocking_NO9; } set { Set(ref _BucketLocking_NO9, value, "BucketLocking_NO9"); } }
        private bool _BucketLocking_NO10;
        public bool BucketLocking_NO10 { get { return _BucketLocking_NO10; } set { Set(ref _BucketLocking_NO10, value, "BucketLocking_NO10"); } }
        private bool _BucketLocking_NO11;
        public bool BucketLocking_NO11 { get { return _BucketLocking_NO11; } set { Set(ref _BucketLocking_NO11, value, "BucketLocking_NO11"); } }
        private bool _BucketLocking_NO12;
        public bool BucketLocking_NO12 { get { return _BucketLocking_NO12; } set { Set(ref _BucketLocking_NO12, value, "BucketLocking_NO12"); } }
        private bool _BucketLocking_NO13;
        public bool BucketLocking_NO13 { get { return _BucketLocking_NO13; } set { Set(ref _BucketLocking_NO13, value, "BucketLocking_NO13"); } }
        private bool _BucketLocking_NO14;
        public bool BucketLocking_NO14 { get { return _BucketLocking_NO14; } set { Set(ref _BucketLocking_NO14, value, "BucketLocking_NO14"); } }
        private bool _BucketLocking_NO15;
        public bool BucketLocking_NO15 { get { return _BucketLocking_NO15; } set { Set(ref _BucketLocking_NO15, value, "BucketLocking_NO15"); } }
        private bool _BucketLocking_NO16;
        public bool BucketLocking_NO16 { get { return _BucketLocking_NO16; } set { Set(ref _BucketLocking_NO16, value, "BucketLocking_NO16"); } }
        private bool _BucketLocking_NO17;
        public bool BucketLocking_NO17 { get { return _BucketLocking_NO17; } set { Set(ref _BucketLocking_NO17, value, "BucketLocking_NO17"); } }
        private bool _BucketLocking_NO18;
        public bool BucketLocking_NO18 { get { return _BucketLocking_NO18; } set { Set(ref _BucketLocking_NO18, value, "BucketLocking_NO18"); } }
        private bool _BucketLocking_NO19;
        public bool BucketLocking_NO19 { get { return _BucketLocking_NO19; } set { Set(ref _BucketLocking_NO19, value, "BucketLocking_NO19"); } }
        private bool _BucketLocking_NO20;
        public bool BucketLocking_NO20 { get { return _BucketLocking_NO20; } set { Set(ref _BucketLocking_NO20, value, "BucketLocking_NO20"); } }
        private bool _BucketLocking_NO21;
        public bool BucketLocking_NO21 { get { return _BucketLocking_NO21; } set { Set(ref _BucketLocking_NO21, value, "BucketLocking_NO21"); } }
        private bool _BucketLocking_NO22;
        public bool BucketLocking_NO22 { get { return _BucketLocking_NO22; } set { Set(ref _BucketLocking_NO22, value, "BucketLocking_NO22"); } }
        private bool _BucketLocking_NO23;
        public bool BucketLocking_NO23 { get { return _BucketLocking_NO23; } set { Set(ref _BucketLocking_NO23, value, "BucketLocking_NO23"); } }
        private bool _BucketLocking_NO24;
        /// <summary>
        /// Last flag. A new bucket number needs its own field and property, since nothing here maps
        /// a number to a flag.
        /// </summary>
        public bool BucketLocking_NO24 { get { return _BucketLocking_NO24; } set { Set(ref _BucketLocking_NO24, value, "BucketLocking_NO24"); } }
    }
}
