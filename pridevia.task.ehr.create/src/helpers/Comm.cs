/*
 * Strips hexadecimal character references from text before it is written or reparsed as XML.
 */
using System;

namespace pridevia.task.ehr.create.helpers
{
    class Comm
    {
        #region 字符替换
        /// <summary>
        /// 特殊字符替换
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string FixSpecialChar(string value)
        {
            // Case-insensitive, with an optional semicolon: "a&#x1F;z" and "a&#x1Fz" both become
            // "az".
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"&#x[0-9a-f]+;?", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            value = regex.Replace(value, "");
            return value;
        }
        #endregion
    }
}
