/*
 * Bindable work order record: each setter compares the new value with the stored one and raises
 * PropertyChanged only on a real change, so repeated assignments of the same value stay silent.
 * Its fields cover the order, formula, batches, material, target and tolerance, weighed values,
 * and metering and lock flags. Dispose releases nothing; it resets a subset of fields through
 * these setters, so each reset that changes a value notifies listeners. workOrderEnd and
 * isComplete are plain flags outside the notification scheme.
 */
using System;
using System.ComponentModel;

namespace AutoScale.Business.CustomModel
{
    /// <summary>
    /// 工单自定义属性
    /// </summary>
    public class WorkOrderModel : INotifyPropertyChanged, IDisposable
    {
        //PropertyChanged是一个事件
        public event PropertyChangedEventHandler PropertyChanged;

        //OnPropertyChanged()是一个函数
        private void OnPropertyChanged(string propertyName)
        {
            // Without subscribers nothing is raised; the names passed must equal the property
            // names for bindings to refresh.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        //工单编号
        private string _WorkOrderNo = "";
        public string WorkOrderNo
        {
            get { return _WorkOrderNo; }
            set
            {
                // String comparison is ordinal, and null and "" differ, so assigning null over the
                // initial "" raises a notification.
                if (_WorkOrderNo != value)
                {
                    _WorkOrderNo = value;
                    OnPropertyChanged("WorkOrderNo");
                }
            }
        }

        //配方编号
        private string _FormulaNo = "";
        public string FormulaNo
        {
            get { return _FormulaNo; }
            set
            {
                if (_FormulaNo != value)
                {
                    _FormulaNo = value;
                    OnPropertyChanged("FormulaNo");
                }
            }
        }

        //设备号
        private int _MachineID = 0;
        /// <summary>
        /// MachineID is an int here, while ManualAutoScaleParameter holds it as a string, so moving
        /// a value between them needs a conversion.
        /// </summary>
        public int MachineID
        {
            get { return _MachineID; }
            set
            {
                if (_MachineID != value)
                {
                    _MachineID = value;
                    OnPropertyChanged("MachineID");
                }
            }
        }

        //工单批次
        private int _Batch = 0;
        public int Batch
        {
            get { return _Batch; }
            set
            {
                if (_Batch != value)
                {
                    _Batch = value;
                    OnPropertyChanged("Batch");
                }
            }
        }

        //工单起始批次 分称投料使用的变量
        private int _StartBatch = 0;
        /// <summary>
        /// StartBatch is kept by Dispose, unlike Batch and CurrentBatch.
        /// </summary>
        public int StartBatch
        {
            get { return _StartBatch; }
            set
            {
                if (_StartBatch != value)
                {
                    _StartBatch = value;
                    OnPropertyChanged("StartBatch");
                }
            }
        }

        //当前批次

        private int _CurrentBatch = 0;
        /// <summary>
        /// No bound is enforced against Batch or StartBatch; any int is accepted, including
        /// negatives.
        /// </summary>
        public int CurrentBatch
        {
            get { return _CurrentBatch; }
            set
            {
                if (_CurrentBatch != value)
                {
                    _CurrentBatch = value;
                    OnPropertyChanged("CurrentBatch");
                }
            }
        }

        //工单状态

        private int _OrderState = 0;
        public int OrderState
        {
            get { return _OrderState; }
            set
            {
                if (_OrderState != value)
                {
                    _OrderState = value;
                    OnPropertyChanged("OrderState");
                }
            }
        }

        //料号

        private int _ChannelNoSort = 0;
        /// <summary>
        /// ChannelNoSort and ChannelNo are stored separately, so setting one does not update the
        /// other, and Dispose resets neither.
        /// </summary>
        public int ChannelNoSort
        {
            get { return _ChannelNoSort; }
            set
            {
                if (_ChannelNoSort != value)
                {
                    _ChannelNoSort = value;
                    OnPropertyChanged("ChannelNoSort");
                }
            }
        }

        //料号

        private string _ChannelNo = "";
        public string ChannelNo
        {
            get { return _ChannelNo; }
            set
            {
                if (_ChannelNo != value)
                {
                    _ChannelNo = value;
                    OnPropertyChanged("ChannelNo");
                }
            }
        }

        //药品编号

        private string _MaterialNo = "";
        public string MaterialNo
        {
            get { return _MaterialNo; }
            set
            {
                if (_MaterialNo != value)
                {
                    _MaterialNo = value;
                    OnPropertyChanged("MaterialNo");
                }
            }
        }

        //药品名称

        private string _MaterialName = "";
        public string MaterialName
        {
            get { return _MaterialName; }
            set
            {
                if (_MaterialName != value)
                {
                    _MaterialName = value;
                    OnPropertyChanged("MaterialName");
                }
            }
        }

        //药品权余额

        private decimal _MaterialStock = 0;
        /// <summary>
        /// Decimal equality ignores scale, so setting 1.00m over 1.0m counts as no change and
        /// raises nothing, and the stored value stays 1.0.
        /// </summary>
        public decimal MaterialStock
        {
            get { return _MaterialStock; }
            set
            {
                if (_MaterialStock != value)
                {
                    _MaterialStock = value;
                    OnPropertyChanged("MaterialStock");
                }
            }
        }

        //设置值 PLC中的目标值

        private decimal _SetValue = 0;
        /// <summary>
        /// Dispose resets SetValue to 0 but not Tolerance, so a reused instance keeps its old
        /// tolerance.
        /// </summary>
        public decimal SetValue
        {
            get { return _SetValue; }
            set
            {
                if (_SetValue != value)
                {
                    _SetValue = value;
                    OnPropertyChanged("SetValue");
                }
            }
        }

        //误差值

        private decimal _Tolerance = 0;
        public decimal Tolerance
        {
            get { return _Tolerance; }
            set
            {
                if (_Tolerance != value)
                {
                    _Tolerance = value;
                    OnPropertyChanged("Tolerance");
                }
            }
        }

        //塔秤值        

        private decimal _WeighingValue = 0;
        public decimal WeighingValue
        {
            get { return _WeighingValue; }
            set
            {
                if (_WeighingValue != value)
                {
                    _WeighingValue = value;
                    OnPropertyChanged("WeighingValue");
                }
            }
        }

        //实际称重值 同塔秤值
        private decimal _RealScaleValue = 0;
        /// <summary>
        /// RealScaleValue has its own field, so assigning WeighingValue does not change it, and
        /// Dispose resets neither.
        /// </summary>
        public decimal RealScaleValue
        {
            get { return _RealScaleValue; }
            set
            {
                if (_RealScaleValue != value)
                {
                    _RealScaleValue = value;
                    OnPropertyChanged("RealScaleValue");
                }
            }
        }

        //下料  为料斗下料 true 下料中

        private bool _Metering = false;
        /// <summary>
        /// Metering and BucketLocking are independent flags with no rule between them, and Dispose
        /// leaves both as they were.
        /// </summary>
        public bool Metering
        {
            get { return _Metering; }
            set
            {
                if (_Metering != value)
                {
                    _Metering = value;
                    OnPropertyChanged("Metering");
                }
            }
        }

        //料斗锁定 为料斗是否锁定 true  锁定中

        private bool _BucketLocking = false;
        public bool BucketLocking
        {
            get { return _BucketLocking; }
            set
            {
                if (_BucketLocking != value)
                {
                    _BucketLocking = value;
                    OnPropertyChanged("BucketLocking");
                }
            }
        }

        /// <summary>
        /// Resets run through the setters, so only properties that differ from their defaults
        /// notify: with Batch at 5 and WorkOrderNo already "", Dispose raises "Batch" but not
        /// "WorkOrderNo". The instance stays usable afterwards. MaterialStock, Tolerance, the
        /// weight values, the channel fields, StartBatch and the flags keep their values.
        /// </summary>
        public void Dispose()
        {
            Batch = 0;
            CurrentBatch = 0;
            MachineID = 0;
            MaterialNo = "";
            MaterialName = "";
            OrderState = 0;
            FormulaNo = "";
            SetValue = 0;
            WorkOrderNo = "";
        }


        /// <summary>
        /// workOrderEnd and isComplete start false and notify no one when set, so bound views are
        /// not refreshed by them.
        /// </summary>
        bool _workOrderEnd;

        public bool workOrderEnd
        {
            get { return _workOrderEnd; }
            set { _workOrderEnd = value; }
        }

        /// <summary>
        ///  完成计量
        /// </summary>
        bool _isComplete;

        public bool isComplete
        {
            get { return _isComplete; }
            set { _isComplete = value; }
        }
    }
}
