using System.Data;
using AutoScale.DAL;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 系统参数设置: the PLC parameter rows of IO_Config.
    /// </summary>
    public class B_SystemConfig
    {
        /// <summary>
        /// id, IOName, IOValue, IOAddress of one group of an IO class, in id order.
        /// </summary>
        public DataTable GetIO_Config(string ioClass, string ioGroup)
        {
            return new DBHelper().Query("select id, IOName, IOValue, IOAddress from IO_Config where IOClass=@p0 and IOGroup=@p1 order by id", ioClass, ioGroup);
        }
    }
}
