/*
 * Drives the user, role-group and special-role forms through their named controls and checks the
 * rows they write and the messages they raise. Each test starts from the DbTest data, where the
 * assertions expect a single user, admin, in department 01 and an existing role group 01. The user
 * form enters insert mode before its fields are filled, while the role-group and special-role
 * forms take their fields first and insert on the toolbar click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysPriority;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class PriorityFormsTests : DbTest
    {
        /// <summary>
        /// Moving the current cell to the row's first column makes that row current and selected,
        /// which the later steps then act on.
        /// </summary>
        private static void Select(Form f, string grid, int row)
        {
            DataGridView dgv = Ui.Get<DataGridView>(f, grid);
            dgv.CurrentCell = dgv.Rows[row].Cells[0];
        }

        /// <summary>
        /// Joins the user's department codes in code order, so two rows always read as 01,03; with
        /// no rows the aggregate gives null.
        /// </summary>
        private static string Depts(string userId)
        {
            return (string)DALUse.GetSingle("select string_agg(user_dept,',' order by user_dept) from user_dept where user_id=@u", "u", userId);
        }

        /// <summary>Whether a freshly started main window shows each item.</summary>
        private static bool[] MainShows(params string[] items)
        {
            bool[] shown = null;
            // Available is read instead of Visible, which is false whenever the parent is not on
            // screen; the values are copied out while the window is open.
            Ui.InMain(main => shown = items.Select(i => Ui.Get<ToolStripItem>(main, i).Available).ToArray());
            return shown;
        }

        [Fact]
        public void UserAddedAndEditedFromTheMenuKeepsItsDepartment()
        {
            Ui.FromMain("用户管理ToolStripMenuItem", f =>
            {
                Ui.Click(f, "toolStripInsert");
                Ui.Get<TextBox>(f, "txtDB_USER").Text = "ZHANG";
                Ui.Get<TextBox>(f, "txtUSER_ID").Text = "1001";
                Ui.Get<TextBox>(f, "txtUSER_NAME").Text = "张三";
                Ui.Get<TextBox>(f, "txtUSER_PWD").Text = "123";
                // Departments are picked by name and stored by code: this pick is expected to save
                // as 02, the later one as 03.
                Ui.Pick(f, "cmbDept", "外科");
                Ui.Click(f, "toolStripSave");
                Assert.Equal("02", Depts("1001"));
                Assert.Equal("123", DALUse.GetSingle("select user_pwd from users where db_user='ZHANG'"));
                Ui.Click(f, "toolStripUpdate");
                Ui.Get<TextBox>(f, "txtUSER_NAME").Text = "张三丰";
                Ui.Get<TextBox>(f, "txtUSER_PWD").Text = "456";
                Ui.Pick(f, "cmbDept", "儿科");
                Ui.Click(f, "toolStripSave");
                // The edit replaces the department instead of adding one, so one link row remains
                // and Depts gives only 03.
                Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvUserDept").Rows.Count);
            });
            Assert.Equal(new[] { "保存成功！", "保存成功！" }, Ui.Messages);
            Assert.Equal("张三丰03456", DALUse.GetSingle("select user_name||user_dept||user_pwd from users where db_user='ZHANG'"));
            Assert.Equal("03", Depts("1001"));
        }

        [Fact]
        public void DepartmentsAddedAndCleared()
        {
            Form f = Ui.Open(new frmEmrSysUserManage());
            // Row 0 is expected to be admin, already in 01, so adding 03 gives two link rows.
            Select(f, "dgvUser", 0);
            Ui.Pick(f, "cmbUserDept", "儿科");
            Ui.Get<Button>(f, "btnAddDept").PerformClick();
            Assert.Equal("01,03", Depts("admin"));
            Assert.Equal(2, Ui.Get<DataGridView>(f, "dgvUserDept").Rows.Count);
            // Clearing removes every department of the user, so Depts returns null.
            Ui.Get<Button>(f, "btnClearDept").PerformClick();
            Assert.Null(Depts("admin"));
            Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvUserDept").Rows.Count);
        }

        [Fact]
        public void LoginNameInUseIsRefused()
        {
            Form f = Ui.Open(new frmEmrSysUserManage());
            Ui.Click(f, "toolStripInsert");
            // This login name is expected to clash with the seeded user's, so nothing is added.
            Ui.Get<TextBox>(f, "txtDB_USER").Text = "ADMIN";
            Ui.Get<TextBox>(f, "txtUSER_ID").Text = "1002";
            Ui.Get<TextBox>(f, "txtUSER_NAME").Text = "李四";
            Ui.Click(f, "toolStripSave");
            Assert.Equal(new[] { "登录名已经存在，请重新输入！" }, Ui.Messages);
            Assert.Equal(1, DALUse.GetCount("select count(*) from users"));
        }
        [Fact]
        public void RoleGroupGrantShowsTheItemToItsMemberAndRevokeHidesIt()
        {
            DALUse.ExecuteSql("insert into users (db_user,user_id,user_name,user_dept) values ('WANG','1003','王五','01')");
            Form f = Ui.Open(new frmEmrSysRoleGroupManage());
            Ui.Get<TextBox>(f, "txtROLE_GROUP_ID").Text = "02";
            Ui.Get<TextBox>(f, "txtROLE_GROUP_NAME").Text = "病案室";
            Ui.Click(f, "toolStripInsert");
            Ui.Pick(f, "cmbUser", "1003 王五");
            Ui.Get<Button>(f, "btnAddUser").PerformClick();
            CheckedListBox clb = Ui.Get<CheckedListBox>(f, "clbMenu");
            // Entries show a label with the menu item name in full-width brackets, so the exact
            // whole string is searched.
            clb.SetItemChecked(clb.FindStringExact("用户管理（用户管理ToolStripMenuItem）"), true);
            Ui.Click(f, "toolStripSave");
            EmrSysPubVar.setUserID("1003");
            // The grant names only the menu item, so the toolbar button for the same function
            // stays hidden.
            Assert.Equal(new[] { true, false }, MainShows("用户管理ToolStripMenuItem", "toolButton用户管理"));
            // The form stays open, so unchecking and saving again rewrites the group's grants and
            // a new main window hides the item.
            clb.SetItemChecked(clb.FindStringExact("用户管理（用户管理ToolStripMenuItem）"), false);
            Ui.Click(f, "toolStripSave");
            Assert.Equal(new[] { false }, MainShows("用户管理ToolStripMenuItem"));
        }

        [Fact]
        public void RoleGroupRenamedThenDeletedWithItsMembersAndGrants()
        {
            Form f = Ui.Open(new frmEmrSysRoleGroupManage());
            Select(f, "dgvRoleGroup", 0);
            CheckedListBox clb = Ui.Get<CheckedListBox>(f, "clbMenu");
            // The seeded group is expected to hold every listed entry but one.
            Assert.Equal(clb.Items.Count - 1, clb.CheckedIndices.Count);
            Ui.Get<TextBox>(f, "txtROLE_GROUP_NAME").Text = "管理员";
            Ui.Click(f, "toolStripUpdate");
            Assert.Equal("管理员", DALUse.GetSingle("select role_group_name from emr_role_group"));
            Ui.Click(f, "toolStripDelete");
            // The three counts are summed, so one zero shows the group, its members and its grants
            // are all gone.
            Assert.Equal(0, DALUse.GetCount("select (select count(*) from emr_role_group)+(select count(*) from emr_role_group_user)+(select count(*) from emr_role_group_menu)"));
            Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvRoleGroup").Rows.Count);
        }

        [Fact]
        public void RoleGroupIdInUseIsRefused()
        {
            Form f = Ui.Open(new frmEmrSysRoleGroupManage());
            // Group 01 is already in the seeded data.
            Ui.Get<TextBox>(f, "txtROLE_GROUP_ID").Text = "01";
            Ui.Get<TextBox>(f, "txtROLE_GROUP_NAME").Text = "医生";
            Ui.Click(f, "toolStripInsert");
            Assert.Equal(new[] { "编号已经存在，请重新输入编号！" }, Ui.Messages);
            Assert.Equal(1, DALUse.GetCount("select count(*) from emr_role_group"));
        }

        [Fact]
        public void SpecialRole025GivenToAUserIsSeenByAppRole()
        {
            Form f = Ui.Open(new frmEmrSysAppSpecialRoleManage());
            Ui.Get<TextBox>(f, "txtAPP_SPECIAL_ROLE_ID").Text = "025";
            Ui.Get<TextBox>(f, "txtROLE_VALUE").Text = "1";
            Ui.Get<TextBox>(f, "txtROLE_NAME").Text = "只读";
            Ui.Click(f, "toolStripInsert");
            Ui.Pick(f, "cmbUser", "admin 系统管理员");
            Ui.Get<Button>(f, "btnAddUser").PerformClick();
            // AppRole is called on an unshown window before and after the link is deleted; getting
            // 1 then 0 shows it reads the roles on each call.
            using (frmSysManageWS main = new frmSysManageWS())
            {
                Assert.Equal(1, main.AppRole());
                Select(f, "dgvRoleUser", 0);
                Ui.Get<Button>(f, "btnDeleteUser").PerformClick();
                Assert.Equal(0, main.AppRole());
            }
        }

        [Fact]
        public void SpecialRoleEditedThenDeletedWithItsUsers()
        {
            DALUse.ExecuteSql("insert into app_special_role (app_special_role_id,application,role_value,role_name) values ('031','SYSMANAGEWS','1','旧名')");
            DALUse.ExecuteSql("insert into users_vs_app_special_role (user_id,app_special_role_id) values ('admin','031')");
            Form f = Ui.Open(new frmEmrSysAppSpecialRoleManage());
            Select(f, "dgvSpecialRole", 0);
            Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvRoleUser").Rows.Count);
            Ui.Get<TextBox>(f, "txtROLE_NAME").Text = "新名";
            Ui.Click(f, "toolStripUpdate");
            // Application and role value keep their seeded values; only the name changes.
            Assert.Equal("SYSMANAGEWS1新名", DALUse.GetSingle("select application||role_value||role_name from app_special_role"));
            Ui.Click(f, "toolStripDelete");
            Assert.Equal(0, DALUse.GetCount("select (select count(*) from app_special_role)+(select count(*) from users_vs_app_special_role)"));
        }

        [Fact]
        public void SpecialRoleIdInUseIsRefused()
        {
            DALUse.ExecuteSql("insert into app_special_role (app_special_role_id,application,role_value,role_name) values ('031','SYSMANAGEWS','1','旧名')");
            Form f = Ui.Open(new frmEmrSysAppSpecialRoleManage());
            // Only the ID is filled, and the refusal names the duplicate ID.
            Ui.Get<TextBox>(f, "txtAPP_SPECIAL_ROLE_ID").Text = "031";
            Ui.Click(f, "toolStripInsert");
            Assert.Equal(new[] { "编号已经存在，请重新输入编号！" }, Ui.Messages);
            Assert.Equal(1, DALUse.GetCount("select count(*) from app_special_role"));
        }
    }
}
