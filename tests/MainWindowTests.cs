/*
 * Drives the main window's menu items and toolbar buttons and checks what they cause: messages,
 * opened forms, rows in emr_user_operate_log and follow-up end dates in pat_visit. Monitor
 * registers SYSMANAGEWS operate ids in emr_user_operate_monitor, and the assertions expect log
 * entries only for registered ids. Logged reads those entries back as sorted, comma-joined ids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class MainWindowTests : DbTest
    {
        /// <summary>
        /// Ids are zero-padded to three digits and both ends are included, e.g. Monitor(10, 15)
        /// registers 010 through 015.
        /// </summary>
        private static void Monitor(int from, int to)
        {
            for (int i = from; i <= to; i++)
                DALUse.ExecuteSql("insert into emr_user_operate_monitor (application,operate_id,operate_desc) values ('SYSMANAGEWS',@id,'')", "id", i.ToString("000"));
        }

        private static string Logged()
        {
            // string_agg gives null when there are no rows, and Convert.ToString turns that into
            // "", which the assertions compare against.
            return Convert.ToString(DALUse.GetSingle("select string_agg(operate_id,',' order by operate_id) from emr_user_operate_log"));
        }

        [Fact]
        public void SyncItemsAskThenReportAndLog()
        {
            Monitor(10, 15);
            Ui.InMain(main =>
            {
                // The account sync asks for confirmation first. Answering No must leave the
                // warning as the only message and write no log entry.
                Ui.Answers.Enqueue(DialogResult.No);
                Ui.Get<ToolStripMenuItem>(main, "同步账户UToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "请确定你拥有足够的权限进行同步,只有管理员才能进行同步,否则会产生非常严重的后果!!" }, Ui.Messages);
                Assert.Equal("", Logged());
                // 同步字典/同步权限/同步科室 are disabled in the designer: their handlers are called directly
                foreach (string h in new[] { "同步字典ZToolStripMenuItem_Click", "同步权限PToolStripMenuItem_Click", "同步科室DToolStripMenuItem_Click" })
                    Ui.Call(main, h, null, EventArgs.Empty);
                // Account sync is clicked again here, so with the three direct handler calls there
                // are six operations.
                foreach (string m in new[] { "同步账户UToolStripMenuItem", "同步诊断编码IToolStripMenuItem", "同步手术编码OToolStripMenuItem" })
                    Ui.Get<ToolStripMenuItem>(main, m).PerformClick();
            });
            // The six operations each log once, with ids 010 to 015; the refused first attempt
            // adds nothing.
            Assert.Equal("010,011,012,013,014,015", Logged());
            Assert.Contains("同步用户成功!", Ui.Messages);
            Assert.Contains("同步用户权限成功!", Ui.Messages);
            Assert.Contains("同步诊断编码成功!", Ui.Messages);
            Assert.Contains("同步手术编码成功!", Ui.Messages);
        }

        [Fact]
        public void FollowUpEndIsCountedFromDischarge()
        {
            // Each unit and interval pair becomes one visit discharged on 2024-01-31 10:00; the
            // last two pairs leave the unit or the interval null.
            string[] units = { "天", "小时", "周", "月", "年", "次", null, "天" };
            string[] intervals = { "1.5", "5", "2", "1", "1", "3", "2", null };
            for (int i = 0; i < units.Length; i++)
                DALUse.ExecuteSql("insert into pat_visit (patient_id,visit_id,discharge_date_time,follow_indicator,follow_interval_units,follow_interval) values ('P1',@v,'2024-01-31 10:00',1,@u,@n)",
                    "v", i + 1, "u", units[i], "n", intervals[i]);
            DateTime before = DateTime.Now.AddSeconds(-1);
            Ui.InMain(main => Ui.Get<ToolStripButton>(main, "toolStripButton1").PerformClick());
            Assert.Equal("修正完毕！！", Ui.Messages[0]);
            var end = new List<object>();
            foreach (System.Data.DataRow r in DALUse.Query("select follow_over_date_time from pat_visit order by visit_id").Tables[0].Rows) end.Add(r[0]);
            DateTime d = new DateTime(2024, 1, 31, 10, 0, 0);
            // 1.5 days gives 36 hours, 5 hours stays 5 hours, and 2 weeks gives 14 days. One month
            // from January 31 lands on February 29, clamped to the end of the 2024 leap month. The
            // last value is one year.
            Assert.Equal(new object[] { d.AddHours(36), d.AddHours(5), d.AddDays(14), new DateTime(2024, 2, 29, 10, 0, 0), d.AddYears(1) }, end.GetRange(0, 5));
            // The 次 unit does not count from discharge: its end is the time of the run, between
            // before and one second after the click.
            Assert.InRange((DateTime)end[5], before, DateTime.Now.AddSeconds(1));
            // A null unit or a null interval leaves the end date null.
            Assert.Equal(DBNull.Value, end[6]);
            Assert.Equal(DBNull.Value, end[7]);
        }

        [Fact]
        public void CommonQuestionShowsOnlyWhenSetToOne()
        {
            // With no goal_setting_table row the item is hidden. The second InMain opens the
            // window again so it reads the new setting.
            Ui.InMain(main => Assert.False(Ui.Get<ToolStripMenuItem>(main, "tsmCommonQuestion").Available));
            DALUse.ExecuteSql("insert into goal_setting_table (settingid,settingvalue) values ('20110111G001','1')");
            Ui.InMain(main => Assert.True(Ui.Get<ToolStripMenuItem>(main, "tsmCommonQuestion").Available));
        }

        [Fact]
        public void EachDialogItemOpensItsDialogThenLogs()
        {
            Monitor(16, 36);
            // Each row holds a menu item name, the expected form type and the expected logged
            // operate id; an empty id means the item writes no log entry. Two items open
            // frmEmrSysUserManage and both log 032.
            string[,] items = {
                { "用户管理ToolStripMenuItem", "frmEmrSysUserManage", "032" }, { "医院维护ToolStripMenuItem", "frmHospitalConfig", "016" },
                { "科室维护ToolStripMenuItem", "frmDeptDict", "017" }, { "字典管理ToolStripMenuItem", "frmEmrFirstPageItemDict", "018" },
                { "emrHisToolStripMenuItem", "frmEmrDict", "019" }, { "登陆日志管理ToolStripMenuItem", "frmLanglog", "020" },
                { "合并病人IDToolStripMenuItem", "frmMergePatient", "021" }, { "自动质控管理ToolStripMenuItem", "frmQualityControl", "022" },
                { "门诊病人ID号修改ToolStripMenuItem", "frmModifyPatient", "023" }, { "护理信息字典ToolStripMenuItem", "frmTemperDict", "024" },
                { "模块图片维护ToolStripMenuItem", "frmAppPic", "025" }, { "功能点监控维护ToolStripMenuItem", "frmOperateMonitor", "026" },
                { "删除异常登陆记录ToolStripMenuItem", "frmUserOnline", "027" }, { "功能点查询ToolStripMenuItem", "frmOperateLog", "028" },
                { "toolStripMenuItem2", "frmUserPN", "029" }, { "toolStripMenuItem3", "frmModule", "030" }, { "toolStripMenuItem4", "frmFileBtton", "031" },
                { "toolButton用户管理", "frmEmrSysUserManage", "032" },
                { "toolButton角色组管理", "frmEmrSysRoleGroupManage", "033" }, { "toolButton模块特殊角色", "frmEmrSysAppSpecialRoleManage", "034" },
                { "toolButton病案评分设置", "frmQualityControl", "035" }, { "toolButtonCommitTryMr", "frmCommitTryMr", "036" },
                { "toolStripMenuItem1", "frmQualityControl", "" }, { "撤销病案提交toolStripButton", "frmCancelMrCommit", "" },
                { "修复时限监控数据toolStripButton", "frmUpdateEmrOnlineMonitorErrorData", "" }, { "生成表的输入码ToolStripMenuItem", "frmDictInputCode", "" },
                { "替换项维护ToolStripMenuItem", "frmReplace", "" }, { "导出XMLToolStripMenuItem", "frmMrToXml", "" },
                { "查询打印日志ToolStripMenuItem", "frmFindPrint", "" }, { "特殊符号维护ToolStripMenuItem", "frmSpecialSymbolsMaintenance", "" },
                { "维护自动更新文件ToolStripMenuItem", "frmAutoFileDownloadMaintenance", "" }, { "删除自动更新日志ToolStripMenuItem", "frmAutoFileDownloadDelete", "" } };
            bool closed = false;
            Ui.InMain(main =>
            {
                for (int i = 0; i < items.GetLength(0); i++)
                {
                    string opened = null;
                    // Set again on every pass so opened holds only this item's form, which is
                    // closed at once.
                    Ui.OnDialog = f => { opened = f.GetType().Name; f.Close(); };
                    // Cleared before each click so Logged reports only the entry this item writes.
                    DALUse.ExecuteSql("delete from emr_user_operate_log");
                    Ui.Get<ToolStripItem>(main, items[i, 0]).PerformClick();
                    // Comparing one joined string means a failure shows the menu item next to the
                    // form and id it actually produced.
                    Assert.Equal(items[i, 0] + ":" + items[i, 1] + ":" + items[i, 2], items[i, 0] + ":" + opened + ":" + Logged());
                }
                // Subscribed after the loop, so only the close menu item can set the flag.
                main.FormClosed += (s, e) => closed = true;
                Ui.Get<ToolStripMenuItem>(main, "关闭CToolStripMenuItem").PerformClick();
            });
            Assert.True(closed);
        }
    }
}
