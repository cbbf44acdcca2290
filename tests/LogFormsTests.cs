/*
 * Exercises the log viewing and maintenance forms against the database that DbTest provides. Each
 * test seeds rows with DALUse.ExecuteSql, opens a form through Ui, sets its pickers, combos and
 * text boxes, clicks a toolbar button, then checks the grid and the table. Column turns a whole
 * grid column into one comma-joined string, so one assertion checks both the rows and their order,
 * and an empty grid gives an empty string. Date filters are always set through the dtpFrom and
 * dtpTo pickers before the query is clicked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class LogFormsTests : DbTest
    {
        /// <summary>
        /// Every seeded row is placed relative to this fixed moment, so the date filters give the
        /// same results on every run.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 10, 9, 30, 0);

        /// <summary>
        /// login_time and last_synchro_time get the same value, so a row is equally old by either
        /// column.
        /// </summary>
        private static void Login(string user, string dept, DateTime at)
        {
            DALUse.ExecuteSql("insert into emr_user_login_log (user_name,dept_name,login_time,last_synchro_time) values (@u,@d,@t,@t)", "u", user, "d", dept, "t", at);
        }

        /// <summary>
        /// Set this before clicking the query button, which the assertions show is when the window
        /// takes effect.
        /// </summary>
        private static void Range(Form f, DateTime from, DateTime to)
        {
            Ui.Get<DateTimePicker>(f, "dtpFrom").Value = from;
            Ui.Get<DateTimePicker>(f, "dtpTo").Value = to;
        }

        /// <summary>
        /// Joins formatted cells in display order, e.g. rows 系统管理员 and 张三 give "系统管理员,张三"; no rows
        /// give "".
        /// </summary>
        private static string Column(DataGridView dgv, string column)
        {
            string s = "";
            foreach (DataGridViewRow r in dgv.Rows) s += (s == "" ? "" : ",") + r.Cells[column].FormattedValue;
            return s;
        }

        [Fact]
        public void LanglogListsAllAndFiltersByDeptUserAndDate()
        {
            // Adds 张三 to users so the name can be picked in cmbUser later.
            DALUse.ExecuteSql("insert into users (user_id,user_name) values ('u2','张三')");
            Login("系统管理员", "内科", Day);
            Login("张三", "内科", Day.AddDays(-20));
            Login("张三", "外科", Day);
            frmLanglog f = Ui.Open(new frmLanglog());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvLoginLog");
            // With no filter applied, all three seeded logins are listed when the form opens.
            Assert.Equal(3, dgv.Rows.Count);
            Range(f, Day.AddDays(-30), Day);
            Ui.Pick(f, "cmbDept", "内科");
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            // The dept filter drops the 外科 login; the 内科 login of 张三 from twenty days back still
            // falls inside the thirty-day window.
            Assert.Equal("系统管理员,张三", Column(dgv, "USER_NAME"));
            Ui.Pick(f, "cmbUser", "张三");
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            Assert.Equal("张三", Column(dgv, "USER_NAME"));
            Range(f, Day.AddDays(-1), Day);
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            // The only remaining match is twenty days back, outside a one-day window, so the grid
            // empties while the dept and user filters stay set.
            Assert.Equal(0, dgv.Rows.Count);
        }

        [Fact]
        public void UserOnlineFromMainWindowDeletesTheSelectedLogin()
        {
            Login("系统管理员", "内科", Day);
            Login("系统管理员", "内科", Day.AddHours(1));
            // The form is opened from the main window's menu item, so the menu wiring is covered
            // as well.
            Ui.FromMain("删除异常登陆记录ToolStripMenuItem", f =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(f, "dgvUserOnline");
                Assert.Equal(2, dgv.Rows.Count);
                dgv.ClearSelection();
                // Selecting the second row and saving the first row's time lets the check prove
                // that the selected row, not just any row, was deleted.
                dgv.Rows[1].Selected = true;
                string kept = dgv.Rows[0].Cells["LOGIN_TIME"].FormattedValue.ToString();
                Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal(kept, dgv.Rows[0].Cells["LOGIN_TIME"].FormattedValue.ToString());
            });
            // The deletion reaches the table, not only the grid.
            Assert.Equal(1, DALUse.GetCount("select count(*) from emr_user_login_log"));
        }

        [Fact]
        public void UserOnlineRefusesWhenNothingIsSelected()
        {
            Login("系统管理员", "内科", Day);
            frmUserOnline f = Ui.Open(new frmUserOnline());
            Ui.Get<DataGridView>(f, "dgvUserOnline").ClearSelection();
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            // The only message is the prompt to select a row, and the table keeps its row.
            Assert.Equal(new[] { "请选择需要删除的数据行！" }, Ui.Messages);
            Assert.Equal(1, DALUse.GetCount("select count(*) from emr_user_login_log"));
        }

        [Fact]
        public void OperateLogShowsDescriptionsNewestFirstAndFilters()
        {
            // This application row supplies the module name offered in cmbModule and shown in
            // DESCRIPTION.
            DALUse.ExecuteSql("insert into applications (application,description,show_order) values ('DOCTWS','医生工作站',2)");
            DALUse.ExecuteSql("insert into users (user_id,user_name) values ('u2','张三')");
            string sql = "insert into emr_user_operate_log (user_id,application,operate_id,operate_date_time) values (@u,@a,@o,@t)";
            DALUse.ExecuteSql(sql, "u", "admin", "a", "SYSMANAGEWS", "o", "027", "t", Day);
            // This entry is one hour after Day, later than the dtpTo value, yet it is listed, so
            // the upper bound takes in the rest of that day.
            DALUse.ExecuteSql(sql, "u", "admin", "a", "SYSMANAGEWS", "o", "028", "t", Day.AddHours(1));
            DALUse.ExecuteSql(sql, "u", "u2", "a", "DOCTWS", "o", "02", "t", Day.AddDays(-5));
            // Only the DOCTWS entry gets its description from this monitor row.
            DALUse.ExecuteSql("insert into emr_user_operate_monitor (application,operate_id,operate_desc) values ('DOCTWS','02','病程记录')");
            frmOperateLog f = Ui.Open(new frmOperateLog());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvOperateLog");
            Range(f, Day.AddDays(-10), Day);
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            // Newest first: 028 at Day plus one hour, 027 at Day, then 02 from five days back.
            Assert.Equal("功能点查询,删除异常登陆记录,病程记录", Column(dgv, "OPERATE_DESC"));
            Assert.Equal("系统维护工作站", dgv.Rows[0].Cells["DESCRIPTION"].Value);
            Ui.Pick(f, "cmbModule", "医生工作站");
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            Assert.Equal("张三", Column(dgv, "USER_NAME"));
            // Clearing the module drops that filter. The admin user and a window ending the day
            // before Day then match nothing, because both admin entries are on Day.
            Ui.Pick(f, "cmbModule", "");
            Ui.Pick(f, "cmbUser", "系统管理员");
            Range(f, Day.AddDays(-10), Day.AddDays(-1));
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            Assert.Equal(0, dgv.Rows.Count);
        }

        [Fact]
        public void FindPrintFiltersByPatientAndDate()
        {
            string sql = "insert into emr_print_log (patient_id,visit_id,file_name,topic,print_user,print_date_time) values (@p,1,'1_1','入院记录','系统管理员',@t)";
            DALUse.ExecuteSql(sql, "p", "P1", "t", Day);
            DALUse.ExecuteSql(sql, "p", "P2", "t", Day.AddDays(-3));
            frmFindPrint f = Ui.Open(new frmFindPrint());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvPrintLog");
            Range(f, Day.AddDays(-5), Day);
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            // Newest first: P1 on Day, then P2 from three days back.
            Assert.Equal("P1,P2", Column(dgv, "PATIENT_ID"));
            Ui.Get<TextBox>(f, "txtPatientId").Text = "P2";
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            Assert.Equal("P2", Column(dgv, "PATIENT_ID"));
            Assert.Equal("入院记录", dgv.Rows[0].Cells["TOPIC"].Value);
            // The patient filter stays P2, whose print is three days old, so a one-day window
            // leaves no rows.
            Range(f, Day.AddDays(-1), Day);
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            Assert.Equal(0, dgv.Rows.Count);
        }

        [Fact]
        public void AutoUpdateFileIsStoredReplacedAndDeleted()
        {
            string path = Path.Combine(Path.GetTempPath(), "emr_update_test.dll");
            // The content includes a zero byte and a 255 byte, so the stored value has to match
            // byte for byte.
            File.WriteAllBytes(path, new byte[] { 1, 2, 0, 255 });
            Ui.OnDialog = d => Ui.ChooseFile(d, path);
            frmAutoFileDownloadMaintenance f = Ui.Open(new frmAutoFileDownloadMaintenance());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvFile");
            Ui.Get<TextBox>(f, "txtVersion").Text = "1.0";
            Ui.Get<ToolStripButton>(f, "toolStripInsert").PerformClick();
            // The row is found by the bare file name, not by the temporary directory path.
            Assert.Equal(new byte[] { 1, 2, 0, 255 }, DALUse.GetSingle("select file_content from emr_auto_update_file where file_name='emr_update_test.dll'"));
            File.WriteAllBytes(path, new byte[] { 9, 8 });
            Ui.Get<TextBox>(f, "txtVersion").Text = "2.0";
            // Same file name with new bytes and a new version: the checks below expect one row
            // holding the new values, not a second row.
            Ui.Get<ToolStripButton>(f, "toolStripInsert").PerformClick();
            Assert.Equal("2.0", Column(dgv, "FILE_VERSION"));
            Assert.Equal(new byte[] { 9, 8 }, DALUse.GetSingle("select file_content from emr_auto_update_file"));
            // update_date_time is written at insert time, so it must be within a minute of now.
            Assert.True(DateTime.Now - (DateTime)DALUse.GetSingle("select update_date_time from emr_auto_update_file") < TimeSpan.FromMinutes(1));
            dgv.Rows[0].Selected = true;
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(0, dgv.Rows.Count);
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_auto_update_file"));
        }

        [Fact]
        public void AutoUpdateFileNeedsAVersion()
        {
            bool asked = false;
            Ui.OnDialog = d => { asked = true; d.Close(); };
            frmAutoFileDownloadMaintenance f = Ui.Open(new frmAutoFileDownloadMaintenance());
            Ui.Get<ToolStripButton>(f, "toolStripInsert").PerformClick();
            // Without a version the insert stops at this prompt, and asked stays false because no
            // dialog was shown.
            Assert.Equal(new[] { "请输入版本号！" }, Ui.Messages);
            Assert.False(asked);
        }

        [Fact]
        public void AutoUpdateLogDeletesSelectedRowsAndRowsBeforeADate()
        {
            string sql = "insert into emr_auto_update_log (computer_name,file_name,file_version,update_date_time) values (@c,'a.dll','1.0',@t)";
            DALUse.ExecuteSql(sql, "c", "PC1", "t", Day);
            DALUse.ExecuteSql(sql, "c", "PC2", "t", Day.AddDays(-1));
            DALUse.ExecuteSql(sql, "c", "PC3", "t", Day.AddDays(-40));
            frmAutoFileDownloadDelete f = Ui.Open(new frmAutoFileDownloadDelete());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvUpdateLog");
            // PC3, forty days back, falls outside the window and is not listed.
            Range(f, Day.AddDays(-5), Day);
            Ui.Get<ToolStripButton>(f, "toolStripQuery").PerformClick();
            Assert.Equal("PC1,PC2", Column(dgv, "COMPUTER_NAME"));
            dgv.ClearSelection();
            dgv.Rows[0].Selected = true;
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal("PC2", Column(dgv, "COMPUTER_NAME"));
            // With No given for the delete-before click, both remaining rows, PC2 and PC3,
            // survive.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Get<DateTimePicker>(f, "dtpBefore").Value = Day.AddDays(-30);
            Ui.Get<ToolStripButton>(f, "toolStripDeleteBefore").PerformClick();
            Assert.Equal(2, DALUse.GetCount("select count(*) from emr_auto_update_log"));
            // This repeated click goes through and removes PC3, the only row older than Day minus
            // thirty days.
            Ui.Get<ToolStripButton>(f, "toolStripDeleteBefore").PerformClick();
            Assert.Equal("PC2", DALUse.GetSingle("select string_agg(computer_name,',') from emr_auto_update_log"));
        }
    }
}
