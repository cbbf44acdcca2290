/*
 * Logs in as the config file's user_id, stores that id and its users-table name in the shared
 * session state, then shows the replace dialog modally.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;

namespace SYSMANAGEWS.Examples
{
    /// <summary>
    /// 示例：以配置文件中的用户登录，打开模板工作站的"所选模板替换页眉页脚"对话框
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string strUserID = ConfigurationManager.AppSettings["user_id"];
            EmrSysPubVar.setUserID(strUserID);
            // An unknown id makes GetSingle return null, which is stored as an empty operator
            // name.
            EmrSysPubVar.setOperator(Convert.ToString(DALUse.GetSingle("select user_name from users where user_id=@user_id", "user_id", strUserID)));
            Application.EnableVisualStyles();
            new ELBEREX.TempletWS.frmReplace().ShowDialog();
        }
    }
}
