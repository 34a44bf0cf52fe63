/*
 * Gives the text form of any value through Convert.ToString.
 */
using System;

namespace Torvoza.Common
{
    public static class ConvertService
    {
        /// <summary>
        /// 取值的文本，null 为空串
        /// </summary>
        public static string ConvertToString(object value)
        {
            return Convert.ToString(value);
        }
    }
}
