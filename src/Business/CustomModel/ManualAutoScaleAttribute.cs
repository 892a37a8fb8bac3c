/*
 * Bindable per-bucket state for a WPF view: each property setter stores its value and then raises
 * PropertyChanged with the property's name, so bound controls refresh. The setters notify on every
 * assignment, including ones that leave the value unchanged. Three numbered slots each group an
 * order number, a batch and a brush, and all start empty or black. BucketLock carries an image for
 * display, while BucketIsLock is a separate plain flag that raises no notification.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace AutoScale.Business.CustomModel
{
    public class ManualAutoScaleAttribute : INotifyPropertyChanged
    {
        //PropertyChanged是一个事件
        public event PropertyChangedEventHandler PropertyChanged;

        //OnPropertyChanged()是一个函数

        private void OnPropertyChanged(string propertyName)
        {
            // The null check skips raising when nothing is subscribed; the name passed must match
            // the property name exactly, or a binding to that property will not refresh.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        //料斗号
        private string _BucketNo = "";
        /// <summary>
        /// String properties start as "" rather than null, so bound text shows empty until it is
        /// set.
        /// </summary>
        public string BucketNo
        {
            get { return _BucketNo; }
            set
            {
                _BucketNo = value;
                OnPropertyChanged("BucketNo");
            }
        }

        //PLC计量区域

        private bool _PLCMetering = false;
        /// <summary>
        /// PLCMetering starts false and, like the other properties, notifies even when set to its
        /// current value.
        /// </summary>
        public bool PLCMetering
        {
            get { return _PLCMetering; }
            set
            {
                _PLCMetering = value;
                OnPropertyChanged("PLCMetering");
            }
        }

       

        //料斗配料类型

        private string _BlankingCategory = "";
        public string BlankingCategory
        {
            get { return _BlankingCategory; }
            set
            {
                _BlankingCategory = value;
                OnPropertyChanged("BlankingCategory");
            }
        }

        //药品编号

        private string _MaterialNo = "";
        public string MaterialNo
        {
            get { return _MaterialNo; }
            set
            {
                _MaterialNo = value;
                OnPropertyChanged("MaterialNo");
            }
        }

        //药品权余额

        private string _MaterialStock = "";
        public string MaterialStock
        {
            get { return _MaterialStock; }
            set
            {
                _MaterialStock = value;
                OnPropertyChanged("MaterialStock");
            }
        }

        //称的实时值

        private string _RealScaleValue = "";
        public string RealScaleValue
        {
            get { return _RealScaleValue; }
            set
            {
                _RealScaleValue = value;
                OnPropertyChanged("RealScaleValue");
            }
        }

        #region 双卡专用

        //角色1 工单编号

        private string _WorkOrderNo_01 = "";
        /// <summary>
        /// The _01, _02 and _03 properties are independent, so setting one slot never touches
        /// another.
        /// </summary>
        public string WorkOrderNo_01
        {
            get { return _WorkOrderNo_01; }
            set
            {
                _WorkOrderNo_01 = value;
                OnPropertyChanged("WorkOrderNo_01");
            }
        }

        private string _WorkBatch_01 = "";
        public string WorkBatch_01
        {
            get { return _WorkBatch_01; }
            set
            {
                _WorkBatch_01 = value;
                OnPropertyChanged("WorkBatch_01");
            }
        }

        /// <summary>
        /// Each instance creates its own black SolidColorBrush for every slot, so the default
        /// brushes are not shared between instances.
        /// </summary>
        private Brush _WorkColor_01 = new SolidColorBrush(Colors.Black);
        public Brush WorkColor_01
        {
            get { return _WorkColor_01; }
            set
            {
                _WorkColor_01 = value;
                OnPropertyChanged("WorkColor_01");
            }
        }

        //角色2 工单编号

        private string _WorkOrderNo_02 = "";
        public string WorkOrderNo_02
        {
            get { return _WorkOrderNo_02; }
            set
            {
                _WorkOrderNo_02 = value;
                OnPropertyChanged("WorkOrderNo_02");
            }
        }

        private string _WorkBatch_02 = "";
        public string WorkBatch_02
        {
            get { return _WorkBatch_02; }
            set
            {
                _WorkBatch_02 = value;
                OnPropertyChanged("WorkBatch_02");
            }
        }

        private Brush _WorkColor_02 = new SolidColorBrush(Colors.Black);
        public Brush WorkColor_02
        {
            get { return _WorkColor_02; }
            set
            {
                _WorkColor_02 = value;
                OnPropertyChanged("WorkColor_02");
            }
        }

        //角色3 工单编号

        private string _WorkOrderNo_03 = "";
        public string WorkOrderNo_03
        {
            get { return _WorkOrderNo_03; }
            set
            {
                _WorkOrderNo_03 = value;
                OnPropertyChanged("WorkOrderNo_03");
            }
        }

        private string _WorkBatch_03 = "";
        public string WorkBatch_03
        {
            get { return _WorkBatch_03; }
            set
            {
                _WorkBatch_03 = value;
                OnPropertyChanged("WorkBatch_03");
            }
        }

        private Brush _WorkColor_03 = new SolidColorBrush(Colors.Black);
        public Brush WorkColor_03
        {
            get { return _WorkColor_03; }
            set
            {
                _WorkColor_03 = value;
                OnPropertyChanged("WorkColor_03");
            }
        }

        #endregion

        #region 称锁定

        //体重称锁定
        private ImageSource _BucketLock = new BitmapImage(new Uri("../../Images/Lock.png", UriKind.Relative));
        /// <summary>
        /// The lock image is built in the field initializer, so each construction creates a
        /// BitmapImage for the relative path ../../Images/Lock.png; assigning another ImageSource
        /// replaces it and notifies.
        /// </summary>
        public ImageSource BucketLock
        {
            get { return _BucketLock; }
            set
            {
                _BucketLock = value;
                OnPropertyChanged("BucketLock");
            }
        }

        //料斗锁定
        private bool bucketIsLock;

        /// <summary>
        /// BucketIsLock is stored without OnPropertyChanged, so bindings are not told when it
        /// changes, and nothing links it to the BucketLock image.
        /// </summary>
        public bool BucketIsLock
        {
            get { return bucketIsLock; }
            set { bucketIsLock = value; }
        }
        #endregion
    }
}
