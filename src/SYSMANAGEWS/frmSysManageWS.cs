/*
 * Code-behind for the system maintenance form. On load it trims the menu bar and toolbar for the
 * current user. After that, each click handler does one of two things: it runs a web-service
 * synchronisation behind a Yes/No warning, or it opens a modal maintenance dialog. Most handlers
 * then write an operation-log entry with a fixed three-digit code, so a maintainer adding an entry
 * should pick an unused code. The only state the handlers share is the designer's controls.
 * InitializeComponent must run before anything else, because it creates those controls and wires
 * the Load and Click events.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysPriority; 

namespace ELBEREX.SYSMANAGEWS
{
    public partial class frmSysManageWS : Form
    {
        /// <summary>
        /// InitializeComponent builds the menus and toolbar and hooks up every handler below,
        /// including frmSysManageWS_Load.
        /// </summary>
        public frmSysManageWS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns how many rows in users_vs_app_special_role link the current user to special role
        /// '025'. The load handler treats any count above zero as having that role. A null user ID
        /// is replaced with an empty string before the query is built.
        /// </summary>
        public Int32 AppRole()
        {
            string strSql = string.Empty;
            // Single quotes in the user ID are doubled so the value stays inside its SQL literal;
            // for example ab'c becomes 'ab''c'.
            strSql = "select count(*) from users_vs_app_special_role  where user_id='" + (EmrSysPubVar.getUserID() ?? string.Empty).Replace("'", "''") + "' and app_special_role_id='025'";

            return ELBEREX.EmrSysDAL.DALUse.GetCount(strSql);
        }
        private void frmSysManageWS_Load(object sender, EventArgs e)
        {
            // The two role-based loaders run before the AppRole check. The hides applied below
            // therefore come last and override whatever visibility these calls set.
            EmrSysPubFunction.LoadMenuByRole(this.menuStrip1);
            EmrSysPubFunction.LoadToolButtonByRole(this.toolStrip1);

            // A user holding the special role loses the whole toolbar, most dictionary-maintenance
            // items and both separators in that menu. The diagnosis-code and operation-code sync
            // items, the file-maintenance menu and the other-functions menu are not touched here.
            if (AppRole() > 0)
            {
                this.toolStrip1.Visible = false;
                this.同步字典ZToolStripMenuItem.Visible = false;
                this.同步账户UToolStripMenuItem.Visible = false;
                this.同步权限PToolStripMenuItem.Visible = false;
                this.同步科室DToolStripMenuItem.Visible = false;
                this.用户管理ToolStripMenuItem.Visible = false;
                this.医院维护ToolStripMenuItem.Visible = false;
                this.科室维护ToolStripMenuItem.Visible = false;
                this.字典管理ToolStripMenuItem.Visible = false;
                this.emrHisToolStripMenuItem.Visible = false;
                this.登陆日志管理ToolStripMenuItem.Visible = false;
                this.合并病人IDToolStripMenuItem.Visible = false;
                this.自动质控管理ToolStripMenuItem.Visible = false;
                this.门诊病人ID号修改ToolStripMenuItem.Visible = false;
                this.护理信息字典ToolStripMenuItem.Visible = false;
                this.模块图片维护ToolStripMenuItem.Visible = false;
                this.功能点监控维护ToolStripMenuItem.Visible = false;
                this.功能点查询ToolStripMenuItem.Visible = false;
                this.toolStripSeparator4.Visible = false;
                this.toolStripMenuItem6.Visible = false;
            }
            // tsmCommonQuestion is hidden by the designer, so this check is the only place the
            // item becomes visible: when CommonJudge returns true for this key.
            if (SysManageWSDal.CommonJudge("20110111G001"))
            {
                this.tsmCommonQuestion.Visible = true;
            }
        }

        /// <summary>
        /// The four boolean-returning sync handlers share one pattern. A Yes/No warning must be
        /// answered Yes, or nothing happens. The web-service call returns true or false, and the
        /// log entry (here "011") is written only on true. There is no try block, so an exception
        /// from the call propagates out of the handler.
        /// </summary>
        private void 同步账户UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确定你拥有足够的权限进行同步,只有管理员才能进行同步,否则会产生非常严重的后果!!", "警告:", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (EmrSysWebservices.EmrSysWebservicesUse.myEmrSynchroUsers() == true)
                {
                    EmrSysPubFunction.WriteUserOperateLog("011");
                    MessageBox.Show("同步用户成功!");
                }
                else
                    MessageBox.Show("同步用户失败!");
            }
        }


        /// <summary>
        /// Same pattern, logging "012" on success. The designer creates this item with Enabled set
        /// to false, so clicks reach it only if the item is enabled somewhere at runtime.
        /// </summary>
        private void 同步权限PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确定你拥有足够的权限进行同步,只有管理员才能进行同步,否则会产生非常严重的后果!!", "警告:", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (EmrSysWebservices.EmrSysWebservicesUse.myEmrSynchroAppGrants() == true)
                {
                    EmrSysPubFunction.WriteUserOperateLog("012");
                    MessageBox.Show("同步用户权限成功!");
                }
                else
                    MessageBox.Show("同步用户权限失败!");
            }
        }

        /// <summary>
        /// Delegates to the toolbar handler, so the menu path and the button path open the same
        /// user dialog and both log "032".
        /// </summary>
        private void 用户管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolButton用户管理_Click(sender, e);
        }

        /// <summary>
        /// Same confirm-then-sync pattern, logging "013" on success. This item is also disabled in
        /// the designer.
        /// </summary>
        private void 同步科室DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确定你拥有足够的权限进行同步,只有管理员才能进行同步,否则会产生非常严重的后果!!", "警告:", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (EmrSysWebservices.EmrSysWebservicesUse.myEmrSynchroDeptDict() == true)
                {
                    EmrSysPubFunction.WriteUserOperateLog("013");
                    MessageBox.Show("同步科室成功!");
                }
                else
                    MessageBox.Show("同步科室失败!");
            }
        }

        /// <summary>
        /// Same confirm-then-sync pattern, logging "010" on success. This item is disabled in the
        /// designer.
        /// </summary>
        private void 同步字典ZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确定你拥有足够的权限进行同步,只有管理员才能进行同步,否则会产生非常严重的后果!!", "警告:", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (EmrSysWebservices.EmrSysWebservicesUse.myEmrSynchroDict() == true)
                {
                    EmrSysPubFunction.WriteUserOperateLog("010");
                    MessageBox.Show("同步科室成功!");
                }
                else
                    MessageBox.Show("同步科室失败!");
            }
        }
        private void 节点设置AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUserPN newFrm = new frmUserPN();
            newFrm.ShowDialog();
        }

        private void 设置节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmModule newFrm = new frmModule();
            newFrm.ShowDialog();
        }


        /// <summary>
        /// Dialog handlers follow one pattern. The dialog opens modally, and the log entry is
        /// written after it closes, whatever the user did inside it, including cancelling.
        /// </summary>
        private void 科室维护ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDeptDict newFrm = new frmDeptDict();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("017");
        }

        private void 医院维护ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHospitalConfig newFrm = new frmHospitalConfig();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("016");
        }

        private void 登陆日志管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLanglog newFrm = new frmLanglog();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("020");
        }

        private void 合并病人IDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMergePatient newFrm = new frmMergePatient();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("021");
        }

        private void 斌干首页字典管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void 病案评分管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmError newFrm = new frmError();
            newFrm.ShowDialog();
        }

        private void 自动质控管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmQualityControl newFrm = new frmQualityControl();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("022");
        }

        private void emrHisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmrDict newFrm = new frmEmrDict();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("019");
        }

        private void 病案首页字典维护ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmrFirstPageItemDict newFrm = new frmEmrFirstPageItemDict();
            newFrm.ShowDialog();
        }

        private void 字典管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmrFirstPageItemDict newFrm = new frmEmrFirstPageItemDict();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("018");
        }

        private void 文件按钮ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFileBtton newFrm = new frmFileBtton();
            newFrm.ShowDialog();
        }

        private void 病案首页字典管理ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The file-maintenance entries log "029", "030" and "031" after their dialogs close.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmUserPN newFrm = new frmUserPN();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("029");
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frmModule newFrm = new frmModule();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("030");
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            frmFileBtton newFrm = new frmFileBtton();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("031");
        }

        /// <summary>
        /// Opens the same quality-control dialog as 自动质控管理 and the 病案评分设置 button, but writes no log
        /// entry.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmQualityControl newFrm = new frmQualityControl();
            newFrm.ShowDialog();
        }

        /// <summary>
        /// The toolbar buttons log "032" through "036", one code per button.
        /// </summary>
        private void toolButton用户管理_Click(object sender, EventArgs e)
        {
            frmEmrSysUserManage newFrm = new frmEmrSysUserManage();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("032");
        }
        private void toolButton角色组管理_Click(object sender, EventArgs e)
        {
            frmEmrSysRoleGroupManage newFrm = new frmEmrSysRoleGroupManage();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("033");
        }
        private void toolButton模块特殊角色_Click(object sender, EventArgs e)
        {
            frmEmrSysAppSpecialRoleManage newFrm = new frmEmrSysAppSpecialRoleManage();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("034");
        }
        private void toolButton病案评分设置_Click(object sender, EventArgs e)
        {
            frmQualityControl newFrm = new frmQualityControl();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("035");
        }

        private void toolButtonCommitTryMr_Click(object sender, EventArgs e)
        {
            frmCommitTryMr newFrm = new frmCommitTryMr();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("036");
        }

        /// <summary>
        /// This button and the next are hidden in the designer. Neither writes a log entry.
        /// </summary>
        private void 撤销病案提交toolStripButton_Click(object sender, EventArgs e)
        {
            frmCancelMrCommit newFrm = new frmCancelMrCommit();
            newFrm.ShowDialog();
        }

        private void 修复时限监控数据toolStripButton_Click(object sender, EventArgs e)
        {
            frmUpdateEmrOnlineMonitorErrorData newFrm = new frmUpdateEmrOnlineMonitorErrorData();
            newFrm.ShowDialog();
        }

        /// <summary>
        /// Unlike the boolean sync handlers, this one does not check a return value. Success is
        /// assumed unless the call throws. The log line sits after the call inside the try, so it
        /// runs only when no exception occurs. On failure the full exception text, stack trace
        /// included, is shown to the user.
        /// </summary>
        private void 同步诊断编码IToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确定你拥有足够的权限进行同步,只有管理员才能进行同步,否则会产生非常严重的后果!!", "警告:", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    EmrSysWebservices.EmrSysWebservicesUse.myEmrSynchroICDCode();
                    EmrSysPubFunction.WriteUserOperateLog("014");
                    MessageBox.Show("同步诊断编码成功!");
                }
                catch(Exception e1)
                {
                    MessageBox.Show("同步诊断编码失败:"+e1.ToString());
                }
            }
        }

        /// <summary>
        /// Same try/catch pattern as the diagnosis-code sync, logging "015" only when the call does
        /// not throw.
        /// </summary>
        private void 同步手术编码OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确定你拥有足够的权限进行同步,只有管理员才能进行同步,否则会产生非常严重的后果!!", "警告:", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                EmrSysWebservices.EmrSysWebservicesUse.myEmrSynchroOperationCode();
                EmrSysPubFunction.WriteUserOperateLog("015");
                MessageBox.Show("同步手术编码成功!");
                }
                  catch(Exception e1)
                {
                    MessageBox.Show("同步手术编码失败:"+e1.ToString());
                }
            }
        }

        private void 关闭CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills in follow-up end times. It selects discharged visits with FOLLOW_INDICATOR=1 whose
        /// follow_over_date_time is still null. For each one it sets that column to the discharge
        /// time plus the follow-up interval. Each row is updated with its own statement and there
        /// is no transaction, so an exception partway through leaves the earlier rows already
        /// updated.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string strSql = string.Empty;
            strSql = "select * from pat_visit where discharge_date_time is not null and FOLLOW_INDICATOR=1 and follow_over_date_time is null";
            DataSet ds = new DataSet();
            ds = EmrSysDAL.DALUse.Query(strSql);
            // An empty result skips the loop, but the completion message below is still shown.
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    // Rows missing either the interval or its unit are left unchanged, because no
                    // end time can be derived for them.
                    if (dRow["follow_interval_units"] != System.DBNull.Value && dRow["follow_interval"] != System.DBNull.Value)
                    {
                        DateTime dt = DateTime.MinValue;
                        // The discharge value goes through ToString and Convert.ToDateTime, so it
                        // must be text that the current culture can parse as a date.
                        DateTime dtDischarge = Convert.ToDateTime(dRow["discharge_date_time"].ToString());
                        switch (dRow["FOLLOW_INTERVAL_UNITS"].ToString())
                        {
                            case "天":
                                dt = dtDischarge.AddDays(Convert.ToDouble(dRow["FOLLOW_INTERVAL"].ToString()));
                                break;
                            case "小时":
                                dt = dtDischarge.AddHours(Convert.ToDouble(dRow["FOLLOW_INTERVAL"].ToString()));
                                break;
                            case "周":
                                dt = dtDischarge.AddDays(7 * Convert.ToDouble(dRow["FOLLOW_INTERVAL"].ToString()));
                                break;
                            // Month and year intervals go through Convert.ToInt32 on the string,
                            // which needs an integer string. A value such as 1.5 throws here and
                            // stops the loop.
                            case "月":
                                dt = dtDischarge.AddMonths(Convert.ToInt32(dRow["FOLLOW_INTERVAL"].ToString()));
                                break;
                            case "年":
                                dt = dtDischarge.AddYears(Convert.ToInt32(dRow["FOLLOW_INTERVAL"].ToString()));
                                break;
                            // Any other unit text sets the end time to the current time instead of
                            // a value derived from discharge.
                            default:
                                dt = System.DateTime.Now;
                                break;
                        }
                        // Each row is matched by patient_id, with quotes doubled inside a string
                        // literal, and by visit_id, which is inserted without quotes as a number.
                        // The date literal is built by DBCustomFunctionUse.ToDate from dt's
                        // default string form.
                        strSql = "update pat_visit set follow_over_date_time =" + EmrSysDAL.DBCustomFunctionUse.ToDate(dt.ToString()) + " where patient_id='" + dRow["patient_id"].ToString().Replace("'", "''") + "' and visit_id=" + dRow["visit_id"].ToString() + "";
                        EmrSysDAL.DALUse.ExecuteSql(strSql);
                    }
                }
            }
            // Shown even when no rows matched.
            MessageBox.Show("修正完毕！！");
        }

        /// <summary>
        /// The dictionary-menu dialogs here log "023" through "028" after closing.
        /// </summary>
        private void 门诊病人ID号修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmModifyPatient newFrm = new frmModifyPatient();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("023");
        }

        private void 护理信息字典ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTemperDict newFrm = new frmTemperDict();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("024");
        }

        private void 模块图片维护ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAppPic newFrm = new frmAppPic();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("025");
        }

        private void 功能点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOperateMonitor newFrm = new frmOperateMonitor();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("026");
        }

        private void 删除异常登陆记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUserOnline newFrm = new frmUserOnline();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("027");
        }

        private void 功能点查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOperateLog newFrm = new frmOperateLog();
            newFrm.ShowDialog();
            EmrSysPubFunction.WriteUserOperateLog("028");
        }

        /// <summary>
        /// The input-code and replacement dialogs write no log entry.
        /// </summary>
        private void 生成表的输入码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDictInputCode newFrm = new frmDictInputCode();
            newFrm.ShowDialog();
        }

        private void 替换项维护ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReplace newFrm = new frmReplace();
            newFrm.ShowDialog();
        }

        /// <summary>
        /// Passing this to ShowDialog makes the form the dialog's owner. No log entry is written
        /// for this entry or the ones that follow.
        /// </summary>
        private void 导出XMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMrToXml newFrm = new frmMrToXml();
            newFrm.ShowDialog(this);
        }

        private void 查询打印日志ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFindPrint newFrm = new frmFindPrint();
            newFrm.ShowDialog(this);
        }

        private void 常见问题解决ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void tsmCommonQuestion_Click(object sender, EventArgs e)
        {

        }

        private void 特殊符号维护ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSpecialSymbolsMaintenance newFrm = new frmSpecialSymbolsMaintenance();
            newFrm.ShowDialog(this);
        }

        private void 维护自动更新文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAutoFileDownloadMaintenance newFrm = new frmAutoFileDownloadMaintenance();
            newFrm.ShowDialog(this);

        }

        private void 删除自动更新日志ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAutoFileDownloadDelete newFrm = new frmAutoFileDownloadDelete();
            newFrm.ShowDialog(this);

        }

    }
          
}
