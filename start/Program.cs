/*
 * Reads user_id from the application settings and stores it, with the matching user_name from the
 * users table, in EmrSysPubVar. It then hands control to SysManageWSModel.LoadSysManageWS.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;

namespace SYSMANAGEWS.Start
{
    /// <summary>
    /// 代替 EMR 外壳程序：按配置文件中的用户登录后启动系统维护工作站
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string strUserID = ConfigurationManager.AppSettings["user_id"];
            EmrSysPubVar.setUserID(strUserID);
            EmrSysPubVar.setOperator(Convert.ToString(DALUse.GetSingle("select user_name from users where user_id=@user_id", "user_id", strUserID)));
            Application.EnableVisualStyles();
            SysManageWSModel.LoadSysManageWS();
        }
    }
}
