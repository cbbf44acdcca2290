/*
 * Maintains the special roles of each application module and the users who hold them. Picking a
 * module reloads its roles; selecting a role copies its fields into the text boxes, records its id
 * in strRoleID and reloads its users. Toolbar and button actions write through DALUse and then
 * reload, so the grids match the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;

namespace ELBEREX.EmrSysPriority
{
    /// <summary>
    /// 模块特殊角色
    /// </summary>
    public partial class frmEmrSysAppSpecialRoleManage : Form
    {
        /// <summary>
        /// Id of the selected role, used by update, delete and the user edits; empty means no role
        /// is selected.
        /// </summary>
        private string strRoleID = string.Empty;

        public frmEmrSysAppSpecialRoleManage()
        {
            InitializeComponent();
        }

        private void frmEmrSysAppSpecialRoleManage_Load(object sender, EventArgs e)
        {
            dgvSpecialRole.RegisterExistHeaderColumn();
            dgvRoleUser.RegisterExistHeaderColumn();
            // Each user is shown as id and name joined by a space, while the selected value is the
            // bare user_id.
            cmbUser.DataSource = DALUse.Query("select user_id,user_id||' '||user_name as user_text from users order by user_id").Tables[0];
            cmbUser.DisplayMember = "user_text";
            cmbUser.ValueMember = "user_id";
            cmbApplication.DataSource = SysManageWSDal.GetApplications();
            cmbApplication.DisplayMember = "description";
            cmbApplication.ValueMember = "application";
            // Loads the roles of whichever module is selected after binding.
            LoadRole();
        }

        private void LoadRole()
        {
            // Cleared before rebinding so that a role from the previous module is not kept; if the
            // new grid gets a current row, SelectionChanged sets it again.
            strRoleID = string.Empty;
            // With no module selected, the roles are queried for an empty application name.
            string strApp = cmbApplication.SelectedValue == null ? "" : cmbApplication.SelectedValue.ToString();
            dgvSpecialRole.DataSource = DALUse.Query("select app_special_role_id,role_value,role_name from app_special_role where application=@app order by app_special_role_id",
                "app", strApp).Tables[0].DefaultView;
            LoadRoleUser();
        }

        private void LoadRoleUser()
        {
            dgvRoleUser.DataSource = DALUse.Query("select a.user_id,u.user_name from users_vs_app_special_role a left join users u on a.user_id=u.user_id where a.app_special_role_id=@id order by a.user_id",
                "id", strRoleID).Tables[0].DefaultView;
        }

        private void cmbApplication_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRole();
        }

        private void dgvSpecialRole_SelectionChanged(object sender, EventArgs e)
        {
            // Skips the moments during rebinding when no bound row is current.
            if (dgvSpecialRole.CurrentRow == null || dgvSpecialRole.CurrentRow.DataBoundItem == null) return;
            DataRowView dr = (DataRowView)dgvSpecialRole.CurrentRow.DataBoundItem;
            strRoleID = dr["app_special_role_id"].ToString();
            txtAPP_SPECIAL_ROLE_ID.Text = strRoleID;
            txtROLE_VALUE.Text = dr["role_value"].ToString();
            txtROLE_NAME.Text = dr["role_name"].ToString();
            LoadRoleUser();
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            string strID = txtAPP_SPECIAL_ROLE_ID.Text.Trim();
            if (strID == "" || cmbApplication.SelectedValue == null)
            {
                MessageBox.Show("请选择模块并填写编号！");
                return;
            }
            // The duplicate check spans all modules, because the query does not filter by
            // application.
            if (DALUse.GetCount("select count(*) from app_special_role where app_special_role_id=@id", "id", strID) > 0)
            {
                MessageBox.Show("编号已经存在，请重新输入编号！");
                return;
            }
            DALUse.ExecuteSql("insert into app_special_role (app_special_role_id,application,role_value,role_name) values (@id,@app,@value,@name)",
                "id", strID, "app", cmbApplication.SelectedValue.ToString(), "value", txtROLE_VALUE.Text.Trim(), "name", txtROLE_NAME.Text.Trim());
            LoadRole();
            // Making the new row current raises SelectionChanged, which fills the fields and loads
            // the role's users.
            SelectRole(strID);
        }

        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            if (strRoleID == "")
            {
                MessageBox.Show("请选择需要修改的角色！");
                return;
            }
            // The key comes from strRoleID, not from the id text box, so an id edited there is
            // ignored; only the value and name change.
            string strID = strRoleID;
            DALUse.ExecuteSql("update app_special_role set role_value=@value,role_name=@name where app_special_role_id=@id",
                "id", strID, "value", txtROLE_VALUE.Text.Trim(), "name", txtROLE_NAME.Text.Trim());
            LoadRole();
            SelectRole(strID);
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (strRoleID == "")
            {
                MessageBox.Show("请选择需要删除的角色！");
                return;
            }
            if (MessageBox.Show("确定删除该角色及其用户？", "信息提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            object[] values = new object[] { "id", strRoleID };
            // The links are deleted before the role, in one transaction, so either both go or
            // neither does; the same parameter pair serves both statements.
            DALUse.ExecuteSqlTran(new string[] {
                "delete from users_vs_app_special_role where app_special_role_id=@id",
                "delete from app_special_role where app_special_role_id=@id" }, new object[][] { values, values });
            LoadRole();
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            if (strRoleID == "" || cmbUser.SelectedValue == null)
            {
                MessageBox.Show("请选择角色和用户！");
                return;
            }
            string strUser = cmbUser.SelectedValue.ToString();
            // Refuses a user who is already linked to the role, so this form inserts each pair at
            // most once.
            if (DALUse.GetCount("select count(*) from users_vs_app_special_role where app_special_role_id=@id and user_id=@user", "id", strRoleID, "user", strUser) > 0)
            {
                MessageBox.Show("该用户已拥有此角色！");
                return;
            }
            // Parameters bind by name, so their order here need not match the column order.
            DALUse.ExecuteSql("insert into users_vs_app_special_role (user_id,app_special_role_id) values (@user,@id)", "id", strRoleID, "user", strUser);
            LoadRoleUser();
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            if (dgvRoleUser.CurrentRow == null)
            {
                MessageBox.Show("请选择需要移除的用户！");
                return;
            }
            DALUse.ExecuteSql("delete from users_vs_app_special_role where app_special_role_id=@id and user_id=@user",
                "id", strRoleID, "user", dgvRoleUser.CurrentRow.Cells["USER_ID"].Value.ToString());
            LoadRoleUser();
        }

        private void SelectRole(string strID)
        {
            foreach (DataGridViewRow row in dgvSpecialRole.Rows)
            {
                // Matching compares the text forms of the ids; if no row matches, the selection
                // stays as it was.
                if (row.Cells["APP_SPECIAL_ROLE_ID"].Value.ToString() == strID) dgvSpecialRole.CurrentCell = row.Cells["APP_SPECIAL_ROLE_ID"];
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
