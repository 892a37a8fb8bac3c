// Stand-in for the PLC/serial library (see README "Stand-ins"): the command codes its callers pass.
namespace DeviceService
{
    public enum CommandCode
    {
        READ,
        WRITE,
        DataTransfer,
        TransferRequest
    }
}
