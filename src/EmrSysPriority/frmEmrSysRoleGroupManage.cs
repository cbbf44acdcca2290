/*
 * Maintains role groups, the users in each group and each group's menu grants per application, all
 * read and written through DALUse SQL calls. The id of the group being worked on is kept in
 * strGroupID. Selecting a grid row sets it, fills the text boxes and reloads the group's users and
 * menu checklist. Every insert, update, delete, save and user change reads that id. After insert
 * or update the grid is reloaded and the group is selected again by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;

namespace ELBEREX.EmrSysPriority
{
    /// <summary>
    /// 角色组管理
    /// </summary>
    public partial class frmEmrSysRoleGroupManage : Form
    {
        /// <summary>
        /// An empty string means no group is chosen; each handler that writes checks for "" first
        /// and shows a message instead.
        /// </summary>
        private string strGroupID = string.Empty;
        /// <summary>
        /// Holds the menu rows in the same order as the clbMenu items, so a checked index maps back
        /// to its menu_name; it must be refilled whenever the checklist is.
        /// </summary>
        private DataTable dtMenu = new DataTable();

        public frmEmrSysRoleGroupManage()
        {
            InitializeComponent();
        }

        private void frmEmrSysRoleGroupManage_Load(object sender, EventArgs e)
        {
            dgvRoleGroup.RegisterExistHeaderColumn();
            dgvGroupUser.RegisterExistHeaderColumn();
            // The display text joins id and name, for example "1001 Zhang", while the selected
            // value stays the bare user_id.
            cmbUser.DataSource = DALUse.Query("select user_id,user_id||' '||user_name as user_text from users order by user_id").Tables[0];
            cmbUser.DisplayMember = "user_text";
            cmbUser.ValueMember = "user_id";
            cmbApplication.DataSource = SysManageWSDal.GetApplications();
            cmbApplication.DisplayMember = "description";
            cmbApplication.ValueMember = "application";
            LoadGroup();
        }

        private void LoadGroup()
        {
            // LoadGroupUser and LoadMenu below then run with this empty id until a row is selected
            // again.
            strGroupID = string.Empty;
            dgvRoleGroup.DataSource = DALUse.Query("select role_group_id,role_group_name from emr_role_group order by role_group_id").Tables[0].DefaultView;
            LoadGroupUser();
            LoadMenu();
        }

        private void LoadGroupUser()
        {
            dgvGroupUser.DataSource = DALUse.Query("select a.user_id,u.user_name from emr_role_group_user a left join users u on a.user_id=u.user_id where a.role_group_id=@id order by a.user_id",
                "id", strGroupID).Tables[0].DefaultView;
        }

        /// <summary>
        /// 所选模块的菜单项，角色组已授权的打勾
        /// </summary>
        private void LoadMenu()
        {
            clbMenu.Items.Clear();
            // With no application selected, the checklist stays empty and dtMenu keeps its
            // previous rows.
            if (cmbApplication.SelectedValue == null) return;
            // granted counts this group's grant rows for each menu of the application. For
            // example, one matching row gives 1 and the item is checked, while no rows give 0 and
            // it is left unchecked.
            dtMenu = DALUse.Query("select m.menu_name,m.menu_text,(select count(*) from emr_role_group_menu g where g.role_group_id=@id and g.application=m.application and g.menu_name=m.menu_name) as granted from emr_menu_dict m where m.application=@app",
                "id", strGroupID, "app", cmbApplication.SelectedValue.ToString()).Tables[0];
            foreach (DataRow dr in dtMenu.Rows)
            {
                // The item text is built as menu_text followed by menu_name in full-width
                // brackets, and the item's index equals its row index in dtMenu.
                clbMenu.Items.Add(dr["menu_text"] + "（" + dr["menu_name"] + "）", Convert.ToInt32(dr["granted"]) > 0);
            }
        }

        private void dgvRoleGroup_SelectionChanged(object sender, EventArgs e)
        {
            // Returns early when the grid has no current row, such as when it has just been bound
            // with no rows.
            if (dgvRoleGroup.CurrentRow == null || dgvRoleGroup.CurrentRow.DataBoundItem == null) return;
            DataRowView dr = (DataRowView)dgvRoleGroup.CurrentRow.DataBoundItem;
            strGroupID = dr["role_group_id"].ToString();
            txtROLE_GROUP_ID.Text = strGroupID;
            txtROLE_GROUP_NAME.Text = dr["role_group_name"].ToString();
            LoadGroupUser();
            LoadMenu();
        }

        private void cmbApplication_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadMenu();
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            string strID = txtROLE_GROUP_ID.Text.Trim();
            string strName = txtROLE_GROUP_NAME.Text.Trim();
            if (strID == "" || strName == "")
            {
                MessageBox.Show("请填写编号和名称！");
                return;
            }
            // Rejects a duplicate id before inserting instead of relying on the database to refuse
            // it.
            if (DALUse.GetCount("select count(*) from emr_role_group where role_group_id=@id", "id", strID) > 0)
            {
                MessageBox.Show("编号已经存在，请重新输入编号！");
                return;
            }
            DALUse.ExecuteSql("insert into emr_role_group (role_group_id,role_group_name) values (@id,@name)", "id", strID, "name", strName);
            LoadGroup();
            // Brings back the new group as the selection, because LoadGroup cleared strGroupID.
            SelectGroup(strID);
        }

        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            // Only the name can change: the id comes from strGroupID, so any text typed into
            // txtROLE_GROUP_ID is ignored here.
            if (strGroupID == "" || txtROLE_GROUP_NAME.Text.Trim() == "")
            {
                MessageBox.Show("请选择角色组并填写名称！");
                return;
            }
            string strID = strGroupID;
            DALUse.ExecuteSql("update emr_role_group set role_group_name=@name where role_group_id=@id", "id", strID, "name", txtROLE_GROUP_NAME.Text.Trim());
            LoadGroup();
            SelectGroup(strID);
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (strGroupID == "")
            {
                MessageBox.Show("请选择需要删除的角色组！");
                return;
            }
            if (MessageBox.Show("确定删除该角色组及其用户和权限？", "信息提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            object[] values = new object[] { "id", strGroupID };
            // Grants and members are deleted before the group row, in one transaction, and each
            // statement reuses the same id parameter array.
            DALUse.ExecuteSqlTran(new string[] {
                "delete from emr_role_group_menu where role_group_id=@id",
                "delete from emr_role_group_user where role_group_id=@id",
                "delete from emr_role_group where role_group_id=@id" }, new object[][] { values, values, values });
            LoadGroup();
        }

        /// <summary>
        /// 保存所选模块的授权
        /// </summary>
        private void toolStripSave_Click(object sender, EventArgs e)
        {
            if (strGroupID == "" || cmbApplication.SelectedValue == null)
            {
                MessageBox.Show("请选择角色组和模块！");
                return;
            }
            string strApp = cmbApplication.SelectedValue.ToString();
            List<string> sqls = new List<string>();
            List<object[]> values = new List<object[]>();
            // Saving replaces all of this group's grants for the chosen application, so unchecked
            // items lose their grants. For example, three checked items give four statements: one
            // delete and three inserts, run in one transaction.
            sqls.Add("delete from emr_role_group_menu where role_group_id=@id and application=@app");
            values.Add(new object[] { "id", strGroupID, "app", strApp });
            foreach (int i in clbMenu.CheckedIndices)
            {
                sqls.Add("insert into emr_role_group_menu (role_group_id,application,menu_name) values (@id,@app,@menu)");
                // The index i is a position in clbMenu, and it is used directly as a row index
                // into dtMenu.
                values.Add(new object[] { "id", strGroupID, "app", strApp, "menu", dtMenu.Rows[i]["menu_name"].ToString() });
            }
            MessageBox.Show(DALUse.ExecuteSqlTran(sqls.ToArray(), values.ToArray()) ? "保存成功！" : "保存失败！");
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            if (strGroupID == "" || cmbUser.SelectedValue == null)
            {
                MessageBox.Show("请选择角色组和用户！");
                return;
            }
            string strUser = cmbUser.SelectedValue.ToString();
            // Stops the same user from being added to the group twice.
            if (DALUse.GetCount("select count(*) from emr_role_group_user where role_group_id=@id and user_id=@user", "id", strGroupID, "user", strUser) > 0)
            {
                MessageBox.Show("该用户已在此角色组中！");
                return;
            }
            DALUse.ExecuteSql("insert into emr_role_group_user (role_group_id,user_id) values (@id,@user)", "id", strGroupID, "user", strUser);
            LoadGroupUser();
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            if (dgvGroupUser.CurrentRow == null)
            {
                MessageBox.Show("请选择需要移除的用户！");
                return;
            }
            // The row is removed by strGroupID together with the user id taken from the current
            // row of dgvGroupUser.
            DALUse.ExecuteSql("delete from emr_role_group_user where role_group_id=@id and user_id=@user",
                "id", strGroupID, "user", dgvGroupUser.CurrentRow.Cells["USER_ID"].Value.ToString());
            LoadGroupUser();
        }

        private void SelectGroup(string strID)
        {
            foreach (DataGridViewRow row in dgvRoleGroup.Rows)
            {
                // Ids are compared as strings, and the loop keeps scanning after a match. Setting
                // CurrentCell moves the current row, which raises SelectionChanged and so
                // refreshes strGroupID, the text boxes, the users and the menus.
                if (row.Cells["ROLE_GROUP_ID"].Value.ToString() == strID) dgvRoleGroup.CurrentCell = row.Cells["ROLE_GROUP_ID"];
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
