/*
 * Maintains user accounts and each user's extra departments. The user grid fills the edit fields,
 * and the toolbar sets insert or update mode before Save writes through SysManageWSBll. strState,
 * strUserID and strUserDept carry the mode and the selected user between handlers. Selecting a row
 * clears the mode, so Insert or Update must be clicked again after moving, and it reloads that
 * user's department links from user_dept.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;

namespace ELBEREX.EmrSysPriority
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class frmEmrSysUserManage : Form
    {
        /// <summary>
        /// Edit mode: empty means none, otherwise "insert" or "update"; Save refuses to run while
        /// it is empty.
        /// </summary>
        private string strState = string.Empty;
        /// <summary>
        /// User ID of the selected row; empty during an insert, which makes Update and both
        /// department buttons stop with a prompt.
        /// </summary>
        private string strUserID = string.Empty;
        /// <summary>
        /// Department code of the selected row as loaded, passed to UpdateUser after strUserID,
        /// following the edited values.
        /// </summary>
        private string strUserDept = string.Empty;

        public frmEmrSysUserManage()
        {
            InitializeComponent();
        }

        private void frmEmrSysUserManage_Load(object sender, EventArgs e)
        {
            // Turning off column generation before any DataSource is set keeps both grids to their
            // designer columns.
            dgvUser.RegisterExistHeaderColumn();
            dgvUserDept.RegisterExistHeaderColumn();
            cmbDept.DataSource = SysManageWSDal.ReturnCode();
            cmbDept.DisplayMember = "dept_name";
            cmbDept.ValueMember = "dept_code";
            cmbUserDept.DataSource = SysManageWSDal.ReturnCode();
            cmbUserDept.DisplayMember = "dept_name";
            cmbUserDept.ValueMember = "dept_code";
            LoadUser();
        }

        private void LoadUser()
        {
            // The left join keeps users whose user_dept has no dept_dict match; their dept_name
            // comes back null.
            dgvUser.DataSource = DALUse.Query("select u.db_user,u.user_id,u.user_name,u.user_dept,d.dept_name,u.create_date,u.user_pwd from users u left join dept_dict d on u.user_dept=d.dept_code order by u.user_id").Tables[0].DefaultView;
        }

        private void LoadUserDept()
        {
            // Lists the departments linked to strUserID, so that field must be set first, as the
            // selection and insert handlers do.
            dgvUserDept.DataSource = DALUse.Query("select a.user_dept,d.dept_name from user_dept a left join dept_dict d on a.user_dept=d.dept_code where a.user_id=@user_id order by a.user_dept",
                "user_id", strUserID).Tables[0].DefaultView;
        }

        private void dgvUser_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow == null || dgvUser.CurrentRow.DataBoundItem == null) return;
            DataRowView dr = (DataRowView)dgvUser.CurrentRow.DataBoundItem;
            txtDB_USER.Text = dr["db_user"].ToString();
            txtUSER_ID.Text = dr["user_id"].ToString();
            txtUSER_NAME.Text = dr["user_name"].ToString();
            // FindStringExact returns -1 when no item matches, such as a null dept_name, and that
            // clears the combo selection.
            cmbDept.SelectedIndex = cmbDept.FindStringExact(dr["dept_name"].ToString());
            strUserID = dr["user_id"].ToString();
            strUserDept = dr["user_dept"].ToString();
            txtUSER_PWD.Text = dr["user_pwd"].ToString();
            strState = string.Empty;
            LoadUserDept();
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            // 新用户尚未保存，科室列表清空
            strState = "insert";
            // With the ID cleared, LoadUserDept queries an empty user_id, and departments can't be
            // added until the new user is saved and selected.
            strUserID = string.Empty;
            txtDB_USER.Text = "";
            txtUSER_ID.Text = "";
            txtUSER_NAME.Text = "";
            txtUSER_PWD.Text = "";
            LoadUserDept();
        }

        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            if (strUserID == "")
            {
                MessageBox.Show("请选择需要修改的用户！");
                return;
            }
            strState = "update";
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            string strDbUser = txtDB_USER.Text.Trim();
            string strID = txtUSER_ID.Text.Trim();
            string strName = txtUSER_NAME.Text.Trim();
            if (strState == "")
            {
                MessageBox.Show("请先点击插入或修改！");
                return;
            }
            if (strDbUser == "" || strID == "" || strName == "")
            {
                MessageBox.Show("登录名、用户ID、姓名不能为空！");
                return;
            }
            try
            {
                // A false return from InsertUser is reported as a duplicate login name; only one
                // of the two mode branches can run.
                if (strState == "insert" && !SysManageWSBll.InsertUser(strDbUser, strID, strName, cmbDept.Text, txtUSER_PWD.Text))
                {
                    MessageBox.Show("登录名已经存在，请重新输入！");
                    return;
                }
                if (strState == "update" && !SysManageWSBll.UpdateUser(strDbUser, strID, strName, cmbDept.Text, txtUSER_PWD.Text, strUserID, strUserDept))
                {
                    MessageBox.Show("修改失败！");
                    return;
                }
                MessageBox.Show("保存成功！");
                LoadUser();
                // LoadUser rebinds the grid; making the saved row current fires SelectionChanged,
                // which refills the fields, sets strUserID and clears strState.
                foreach (DataGridViewRow row in dgvUser.Rows)
                {
                    if (row.Cells["USER_ID"].Value.ToString() == strID) dgvUser.CurrentCell = row.Cells["USER_ID"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAddDept_Click(object sender, EventArgs e)
        {
            if (strUserID == "" || cmbUserDept.SelectedValue == null)
            {
                MessageBox.Show("请选择用户和科室！");
                return;
            }
            // Passes the dept_code bound as ValueMember, then reloads the list so the new link
            // shows.
            SysManageWSBll.InsertUserDept(strUserID, cmbUserDept.SelectedValue.ToString());
            LoadUserDept();
        }

        private void btnClearDept_Click(object sender, EventArgs e)
        {
            if (strUserID == "")
            {
                MessageBox.Show("请选择用户！");
                return;
            }
            if (MessageBox.Show("确定清除该用户的全部科室？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SysManageWSBll.DeleteUserDept(strUserID);
                LoadUserDept();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
