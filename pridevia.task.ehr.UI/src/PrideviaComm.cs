/*
 * Static helpers that format DateTime values as fixed-pattern strings and convert a run-once flag
 * between text and bool.
 */
using System;

namespace pridevia.task.ehr.UI
{
    class PrideviaComm
    {
        /// <summary>
        /// 当天零点的下一秒，以时间字符串表示
        /// </summary>
        /// <param name="dt">日期</param>
        /// <returns></returns>
        public static string DateOneSecond(DateTime dt)
        {
            // dt.Date drops the time of day, so any moment on a given day yields that day followed
            // by 00:00:01.
            return dt.Date.AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 格式化输出 时间
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string DateFormat(DateTime dt)
        {
            // HH is the 24-hour clock, so a quarter past two in the afternoon prints as 14:15:00.
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 输出为时间的格式
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string DateTime2Time(DateTime dt)
        {
            return dt.ToString("HH:mm:ss");
        }
        
        public static bool IsChk(string strRunOnce)
        {
            // Only "t" or "true", in any letter case, count as true. Anything else, including an
            // empty string, is false, and a null argument throws.
            if(strRunOnce.ToLower()!="t" && strRunOnce.ToLower()!="true")
                return false;
            return true;
        }

        /// <summary>
        /// Writes "true" or "false", which the string overload reads back as the same bool.
        /// </summary>
        public static string IsChk(bool runonce)
        {
            if (runonce)
                return "true";
            else
                return "false";
        }
    }
}
