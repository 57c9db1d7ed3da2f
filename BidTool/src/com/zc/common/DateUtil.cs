/*
 * Formats the local clock as yyyyMMddHHmmss digits parsed into a long, so a later time yields a
 * larger number.
 */
using System;

namespace com.zc.common
{
    class DateUtil
    {
        /// <summary>
        /// 当前时间 yyyyMMddHHmmss
        /// </summary>
        public static long getTime14()
        {
            return Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
        }
    }
}
