/*
 * Checks what the main window shows for the seeded admin and several shared helpers for SQL,
 * operation logging, index codes, ages and dates. The menu tests change grants or special roles
 * before Ui.InMain builds the window, since it reads them while starting.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class StartTests : DbTest
    {
        private static bool Shown(Form f, string name)
        {
            return Ui.Get<ToolStripItem>(f, name).Available;
        }

        [Fact]
        public void MainWindowShowsWhatTheRoleGroupGrants()
        {
            // Dropping this one grant hides its item while other granted items and the toolbar
            // stay shown.
            DALUse.ExecuteSql("delete from emr_role_group_menu where menu_name='合并病人IDToolStripMenuItem'");
            Ui.InMain(main =>
            {
                Assert.True(Shown(main, "科室维护ToolStripMenuItem"));
                Assert.False(Shown(main, "合并病人IDToolStripMenuItem"));
                Assert.True(Shown(main, "用户管理ToolStripMenuItem"));
                Assert.True(Shown(main, "toolStripButton1"));
                Assert.True(Ui.Get<ToolStrip>(main, "toolStrip1").Visible);
            });
        }

        [Fact]
        public void SpecialRole025LosesTheToolbar()
        {
            // Holding special role 025 hides the toolbar and the maintenance items but leaves the
            // input-code item shown.
            DALUse.ExecuteSql("insert into users_vs_app_special_role (user_id,app_special_role_id) values ('admin','025')");
            Ui.InMain(main =>
            {
                Assert.False(Ui.Get<ToolStrip>(main, "toolStrip1").Visible);
                Assert.False(Shown(main, "用户管理ToolStripMenuItem"));
                Assert.False(Shown(main, "科室维护ToolStripMenuItem"));
                Assert.True(Shown(main, "生成表的输入码ToolStripMenuItem"));
            });
        }
    }

    public class RuleTests : DbTest
    {
        [Fact]
        public void OracleDeleteWithoutFromRemovesTheRow()
        {
            DALUse.ExecuteSql("insert into emr_temper_item_dict (item_code,item_name) values ('T1','体温')");
            // The delete omits FROM, yet ExecuteSql removes the row and returns 1 affected row.
            Assert.Equal(1, DALUse.ExecuteSql("delete emr_temper_item_dict where item_code='T1'"));
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_temper_item_dict"));
        }

        [Fact]
        public void TransactionRollsBackWhenOneStatementFails()
        {
            // The second statement names no real table, so the batch returns false and the first
            // insert is undone.
            bool ok = DALUse.ExecuteSqlTran(new[] {
                "insert into emr_temper_item_dict (item_code,item_name) values ('T1','体温')",
                "insert into no_such_table values (1)" });
            Assert.False(ok);
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_temper_item_dict"));
        }

        [Fact]
        public void OperateLogIsWrittenOnlyForMonitoredIds()
        {
            // Only 017 is monitored, so of the two calls only one log row is written.
            DALUse.ExecuteSql("insert into emr_user_operate_monitor (application,operate_id,operate_desc) values ('SYSMANAGEWS','017','科室字典')");
            EmrSysPubFunction.WriteUserOperateLog("017");
            EmrSysPubFunction.WriteUserOperateLog("016");
            Assert.Equal("017", DALUse.GetSingle("select string_agg(operate_id,',') from emr_user_operate_log where user_id='admin' and application='SYSMANAGEWS'"));
        }

        [Fact]
        public void IndexCodeTakesInitialsAndKeepsLettersAndDigits()
        {
            // Each Chinese character gives its capital initial, letters and digits are kept as
            // typed and the space is dropped.
            Assert.Equal("NKa12B", EmrSysPubFunction.IndexCode("内科a12 病"));
            Assert.Equal("ZYBLHLJL", EmrSysPubFunction.IndexCode("住院病历护理记录"));
        }

        [Fact]
        public void AgeIsYearsMonthsOrDays()
        {
            // A whole three years gives years, one day short of a year gives 11 months, and one
            // day short of a month gives 30 days.
            DateTime birth = new DateTime(2020, 5, 20);
            Assert.Equal("3岁", EmrSysPubFunction.GetAge(new DateTime(2023, 5, 20), birth));
            Assert.Equal("11月", EmrSysPubFunction.GetAge(new DateTime(2021, 5, 19), birth));
            Assert.Equal("30天", EmrSysPubFunction.GetAge(new DateTime(2020, 6, 19), birth));
        }

        [Fact]
        public void ToDateRoundTripsATimestamp()
        {
            DateTime dt = new DateTime(2024, 3, 9, 14, 5, 30);
            // The date's text becomes a SQL expression that must select back the same value,
            // seconds included.
            Assert.Equal(dt, DALUse.GetSingle("select " + DBCustomFunctionUse.ToDate(dt.ToString(), false, false)));
        }
    }
}
