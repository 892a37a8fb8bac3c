/*
 * Plain data holder pairing a title and an IO_Address with a completion flag and a device value
 * string; the setters only store values and raise no change notification.
 */
namespace AutoScale.Business.CustomModel
{
    public class FormulaSetComplete
    {
        private string _Title;

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _IO_Address;

        public string IO_Address
        {
            get { return _IO_Address; }
            set { _IO_Address = value; }
        }
        /// <summary>
        /// isSetComplete starts false until it is assigned.
        /// </summary>
        private bool _isSetComplete;

        public bool isSetComplete
        {
            get { return _isSetComplete; }
            set { _isSetComplete = value; }
        }

        private string _DeviceValue;

        public string DeviceValue
        {
            get { return _DeviceValue; }
            set { _DeviceValue = value; }
        }
    }
}
