/*
 * Tracks the PLC connection and the bucket lock as two flags that start false; each setter raises
 * its matching event with the new value, but only when the value actually changes.
 */
namespace AutoScale.Business.CustomModel
{
    public class ManualAutoScaleState
    {

        private bool _PlcConnection = false;
        public bool PlcConnection
        {
            get
            {
                return _PlcConnection;
            }
            set
            {
                // Because of this check, setting false before any true raises nothing, and
                // handlers run synchronously inside the setter.
                if (_PlcConnection != value)
                {
                    _PlcConnection = value;
                    if (ConnectionComplete != null)
                    {
                        ConnectionComplete(value);
                    }
                }
            }
        }

        private bool _BucketLock = false;
        public bool BucketLock
        {
            get
            {
                return _BucketLock;
            }
            set
            {
                if (_BucketLock != value)
                {
                    _BucketLock = value;
                    if (BucketLockComplete != null)
                        BucketLockComplete(value);
                }
            }
        }

        #region 委托
        /// <summary>
        /// One delegate type serves both events.
        /// </summary>
        public delegate void StateCompleteEventArgs(bool state);
        public event StateCompleteEventArgs ConnectionComplete;

        public event StateCompleteEventArgs BucketLockComplete;
        #endregion
    }
}
