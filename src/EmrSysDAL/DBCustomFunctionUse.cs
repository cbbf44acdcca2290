/*
 * Supplies the PostgreSQL spellings used when SQL text is built: the "@" parameter prefix that
 * matches DALUse names, now(), and timestamp literals.
 */
using System;

namespace ELBEREX.EmrSysDAL
{
    /// <summary>
    /// 数据库相关函数
    /// </summary>
    public static class DBCustomFunctionUse
    {
        public static string GetParameterSign()
        {
            return "@";
        }

        public static string ServerNowFunctionName()
        {
            return "now()";
        }

        /// <summary>
        /// 按程序区域设置书写的日期文本转为数据库时间表达式；空文本为 null
        /// </summary>
        public static string ToDate(string strDate)
        {
            if (strDate.Length == 0) return "null";
            // Parses with the current culture and writes a cast literal; empty text gives SQL
            // null, and unparsable text throws FormatException.
            return "cast('" + DateTime.Parse(strDate).ToString("yyyy-MM-dd HH:mm:ss") + "' as timestamp)";
        }

        public static string ToDate(string strDate, bool bDateOnly, bool bEndOfDay)
        {
            return ToDate(strDate);
        }
    }
}
