/*
 * Shared helpers for the workstations: role-based hiding of menu items and toolbar buttons,
 * logging of monitored operations, pinyin input codes, age text, record file names, server time
 * and a modal code picker. The role and log queries read the user id and station name from
 * EmrSysPubVar, so those must be set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 代码选择结果
    /// </summary>
    public class codeStruc
    {
        public string codeitem = string.Empty;
        public string codename = string.Empty;
    }

    /// <summary>
    /// 公共函数
    /// </summary>
    public static class EmrSysPubFunction
    {
        //GB2312 一级汉字各拼音首字母的起始区位
        private static readonly int[] iAreaCode = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        /// <summary>
        /// Holds one letter per range in iAreaCode; the table has one more entry than there are
        /// letters, so its last entry only closes the final range.
        /// </summary>
        private const string strLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 当前用户角色组被授权的菜单或按钮名
        /// </summary>
        private static List<string> GrantedNames()
        {
            // Joins role group users to role group menus, so a name granted through several groups
            // appears only once.
            DataTable dt = DALUse.Query("select distinct m.menu_name from emr_role_group_menu m, emr_role_group_user u where m.role_group_id=u.role_group_id and u.user_id=@user_id and m.application=@application",
                "user_id", EmrSysPubVar.getUserID(), "application", EmrSysPubVar.getStationName()).Tables[0];
            List<string> names = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                names.Add(dr[0].ToString());
            }
            return names;
        }

        private static void ShowByRole(ToolStripItemCollection items, List<string> names)
        {
            foreach (ToolStripItem item in items)
            {
                // Only menu items and buttons are shown or hidden; separators and other items keep
                // their visibility, and matching uses the item's Name exactly.
                if (item is ToolStripMenuItem || item is ToolStripButton)
                {
                    item.Visible = names.Contains(item.Name);
                }
                if (item is ToolStripMenuItem)
                {
                    // Recurses into submenus, so nested items are filtered the same way.
                    ShowByRole(((ToolStripMenuItem)item).DropDownItems, names);
                }
            }
        }

        public static void LoadMenuByRole(MenuStrip menu)
        {
            ShowByRole(menu.Items, GrantedNames());
        }

        public static void LoadToolButtonByRole(ToolStrip tool)
        {
            ShowByRole(tool.Items, GrantedNames());
        }

        /// <summary>
        /// 被监控的功能点写操作日志
        /// </summary>
        public static void WriteUserOperateLog(string strOperateId)
        {
            // The select yields a row only when this operation is listed in
            // emr_user_operate_monitor for this station, so unmonitored calls insert nothing.
            DALUse.ExecuteSql("insert into emr_user_operate_log (user_id,application,operate_id,operate_date_time) select @user_id,@application,@operate_id,now() where exists (select 1 from emr_user_operate_monitor where application=@application and operate_id=@operate_id)",
                "user_id", EmrSysPubVar.getUserID(), "application", EmrSysPubVar.getStationName(), "operate_id", strOperateId);
        }

        /// <summary>
        /// 输入码：汉字取拼音首字母（大写），字母数字保留
        /// </summary>
        public static string IndexCode(string strText)
        {
            StringBuilder sb = new StringBuilder();
            Encoding gb = Encoding.GetEncoding("gb2312");
            foreach (char c in strText)
            {
                // ASCII letters and digits are kept as typed, with no case change; for example "ab
                // 1" gives "ab1".
                if (char.IsLetterOrDigit(c) && c < 128)
                {
                    sb.Append(c);
                    continue;
                }
                byte[] bytes = gb.GetBytes(c.ToString());
                // Single-byte results, such as spaces, punctuation or characters GB2312 cannot
                // encode, add nothing.
                if (bytes.Length < 2) continue;
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < strLetters.Length; i++)
                {
                    // A two-byte code below the first bound, or at or above the last, adds
                    // nothing.
                    if (code >= iAreaCode[i] && code < iAreaCode[i + 1])
                    {
                        sb.Append(strLetters[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 年龄：满一年为"N岁"，不满一年为"N月"，不满一月为"N天"
        /// </summary>
        public static string GetAge(DateTime dtNow, DateTime dtBirth)
        {
            int months = (dtNow.Year - dtBirth.Year) * 12 + dtNow.Month - dtBirth.Month;
            // Counts only completed months: born on day 20, day 10 three calendar months later
            // gives 2, so "2月"; 15 months gives "1岁".
            if (dtNow.Day < dtBirth.Day) months--;
            if (months >= 12) return (months / 12).ToString() + "岁";
            if (months >= 1) return months.ToString() + "月";
            // Under one month, the age is the number of whole days between the two dates.
            return ((int)(dtNow.Date - dtBirth.Date).TotalDays).ToString() + "天";
        }

        public static string genMrFileName(int iVisitId, int iFileNo)
        {
            // Visit 3 and file 7 give "3_7".
            return iVisitId.ToString() + "_" + iFileNo.ToString();
        }

        public static DateTime getServerNow()
        {
            // Reads the database server's current time rather than the local clock.
            return Convert.ToDateTime(DALUse.GetSingle("select localtimestamp"));
        }

        /// <summary>
        /// 弹出代码选择窗口，取消时返回空代码和空名称
        /// </summary>
        public static codeStruc openCodeInput(DataTable dt)
        {
            // Result starts with an empty code and name and is filled only on a pick, so closing
            // without one returns the empties.
            using (frmCodeInput frm = new frmCodeInput(dt))
            {
                frm.ShowDialog();
                return frm.Result;
            }
        }
    }
}
