// Stand-in for the MES message link library (TcpTxRx). AlarmNotify imports its namespace and uses
// none of its members; the link itself (DR, Function.MessageType, used by the main window) is
// written with the main window.
namespace TcpTxRx
{
}
