using System;

namespace Common
{
    /// <summary>
    /// 进制转换 for PLC register values.
    /// </summary>
    public class Function
    {
        /// <summary>
        /// Upper-case hex, left-padded with 0 to width.
        /// </summary>
        public string Convert10To16(int value, int width)
        {
            return value.ToString("X").PadLeft(width, '0');
        }

        public int Convert16To10(string hex)
        {
            return Convert.ToInt32(hex, 16);
        }
    }
}
