/*
 * Edits which catalog nodes a module shows for a chosen user type and special role. FillTree
 * rebuilds the tree from SysManageWSDal and collects every shown node into dtParent, so each node
 * can also serve as a parent. The fields strFlag and strCatalog, declared with the controls, carry
 * the edit cycle. Selecting a node loads it and remembers its code, Insert or Update sets the
 * mode, and Save writes through SysManageWSDal and rebuilds the tree.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 节点设置
    /// </summary>
    public partial class frmUserPN : Form
    {
        //用户类型：实习医师、进修医师、本院医师
        private static readonly string[] strUserTypes = { "0", "1", "9" };

        public frmUserPN()
        {
            InitializeComponent();
        }

        private string Module() { return Convert.ToString(cmbModule.SelectedValue); }
        /// <summary>
        /// Indexes 0, 1 and 2 of the designer's cmbUserType items map to "0", "1" and "9", so both
        /// lists must keep the same order. No selection gives an empty string.
        /// </summary>
        private string UserType() { return cmbUserType.SelectedIndex < 0 ? "" : strUserTypes[cmbUserType.SelectedIndex]; }
        private string Role() { return Convert.ToString(cmbRole.SelectedValue); }

        private void frmUserPN_Load(object sender, EventArgs e)
        {
            // The designer wires cmbUserType to cmbRole_SelectedIndexChanged, so this runs
            // FillTree. FillTree returns at once because no module is bound yet.
            cmbUserType.SelectedIndex = 0;
            cmbWritable.SelectedIndex = 1;
            // When the list has rows, binding selects the first one, which runs
            // cmbModule_SelectedIndexChanged and so loads the roles and the first tree.
            cmbModule.DataSource = SysManageWSDal.GetApplications();
        }

        private void cmbModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbRole.DataSource = DALUse.Query("select role_value,role_name from app_special_role where application=@application order by role_value",
                "application", Module()).Tables[0];
            FillTree();
        }

        private void cmbRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillTree();
        }

        /// <summary>
        /// 刷新节点树及父节点下拉
        /// </summary>
        private void FillTree()
        {
            trvNode.Nodes.Clear();
            strCatalog = "";
            if (Module() == "" || UserType() == "") return;
            // dtParent is replaced on every rebuild, then gets the root and each tree node
            // appended before it is bound to cmbParent.
            dtParent = SysManageWSDal.CmdNode(Module());
            AddParent("00", "根节点");
            TreeNode root = trvNode.Nodes.Add("00", SysManageWSDal.GetModuleName(Module()));
            AddNodes(root, SysManageWSDal.GetTreeViews(Module(), UserType(), Role()));
            root.ExpandAll();
            cmbParent.DataSource = dtParent;
        }

        private void AddNodes(TreeNode parent, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Column 1 is the node code, kept as the TreeNode key, and column 0 is its text.
                // Children come from another query under that code, so the recursion stops only
                // where GetNodes returns no rows.
                TreeNode node = parent.Nodes.Add(dr[1].ToString(), dr[0].ToString());
                AddParent(node.Name, node.Text);
                AddNodes(node, SysManageWSDal.GetNodes(Module(), node.Name, UserType(), Role()));
            }
        }

        //树上的节点也可以作父节点
        private void AddParent(string strCode, string strName)
        {
            // A code already present makes this a no-op. Values go in by position, so dtParent's
            // first two columns must be the name and the code that cmbParent shows and returns.
            foreach (DataRow dr in dtParent.Rows)
            {
                if (dr["code"].ToString() == strCode) return;
            }
            dtParent.Rows.Add(strName, strCode);
        }

        private void cmbParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (strFlag == "insert")
            {
                cmbFile.DataSource = SysManageWSDal.CmdFile(Module(), Convert.ToString(cmbParent.SelectedValue));
            }
        }

        private void trvNode_AfterSelect(object sender, TreeViewEventArgs e)
        {
            strFlag = "";
            strCatalog = "";
            if (e.Node.Level == 0) return;
            DataRow dr = SysManageWSDal.SelectFile(Module(), e.Node.Name, UserType(), Role());
            strCatalog = e.Node.Name;
            // strFlag is empty here, so this parent change leaves cmbFile alone, and the
            // unfiltered list loaded next still holds the node's own code.
            cmbParent.SelectedValue = dr["parent_code"].ToString();
            cmbFile.DataSource = SysManageWSDal.CmdFile(Module());
            cmbFile.SelectedValue = strCatalog;
            txtSHOW_ORDER.Text = dr["show_order"].ToString();
            cmbWritable.SelectedItem = dr["writable"].ToString();
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            strFlag = "insert";
            // A new node goes under the selected node, or under root "00" if none is selected. The
            // explicit reload covers a parent value that did not change and so raised no event.
            cmbParent.SelectedValue = trvNode.SelectedNode == null ? "00" : trvNode.SelectedNode.Name;
            cmbFile.DataSource = SysManageWSDal.CmdFile(Module(), Convert.ToString(cmbParent.SelectedValue));
            txtSHOW_ORDER.Text = "";
            cmbWritable.SelectedIndex = 1;
        }

        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            if (strCatalog == "")
            {
                MessageBox.Show("请选择需要修改的节点！");
                return;
            }
            strFlag = "update";
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            string strParent = Convert.ToString(cmbParent.SelectedValue);
            string strFile = Convert.ToString(cmbFile.SelectedValue);
            string strShow = txtSHOW_ORDER.Text.Trim();
            if (strFlag == "")
            {
                MessageBox.Show("请先点击插入或修改！");
                return;
            }
            if (Role() == "" || strParent == "" || strFile == "" || strShow == "")
            {
                MessageBox.Show("请把信息填写完整！");
                return;
            }
            try
            {
                if (strFlag == "insert" && !SysManageWSDal.InsertModule(Module(), strFile, strParent, strShow, cmbWritable.Text, UserType(), Role()))
                {
                    MessageBox.Show("该节点已经存在！");
                    return;
                }
                if (strFlag == "update" && !SysManageWSDal.UpdateModul(Module(), strFile, strParent, strShow, cmbWritable.Text, strCatalog, UserType(), Role()))
                {
                    MessageBox.Show("修改失败！");
                    return;
                }
                // Clearing the mode makes the user press Insert or Update again before the next
                // Save.
                strFlag = "";
                MessageBox.Show("保存成功！");
                FillTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (strCatalog == "")
            {
                MessageBox.Show("请选择需要删除的节点！");
                return;
            }
            if (MessageBox.Show("确定删除？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SysManageWSDal.DeleteModule(Module(), strCatalog, UserType(), Role());
                // Rebuilding also clears strCatalog, so another delete needs a new selection.
                FillTree();
            }
        }

        /// <summary>
        /// 显示顺序只能输入数字
        /// </summary>
        private void txtSHOW_ORDER_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Back is the backspace character, 8. Any other key is marked handled and never
            // reaches the box.
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
