/*
 * Covers the older management screens end to end. Each test inserts the rows it needs with raw
 * SQL, opens the form, drives it by control name and checks Ui.Messages, the grids and the
 * database. Handlers that need a pointer position are called through Ui.Call, with a point two
 * pixels inside the target item's Bounds. DevExpress grids are read through their GridView. Edits
 * that need a cell editor go through the DataGridView named "Grid" inside the GridControl. Several
 * tests close and reopen a form, so a check reads what was stored rather than what the controls
 * still hold.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class ExistingScreensTests : DbTest
    {
        /// <summary>
        /// Shortcut for DALUse.GetSingle; every call in this class passes only the SQL text.
        /// </summary>
        private static object One(string sql, params object[] values)
        {
            return DALUse.GetSingle(sql, values);
        }

        [Fact]
        public void EmrDictListsInsertsUpdatesDeletes()
        {
            // Class SEX starts with one detail row. The master grid then shows two rows, so one
            // other class exists in the starting data.
            DALUse.ExecuteSql("insert into emr_dict_master (class_code,class_name) values ('SEX','性别')");
            DALUse.ExecuteSql("insert into emr_dict_detail (class_code,dict_code,dict_name,input_code,order_no) values ('SEX','1','男','N','1')");
            var f = Ui.Open(new frmEmrDict());
            DataGridView master = Ui.Get<DataGridView>(f, "dgvDict_Master"), detail = Ui.Get<DataGridView>(f, "dgvDict_Detail");
            Assert.Equal(2, master.Rows.Count);
            Ui.SelectRow(master, "ITEM_CODE", "SEX");
            Assert.Equal("男", detail.Rows.Cast<DataGridViewRow>().Single().Cells["DICT_NAME"].Value);
            // The first save has only code and name and is refused as incomplete. After input code
            // and order number are set, the next save inserts. Saving the same code 2 again is
            // refused as a duplicate, and a code of one space is refused as empty. The messages
            // must arrive in exactly that order.
            Ui.Get<ToolStripButton>(f, "toolStripInsert").PerformClick();
            Ui.Get<TextBox>(f, "txtDICT_CODE").Text = "2";
            Ui.Get<TextBox>(f, "txtDICT_NAME").Text = "女";
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Ui.Get<TextBox>(f, "txtINPUT_CODE").Text = "N";
            Ui.Get<TextBox>(f, "txtORDER_NO").Text = "2";
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Ui.Get<TextBox>(f, "txtDICT_CODE").Text = " ";
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Assert.Equal(new[] { "请把信息填写完整！", "插入成功！", "代码已经存在，请重新输入代码！", "请填写代码！" }, Ui.Messages);
            Assert.Equal("女", One("select dict_name from emr_dict_detail where class_code='SEX' and dict_code='2'"));
            Assert.Equal(2, detail.Rows.Count);

            // Selecting code 1 before editing makes the update change that row only, leaving code
            // 2 named 女.
            Ui.SelectRow(detail, "DICT_CODE", "1");
            Ui.Get<TextBox>(f, "txtDICT_NAME").Text = "男性";
            Ui.Get<ToolStripButton>(f, "toolStripUpdate").PerformClick();
            Assert.Equal("男性", One("select dict_name from emr_dict_detail where class_code='SEX' and dict_code='1'"));
            Ui.SelectRow(detail, "DICT_CODE", "2");
            // With No, both rows remain. The next delete, with no queued answer, removes code 2
            // and leaves only code 1 in the table and in the grid.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(2, DALUse.GetCount("select count(*) from emr_dict_detail where class_code='SEX'"));
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal("1", One("select string_agg(dict_code,',') from emr_dict_detail where class_code='SEX'"));
            Assert.Equal(1, detail.Rows.Count);
        }

        [Fact]
        public void FileButtonsAssignedWithReadWriteAndSaved()
        {
            // One stored assignment: catalog 01 has function 03 with read_write 1.
            DALUse.ExecuteSql("insert into emr_catalog_read_write (catalog_code,read_write,function_id) values ('01',1,'03')");
            var f = Ui.Open(new frmFileBtton());
            TreeView tree = Ui.Get<TreeView>(f, "FatherView");
            Assert.Equal(3, tree.Nodes.Count);
            TreeNode node = tree.Nodes[0];
            // The node is selected and then clicked two pixels inside its bounds, which loads the
            // functions stored for the first catalog into YesView.
            tree.SelectedNode = node;
            Ui.Call(f, "FatherView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2));
            ListView yes = Ui.Get<ListView>(f, "YesView"), not = Ui.Get<ListView>(f, "NotView");
            // The stored row shows with the label 读写, so read_write 1 is shown as that label.
            Assert.Equal("读写:删除", yes.Items.Cast<ListViewItem>().Single().Text + ":" + yes.Items[0].SubItems[1].Text);
            not.Items.Cast<ListViewItem>().First(i => i.Text == "新建").Selected = true;
            // 新建 moves from NotView into YesView as the second item, labelled 只读.
            Ui.Get<Button>(f, "buAdd").PerformClick();
            ListViewItem added = yes.Items[1];
            Assert.Equal("只读:新建", added.Text + ":" + added.SubItems[1].Text);
            Action<ListViewItem> mouseUp = i => Ui.Call(f, "YesView_MouseUp", yes, new MouseEventArgs(MouseButtons.Left, 1, i.Bounds.X + 2, i.Bounds.Y + 2, 0));
            // Index 0, chosen while the first item is the target, turns it to 只读. Index 1, chosen
            // after targeting the added item, turns that item to 读写 at once, as the next check
            // shows.
            mouseUp(yes.Items[0]);
            Ui.Get<ComboBox>(f, "comboBox1").SelectedIndex = 0;
            mouseUp(added);
            Ui.Get<ComboBox>(f, "comboBox1").SelectedIndex = 1;
            Assert.Equal("读写", added.Text);
            // Leaving the box unchanged on another row keeps that row's label.
            mouseUp(yes.Items[0]);
            Ui.Call(f, "comboBox1_Leave", null, EventArgs.Empty);
            Assert.Equal("只读", yes.Items[0].Text);
            // Only the first item is selected, so Remove drops it and the added item is the one
            // left.
            added.Selected = false;
            yes.Items[0].Selected = true;
            Ui.Get<Button>(f, "btRem").PerformClick();
            Assert.Same(added, Assert.Single(yes.Items.Cast<ListViewItem>()));
            // The selection moved by keyboard does not load its list, so the shown list is saved under 住院病历.
            tree.SelectedNode = tree.Nodes[1];
            // Make saves the shown list: catalog 01 now holds only function 01 with read_write 1,
            // and function 03 is gone.
            Ui.Get<Button>(f, "btMake").PerformClick();
            Assert.Equal(new[] { "添加成功" }, Ui.Messages);
            Assert.Equal("1:01", One("select string_agg(read_write||':'||function_id,',') from emr_catalog_read_write where catalog_code='01'"));
            // Removing the last item and saving again deletes the catalog's rows, leaving the
            // table empty.
            added.Selected = true;
            Ui.Get<Button>(f, "btRem").PerformClick();
            Ui.Get<Button>(f, "btMake").PerformClick();
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_catalog_read_write"));
        }

        [Fact]
        public void OperateMonitorMovesPointsBothWays()
        {
            // Operation 010 is already monitored, and the other grid lists the 26 points not yet
            // monitored.
            DALUse.ExecuteSql("insert into emr_user_operate_monitor (application,operate_id,operate_desc) values ('SYSMANAGEWS','010','同步字典')");
            var f = Ui.Open(new frmOperateMonitor());
            DataGridView outs = Ui.Get<DataGridView>(f, "dgvOutOperateMonitor"), ons = Ui.Get<DataGridView>(f, "dgvOnOperateMonitor");
            Assert.Equal(26, outs.Rows.Count);
            Assert.Equal("010", ons.Rows[0].Cells[1].Value);
            // Moving 020 in takes one row from the out grid and adds one to the monitored grid: 25
            // and 2.
            Ui.SelectRow(outs, "OPERATE_ID", "020");
            Ui.Get<Button>(f, "btnInsert").PerformClick();
            Assert.Equal("010,020", One("select string_agg(operate_id,',' order by operate_id) from emr_user_operate_monitor"));
            Assert.Equal(25, outs.Rows.Count);
            Assert.Equal(2, ons.Rows.Count);
            // The monitored grid's operation id column keeps the designer name
            // dataGridViewTextBoxColumn2, so rows are matched by that name. Removing 010 brings
            // the out grid back to 26.
            Ui.SelectRow(ons, "dataGridViewTextBoxColumn2", "010");
            Ui.Get<Button>(f, "btnDelete").PerformClick();
            Assert.Equal("020", One("select string_agg(operate_id,',') from emr_user_operate_monitor"));
            Assert.Equal(26, outs.Rows.Count);
            Assert.Equal(1, ons.Rows.Count);
        }

        [Fact]
        public void AppPicStoresBothPicturesAndShowsThemAgain()
        {
            // A small PNG is written to the temp folder, so the stored bytes can be compared with
            // the file and the reloaded image size can be checked.
            string png = Path.Combine(Path.GetTempPath(), "sysmanagews-apppic.png");
            using (var b = new Bitmap(3, 2)) b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var f = Ui.Open(new frmAppPic());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvApplications");
            Assert.Equal("SYSMANAGEWS", dgv.Rows.Cast<DataGridViewRow>().Single().Cells["application"].Value);
            Ui.OnDialog = d => Ui.ChooseFile(d, png);
            Ui.Get<Button>(f, "btnPicture").PerformClick();
            f.Close();
            // a file dialog is answered once (Ui remembers the form), so the second choice uses a new window
            f = Ui.Open(new frmAppPic());
            // On this fresh form, the focus picture button takes the same file.
            Ui.Get<Button>(f, "btnFocus_Picture").PerformClick();
            byte[] bytes = File.ReadAllBytes(png);
            // Both columns must hold the file's exact bytes.
            Assert.Equal(bytes, One("select picture from applications"));
            Assert.Equal(bytes, One("select focus_picture from applications"));
            f.Close();
            f = Ui.Open(new frmAppPic());
            dgv = Ui.Get<DataGridView>(f, "dgvApplications");
            // Selecting the row in a third instance loads both pictures from the database, so
            // their sizes match the bitmap.
            dgv.ClearSelection();
            dgv.Rows[0].Selected = true;
            Assert.Equal(new Size(3, 2), Ui.Get<PictureBox>(f, "PictureBox").Image.Size);
            Assert.Equal(new Size(3, 2), Ui.Get<PictureBox>(f, "FocusPictureBox").Image.Size);
        }

        [Fact]
        public void CommitTryMrListsAndCommitsTrialRecords()
        {
            // Department 02 gets a start time and department 03 is flagged without one; both
            // appear in the department grid.
            DALUse.ExecuteSql("update dept_dict set dept_emr=1,dept_emr_date_time='2024-06-01' where dept_code='02'");
            DALUse.ExecuteSql("update dept_dict set dept_emr=1 where dept_code='03'");
            DALUse.ExecuteSql("insert into pat_master_index (patient_id,inp_no,name) values ('P1','Z1','张三')");
            // Patient P1 has two discharged visits from department 02. Only visit 1 is listed and
            // committed, while visit 2 stays in mr_on_line.
            DALUse.ExecuteSql("insert into pat_visit (patient_id,visit_id,discharge_date_time,dept_discharge_from) values ('P1',1,'2024-05-01','02'),('P1',2,'2024-07-01','02')");
            DALUse.ExecuteSql("insert into mr_on_line (patient_id,visit_id,status,request_doctor_id,dept_code,bed_label,bed_no) values ('P1',1,'0','D1','02','5床',5),('P1',2,'0','D1','02',null,null)");
            DALUse.ExecuteSql("insert into mr_index (patient_id,visit_id,mr_status) values ('P1',1,'O')");
            DALUse.ExecuteSql("insert into pats_in_hospital (patient_id,visit_id,dept_code) values ('P2',1,'01'),('P3',1,'03')");
            var f = Ui.Open(new frmCommitTryMr());
            DataGridView dept = Ui.Get<DataGridView>(f, "dgvDept");
            Assert.Equal(2, dept.Rows.Count);
            // Department 03 has only an in-hospital patient and no trial record, so the record
            // label reads 0.
            Ui.SelectRow(dept, "DEPT_CODE", "03");
            Ui.Get<Button>(f, "btnSearch").PerformClick();
            Assert.Equal("0", Ui.Get<Label>(f, "lblRecord").Text);
            Ui.SelectRow(dept, "DEPT_CODE", "02");
            Ui.Get<Button>(f, "btnSearch").PerformClick();
            Assert.Equal(1, Ui.Get<DataGridView>(f, "dataGridView1").Rows.Count);
            Assert.Equal("1", Ui.Get<Label>(f, "lblRecord").Text);
            // Commit writes status 3, the requesting doctor, the bed label and bed number from
            // mr_on_line, and score 100 into pat_visit. It moves visit 1 from mr_on_line into
            // mr_on_line_commit and sets mr_index status to C.
            Ui.Get<Button>(f, "btnCommit").PerformClick();
            Assert.Equal("3,D1,5床,5,100", One("select concat_ws(',',mr_doctor_part_status,request_doctor_id,bed_label,bed_no,mr_score) from pat_visit where visit_id=1"));
            Assert.Equal("1", One("select string_agg(visit_id::text,',') from mr_on_line_commit"));
            Assert.Equal("2", One("select string_agg(visit_id::text,',') from mr_on_line"));
            Assert.Equal("C", One("select mr_status from mr_index"));
            Ui.Get<Button>(f, "btnSynchroOutPat").PerformClick();
            // The sync message is the only message in the test, so the search and commit steps
            // show none.
            Assert.Equal(new[] { "出院患者同步完毕!" }, Ui.Messages);
        }

        [Fact]
        public void DictInputCodeWritesInitialsIntoTheCodeColumn()
        {
            // Every input_code starts as X, so the final values can only come from the generated
            // codes.
            DALUse.ExecuteSql("update dept_dict set input_code='X'");
            var f = Ui.Open(new frmDictInputCode());
            Ui.Get<Button>(f, "btnQuery").PerformClick();
            // Query with no table chosen is refused.
            Assert.Equal(new[] { "表名或字段名不能为空！" }, Ui.Messages);
            ComboBoxEdit table = Ui.Get<ComboBoxEdit>(f, "cmbTableName");
            Assert.Equal(new object[] { "dept_dict" }, table.Properties.Items.Cast<object>());
            // Choosing dept_dict fills the name and code column boxes with dept_name and
            // input_code.
            table.SelectedIndex = 0;
            Assert.Equal("dept_name", Ui.Get<ComboBoxEdit>(f, "cmbColumnName").Text);
            Assert.Equal("input_code", Ui.Get<ComboBoxEdit>(f, "cmbInputCode").Text);
            Ui.Get<Button>(f, "btnQuery").PerformClick();
            GridView gv = Ui.Get<GridView>(f, "gvInput");
            Assert.Equal(3, gv.RowCount);
            // Each of the three departments gets a two-letter code. The grid rows are updated in
            // place in their query order (NK, WK, EK), while the database check sorts them.
            Ui.Get<Button>(f, "btnInput").PerformClick();
            Assert.Equal("输入码更新成功！", Ui.Messages.Last());
            Assert.Equal("EK,NK,WK", One("select string_agg(input_code,',' order by input_code) from dept_dict"));
            Assert.Equal(new[] { "NK", "WK", "EK" }, Enumerable.Range(0, 3).Select(i => gv.GetDataRow(i)["INPUT_CODE"]));
        }

        [Fact]
        public void SpecialSymbolsAddDeleteSaveAndReopen()
        {
            // Three symbols; ③ has show_toolbar 0 and starts hidden from the toolbar.
            DALUse.ExecuteSql("insert into spec_symbol_dict (symbol,show_toolbar,show_order) values ('①',1,1),('②',1,2),('③',0,3)");
            var f = Ui.Open(new frmSpecialSymbolsMaintenance());
            GridView gv = Ui.Get<GridView>(f, "gridViewSpecialSymbols");
            Assert.Equal(3, gv.RowCount);
            // The hidden ③ is shown again through its 默认显示 cell's editor.
            DataGridView grid = Ui.Get<DataGridView>(Ui.Get<GridControl>(f, "gridControlSpecialSymbols"), "Grid");
            grid.CurrentCell = grid.Rows[2].Cells["gridColumn3"];
            grid.BeginEdit(true);
            var editor = (ComboBox)grid.EditingControl;
            // The editor offers two labels, and index 1 makes ③ save with show_toolbar 1.
            Assert.Equal(new[] { "不显示", "显示" }, editor.Items.Cast<object>().Select(editor.GetItemText));
            editor.SelectedIndex = 1;
            // Row 0's symbol is changed in its data row, row 1 is focused and deleted, and the
            // added row takes focus as handle 2.
            gv.GetDataRow(0)["SYMBOL"] = "❶";
            gv.FocusedRowHandle = 1;
            Ui.Get<Button>(f, "btnDelExclude").PerformClick();
            Ui.Get<Button>(f, "btnAddExclude").PerformClick();
            Assert.Equal(2, gv.FocusedRowHandle);
            // The new row gets ★ and show order 9. Ordering by show_order after the save gives ❶,
            // ③ and ★, all shown.
            gv.GetDataRow(2)["SYMBOL"] = "★";
            gv.GetDataRow(2)["SHOW_ORDER"] = 9;
            Ui.Get<Button>(f, "simpleButtonSave").PerformClick();
            Assert.Equal("❶1,③1,★1", One("select string_agg(symbol||show_toolbar,',' order by show_order) from spec_symbol_dict"));
            // The second save changes the order of the row the first save inserted. Reopening
            // reads 8 back, so it was stored as an update.
            gv.GetDataRow(2)["SHOW_ORDER"] = 8;
            Ui.Get<Button>(f, "simpleButtonSave").PerformClick();
            f.Close();
            f = Ui.Open(new frmSpecialSymbolsMaintenance());
            gv = Ui.Get<GridView>(f, "gridViewSpecialSymbols");
            Assert.Equal(new object[] { "❶", "③", "★" }, Enumerable.Range(0, gv.RowCount).Select(i => gv.GetDataRow(i)["SYMBOL"]));
            Assert.Equal(8, gv.GetDataRow(2)["SHOW_ORDER"]);
        }
        [Fact]
        public void ReplaceRulesListedEditedSavedDeleted()
        {
            // The item dictionary starts with one replace item. Saving a rule with a new target
            // text adds an item for it, as the later count for 性别 shows.
            DALUse.ExecuteSql("insert into emr_templet_register_item_dict (item_type,item_name) values ('替换','姓名')");
            DALUse.ExecuteSql("insert into emr_replace_dict (dept_code,findtext,targettext,target,source,layerno,findtype,frombegin,sort) values ('01','张三','姓名','02','03','1','2',0,1)");
            var f = Ui.Open(new frmReplace());
            GridView gv = Ui.Get<GridView>(f, "gvReplace");
            DataGridView grid = Ui.Get<DataGridView>(Ui.Get<GridControl>(f, "gcReplace"), "Grid");
            Assert.Equal(1, gv.RowCount);
            // The grid shows department, target and source as names, so the stored codes 01, 02
            // and 03 are looked up for display.
            Assert.Equal("内科", grid.Rows[0].Cells["DEPT_CODE"].FormattedValue);
            Assert.Equal("病程记录", grid.Rows[0].Cells["TARGET"].FormattedValue);
            Assert.Equal("护理记录", grid.Rows[0].Cells["SOURCE"].FormattedValue);
            gv.FocusedRowHandle = 0;
            // Focusing the row copies its values into the edit boxes.
            Assert.Equal("内科", Ui.Get<TextBox>(f, "txtDept").Text);
            Assert.Equal("病程记录", Ui.Get<LookUpEdit>(f, "cmbTarget").Text);
            Assert.Equal("张三", Ui.Get<TextBox>(f, "txtFindText").Text);

            Ui.Get<ToolStripButton>(f, "toolStripInsert").PerformClick();
            // Insert clears the edit boxes.
            Assert.Equal("", Ui.Get<TextBox>(f, "txtFindText").Text);
            // The department dialog is answered by typing WK and pressing Enter. This picks the
            // department shown as 外科, which the later query shows is stored as 02.
            Ui.OnDialog = d =>
            {
                Ui.Get<TextBox>(d, "txtInput").Text = "WK";
                Ui.Call(d, "txtInput_KeyDown", null, new KeyEventArgs(Keys.Enter));
            };
            Ui.Get<Button>(f, "btnDept").PerformClick();
            Assert.Equal("外科", Ui.Get<TextBox>(f, "txtDept").Text);
            // The save with no target is refused. The next save inserts. A third save after
            // changing only the sort updates the same row instead of adding one, so the grid has
            // two rows.
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Ui.Get<LookUpEdit>(f, "cmbTarget").EditValue = "03";
            Ui.Get<LookUpEdit>(f, "cmbSource").EditValue = "02";
            Ui.Get<TextBox>(f, "txtTargetText").Text = "性别";
            Ui.Get<TextBox>(f, "txtFindText").Text = "男";
            Ui.Get<TextBox>(f, "txtLayerno").Text = "1";
            Ui.Get<TextBox>(f, "txtFindType").Text = "2";
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Ui.Get<TextBox>(f, "txtSort").Text = "5";
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Assert.Equal(new[] { "目标文件不能为空！", "新增替换项成功！", "更新替换项成功！" }, Ui.Messages);
            Assert.Equal("02,男,性别,03,02,5", One("select concat_ws(',',dept_code,findtext,targettext,target,source,sort) from emr_replace_dict where findtext='男'"));
            Assert.Equal(1, DALUse.GetCount("select count(*) from emr_templet_register_item_dict where item_type='替换' and item_name='性别'"));
            Assert.Equal(2, gv.RowCount);

            // Two more rules are added directly, then the form is reopened so its grid holds four
            // rows. Their shown order is captured from the grid rather than assumed.
            DALUse.ExecuteSql("insert into emr_replace_dict (dept_code,findtext,targettext,target,source) select '01',t,'姓名','02','03' from unnest(array['李四','王五']) t");
            f.Close();
            f = Ui.Open(new frmReplace());
            gv = Ui.Get<GridView>(f, "gvReplace");
            grid = Ui.Get<DataGridView>(Ui.Get<GridControl>(f, "gcReplace"), "Grid");
            var rules = Enumerable.Range(0, gv.RowCount).Select(i => (string)gv.GetDataRow(i)["FINDTEXT"]).ToList();
            gv.FocusedRowHandle = 1;
            // Deleting handle 1 moves focus to the row after it, whose text fills the box and
            // whose grid row is selected. The second delete removes that row too, leaving the
            // first and last.
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(rules[2], Ui.Get<TextBox>(f, "txtFindText").Text);
            Assert.Equal(rules[2], grid.Rows.Cast<DataGridViewRow>().Single(r => r.Selected).Cells["FINDTEXT"].Value);
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(new[] { rules[0], rules[3] }, Enumerable.Range(0, gv.RowCount).Select(i => gv.GetDataRow(i)["FINDTEXT"]));
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_replace_dict where findtext in ('" + rules[1] + "','" + rules[2] + "')"));
        }

        [Fact]
        public void TempletReplaceListsCheckedTemplatesAndLeavesFilesUnchanged()
        {
            // The template file is written under the configured mr_path, and only T1 has a file.
            string dir = Path.Combine(ELBEREX.EmrSysCom.EmrSysPubVar.getFileSystemInfo().mr_path, "tpl");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "T1.xml"), "<t>1</t>");
            DALUse.ExecuteSql("insert into mr_templet_index (templet_id,mr_name,access_path,mr_class) values ('T1','入院记录','tpl/T1.xml','02'),('T2','首次病程','tpl/T2.xml','02'),('T3','护理单','tpl/T3.xml','03')");
            var f = Ui.Open(new ELBEREX.TempletWS.frmReplace());
            TreeView tree = Ui.Get<TreeView>(f, "treeView1");
            // Templates are grouped under category nodes by mr_class: class 02 has two templates
            // and class 03 has one.
            Assert.Equal(new[] { "病程记录:入院记录,首次病程", "护理记录:护理单" },
                tree.Nodes.Cast<TreeNode>().Select(n => n.Text + ":" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text))));
            TreeNode cat = tree.Nodes[0];
            cat.Checked = true;
            // Checking the category and releasing the mouse on it checks both of its children but
            // not the other category's child.
            Ui.Call(f, "treeView1_MouseUp", tree, new MouseEventArgs(MouseButtons.Left, 1, cat.Bounds.X + 2, cat.Bounds.Y + 2, 0));
            Assert.True(cat.Nodes[0].Checked && cat.Nodes[1].Checked && !tree.Nodes[1].Nodes[0].Checked);
            // Transfer lists the two checked templates; deleting the second leaves the first.
            Ui.Get<Button>(f, "btTransfer").PerformClick();
            ListView list = Ui.Get<ListView>(f, "listView1");
            Assert.Equal(2, list.Items.Count);
            list.Items[1].Selected = true;
            Ui.Get<Button>(f, "btDelete").PerformClick();
            Assert.Equal("入院记录", list.Items.Cast<ListViewItem>().Single().Text);
            // The write time is read before the swap, so the test can show the file was neither
            // rewritten nor touched.
            DateTime written = File.GetLastWriteTimeUtc(Path.Combine(dir, "T1.xml"));
            Ui.Get<Button>(f, "btSwap").PerformClick();
            // The swap first shows its warning; afterwards T1's content and write time must be
            // unchanged.
            Assert.Equal("此操作将替换所选模板的页眉和页脚，请谨慎使用！", Ui.Messages[0]);
            Assert.Equal("<t>1</t>", File.ReadAllText(Path.Combine(dir, "T1.xml")));
            Assert.Equal(written, File.GetLastWriteTimeUtc(Path.Combine(dir, "T1.xml")));
        }
    }
}
