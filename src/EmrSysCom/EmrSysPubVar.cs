/*
 * Process-wide session state for the logged-in user, the operator name and the station, plus the
 * temp record file path and the file server settings from the config file. Values start empty and
 * keep whatever was last set.
 */
using System.Configuration;
using System.IO;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 文件服务器信息
    /// </summary>
    public struct EmrFileSystemInfo
    {
        public string ip;
        public string mr_path;
    }

    /// <summary>
    /// 登录用户与工作站的公共变量
    /// </summary>
    public static class EmrSysPubVar
    {
        private static string strStationName = string.Empty;
        private static string strUserID = string.Empty;
        private static string strOperator = string.Empty;

        public static void setStationName(string value) { strStationName = value; }
        public static string getStationName() { return strStationName; }
        public static void setUserID(string value) { strUserID = value; }
        public static string getUserID() { return strUserID; }
        public static void setOperator(string value) { strOperator = value; }
        public static string getOperator() { return strOperator; }

        /// <summary>
        /// 临时病历文件
        /// </summary>
        public static string getTempFileFullName()
        {
            // A fixed name in the user's temp folder, so every caller shares, and overwrites, the
            // same file.
            return Path.Combine(Path.GetTempPath(), "SYSMANAGEWS.emr");
        }

        /// <summary>
        /// 文件服务器地址与病历归档目录，取自配置文件
        /// </summary>
        public static EmrFileSystemInfo getFileSystemInfo()
        {
            EmrFileSystemInfo info;
            // Settings are reread on each call; a missing key gives an empty string.
            info.ip = ConfigurationManager.AppSettings["ip"] ?? string.Empty;
            info.mr_path = ConfigurationManager.AppSettings["mr_path"] ?? string.Empty;
            return info;
        }
    }
}
