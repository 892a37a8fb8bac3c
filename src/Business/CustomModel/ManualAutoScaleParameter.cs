/*
 * Plain holder for a machine identifier and a device service name, both strings that stay null
 * until assigned; the setters raise no notification.
 */
namespace AutoScale.Business.CustomModel
{
    public class ManualAutoScaleParameter
    {
        private string _MachineID;

        public string MachineID
        {
            get { return _MachineID; }
            set { _MachineID = value; }
        }

        private string _deviceServiceName;
        public string deviceServiceName
        {
            get { return _deviceServiceName; }
            set { _deviceServiceName = value; }
        }
       
    }
}
