/*
 * Drives the catalog screens through their toolbar buttons and checks both what they show and what
 * they write to the database. The frmUserPN tests build a module tree for one user type and role.
 * A role row is inserted first, so that choosing the third user type makes the role box hold value
 * "1". Nodes are then saved with the insert, fill and save sequence in Save. The frmModule tests
 * add, rename and delete catalog dictionary rows on top of a starting set of three rows.
 * Confirmations are answered from Ui.Answers, and the messages shown are read back from
 * Ui.Messages.
 */
using System.Linq;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class CatalogFormsTests : DbTest
    {
        /// <summary>
        /// The role row must exist before the form opens, because the role box is expected to offer
        /// value "1" once user type index 2 is chosen. The count query in the first test matches
        /// rows with user_type '9' and role_value '1', so index 2 is the user type stored as '9'.
        /// </summary>
        private frmUserPN OpenUserPN()
        {
            DALUse.ExecuteSql("insert into app_special_role (app_special_role_id,application,role_value,role_name) values ('R1','SYSMANAGEWS','1','科主任')");
            frmUserPN f = Ui.Open(new frmUserPN());
            Ui.Get<ComboBox>(f, "cmbUserType").SelectedIndex = 2;
            Assert.Equal("1", Ui.Get<ComboBox>(f, "cmbRole").SelectedValue);
            return f;
        }

        /// <summary>
        /// Checks the root's label before returning it, so a tree that failed to load fails here
        /// rather than in a later index lookup.
        /// </summary>
        private static TreeNode Root(Form f)
        {
            TreeView tv = Ui.Get<TreeView>(f, "trvNode");
            Assert.Equal("系统维护工作站", tv.Nodes[0].Text);
            return tv.Nodes[0];
        }

        /// <summary>
        /// Every node is saved the same way: click insert, set the parent and file codes through
        /// the combo values, set the show order text, then click save. Each test only varies those
        /// three values.
        /// </summary>
        private static void Save(Form f, string parent, string file, string show)
        {
            Ui.Get<ToolStripButton>(f, "toolStripInsert").PerformClick();
            Ui.Get<ComboBox>(f, "cmbParent").SelectedValue = parent;
            Ui.Get<ComboBox>(f, "cmbFile").SelectedValue = file;
            Ui.Get<TextBox>(f, "txtSHOW_ORDER").Text = show;
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
        }

        [Fact]
        public void NodeIsAddedUnderItsParentOnlyOnce()
        {
            frmUserPN f = OpenUserPN();
            // Node 01 goes under root code 00 and node 02 under 01, giving a two-level tree: root,
            // then the first file, then the second.
            Save(f, "00", "01", "1");
            Save(f, "01", "02", "1");
            Assert.Equal("住院病历", Root(f).Nodes[0].Text);
            Assert.Equal("病程记录", Root(f).Nodes[0].Nodes[0].Text);
            // Saving file 01 again, this time under parent 02, is refused even though the parent
            // differs. A file code may therefore appear only once for a user type and role, and
            // the table keeps its two rows.
            Save(f, "02", "01", "2");
            Assert.Equal("该节点已经存在！", Ui.Messages.Last());
            Assert.Equal(2, DALUse.GetCount("select count(*) from emr_catalog_by_module where user_type='9' and role_value='1'"));
            // Index 0 selects another user type, whose tree is reloaded with no child nodes.
            Ui.Get<ComboBox>(f, "cmbUserType").SelectedIndex = 0;
            Assert.Empty(Root(f).Nodes);
        }

        [Fact]
        public void NodeIsEditedAndDeleted()
        {
            // The two rows go straight into the table before the form opens, so the nested 00, 01,
            // 02 chain must come from the form's own load.
            DALUse.ExecuteSql("insert into emr_catalog_by_module values ('SYSMANAGEWS','01','00',1,1,'9','1'), ('SYSMANAGEWS','02','01',1,1,'9','1')");
            frmUserPN f = OpenUserPN();
            TreeView tv = Ui.Get<TreeView>(f, "trvNode");
            // Selecting the nested node copies its parent code 01 and file code 02 into the two
            // boxes.
            tv.SelectedNode = Root(f).Nodes[0].Nodes[0];
            Assert.Equal("01", Ui.Get<ComboBox>(f, "cmbParent").SelectedValue);
            Assert.Equal("02", Ui.Get<ComboBox>(f, "cmbFile").SelectedValue);
            // Update, then save, moves 02 up to hang directly under the root. It also sets
            // writable index 0, which is read back as writable_flag 0.
            Ui.Get<ToolStripButton>(f, "toolStripUpdate").PerformClick();
            Ui.Get<ComboBox>(f, "cmbParent").SelectedValue = "00";
            Ui.Get<ComboBox>(f, "cmbWritable").SelectedIndex = 0;
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Assert.Equal("病程记录", Root(f).Nodes.Find("02", false).Single().Text);
            Assert.Equal(0, DALUse.GetSingle("select writable_flag from emr_catalog_by_module where catalog_code='02'"));

            tv.SelectedNode = Root(f).Nodes.Find("02", false)[0];
            // The first delete is answered No, so both root children remain. The second delete has
            // no queued answer and removes 02, leaving only 01.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(2, Root(f).Nodes.Count);
            tv.SelectedNode = Root(f).Nodes.Find("02", false)[0];
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal("住院病历", Root(f).Nodes.Cast<TreeNode>().Single().Text);
        }

        [Fact]
        public void NodeWithoutShowOrderIsRefused()
        {
            frmUserPN f = OpenUserPN();
            // A blank show order is refused before anything is written, so the table stays empty.
            Save(f, "00", "01", "");
            Assert.Equal("请把信息填写完整！", Ui.Messages.Last());
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_catalog_by_module"));
        }

        /// <summary>
        /// The toolbar button name is passed in, so this helper serves both insert and update.
        /// Catalog type is always "2", so only the code and the name vary.
        /// </summary>
        private static void SaveCatalog(Form f, string button, string code, string name)
        {
            Ui.Get<ToolStripButton>(f, button).PerformClick();
            Ui.Get<TextBox>(f, "txtCATALOG_CODE").Text = code;
            Ui.Get<TextBox>(f, "txtCATALOG_NAME").Text = name;
            Ui.Get<TextBox>(f, "txtCATALOG_TYPE").Text = "2";
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
        }

        [Fact]
        public void CatalogIsAddedAndADuplicateRefused()
        {
            frmModule f = Ui.Open(new frmModule());
            SaveCatalog(f, "toolStripInsert", "04", "出院记录");
            // The three starting rows plus code 04 give four grid rows.
            Assert.Equal(4, Ui.Get<DataGridView>(f, "dgvCatalog").Rows.Count);
            // A second save with code 04 is refused. string_agg over code 04 then returns a single
            // name, which shows no second row was written.
            SaveCatalog(f, "toolStripInsert", "04", "出院记录");
            Assert.Equal("代码已经存在，请重新输入代码！", Ui.Messages.Last());
            Assert.Equal("出院记录", DALUse.GetSingle("select string_agg(catalog_name,',') from emr_catalog_dict where catalog_code='04'"));
        }

        [Fact]
        public void CatalogCodeIsChanged()
        {
            frmModule f = Ui.Open(new frmModule());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvCatalog");
            // Row 1 is the row named 病程记录; its fields load into the text boxes when it becomes the
            // current cell.
            dgv.CurrentCell = dgv.Rows[1].Cells[0];
            Assert.Equal("病程记录", Ui.Get<TextBox>(f, "txtCATALOG_NAME").Text);
            // Update with code 05 renames the row in place: name 病程 now carries code 05, and the
            // grid still has three rows.
            SaveCatalog(f, "toolStripUpdate", "05", "病程");
            Assert.Equal("05", DALUse.GetSingle("select string_agg(catalog_code,',') from emr_catalog_dict where catalog_name='病程'"));
            Assert.Equal(3, dgv.Rows.Count);
        }

        [Fact]
        public void CatalogIsDeletedAfterYes()
        {
            frmModule f = Ui.Open(new frmModule());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvCatalog");
            dgv.CurrentCell = dgv.Rows[2].Cells[0];
            // Answering No keeps the three rows. The second delete, with no queued answer, removes
            // code 03, so grid row 2 held code 03.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(3, dgv.Rows.Count);
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_catalog_dict where catalog_code='03'"));
            Assert.Equal(2, dgv.Rows.Count);
        }

        [Fact]
        public void CatalogWithoutNameIsRefused()
        {
            frmModule f = Ui.Open(new frmModule());
            // An empty name is refused before the insert, so the table keeps its three starting
            // rows.
            SaveCatalog(f, "toolStripInsert", "04", "");
            Assert.Equal("代码、名称和类型不能为空！", Ui.Messages.Last());
            Assert.Equal(3, DALUse.GetCount("select count(*) from emr_catalog_dict"));
        }
    }
}
