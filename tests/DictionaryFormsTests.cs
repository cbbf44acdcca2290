/*
 * Exercises the dictionary and configuration screens: department EMR flags, hospital settings,
 * nursing items and the template-to-XML export. Each test opens a form with Ui.Open, sets controls
 * by name and clicks buttons. It then checks Ui.Messages, the grid and the database. Effects
 * across forms are checked too. A department flagged in frmDeptDict must appear in frmCommitTryMr,
 * and hospital values must show again when the form is reopened. File dialogs and confirmations
 * are answered through Ui.OnDialog and Ui.Answers, so no test waits on a user.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class DictionaryFormsTests : DbTest
    {
        [Fact]
        public void DeptFlaggedHereIsListedByCommitTryMr()
        {
            // The value carries hours and minutes, so the read-back checks the time part as well
            // as the date.
            DateTime live = new DateTime(2024, 3, 1, 8, 30, 0);
            frmDeptDict f = Ui.Open(new frmDeptDict());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvDept");
            // Row 1 is department 02, the row later queried. Its date picker starts unchecked, so
            // the check box, the picker value and the picker's Checked flag are all set before
            // saving.
            dgv.CurrentCell = dgv.Rows[1].Cells[0];
            Assert.False(Ui.Get<DateTimePicker>(f, "dtpDEPT_EMR_DATE_TIME").Checked);
            Ui.Get<CheckBox>(f, "chkDEPT_EMR").Checked = true;
            DateTimePicker dtp = Ui.Get<DateTimePicker>(f, "dtpDEPT_EMR_DATE_TIME");
            dtp.Value = live;
            dtp.Checked = true;
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Assert.Equal("保存成功！", Ui.Messages.Single());
            Assert.Equal(live, DALUse.GetSingle("select dept_emr_date_time from dept_dict where dept_code='02'"));

            // A fresh form instance loads the row again, so the check box and picker values it
            // shows come from the database and not from the first form.
            frmDeptDict again = Ui.Open(new frmDeptDict());
            DataGridView dgv2 = Ui.Get<DataGridView>(again, "dgvDept");
            dgv2.CurrentCell = dgv2.Rows[1].Cells[0];
            Assert.True(Ui.Get<CheckBox>(again, "chkDEPT_EMR").Checked);
            Assert.Equal(live, Ui.Get<DateTimePicker>(again, "dtpDEPT_EMR_DATE_TIME").Value);

            // With only department 02 flagged, the commit form's department grid lists just that
            // department.
            frmCommitTryMr commit = Ui.Open(new frmCommitTryMr());
            DataGridView depts = Ui.Get<DataGridView>(commit, "dgvDept");
            Assert.Equal(new[] { "外科" }, depts.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DEPT_NAME"].Value.ToString()));
        }

        /// <summary>
        /// A new form is opened for every save and closed afterwards, so each call starts from
        /// whatever the form loads out of hospital_config.
        /// </summary>
        private static void SaveHospital(string name, string unit, string location)
        {
            frmHospitalConfig f = Ui.Open(new frmHospitalConfig());
            Ui.Get<TextBox>(f, "txtHOSPITAL").Text = name;
            Ui.Get<TextBox>(f, "txtUNIT_CODE").Text = unit;
            Ui.Get<TextBox>(f, "txtLOCATION").Text = location;
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            f.Close();
        }

        [Fact]
        public void HospitalInfoIsInsertedWhenEmptyThenUpdated()
        {
            // Emptying the table makes the first save an insert. The second save then meets one
            // existing row and must update it, which the single-row check confirms.
            DALUse.ExecuteSql("delete from hospital_config");
            SaveHospital("第一医院", "100", "北京路1号");
            frmHospitalConfig f = Ui.Open(new frmHospitalConfig());
            Assert.Equal("第一医院", Ui.Get<TextBox>(f, "txtHOSPITAL").Text);
            Assert.Equal("北京路1号", Ui.Get<TextBox>(f, "txtLOCATION").Text);
            f.Close();
            // An empty location is accepted; only the hospital name is checked.
            SaveHospital("第二医院", "200", "");
            DataTable dt = DALUse.Query("select hospital,unit_code from hospital_config").Tables[0];
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("第二医院", dt.Rows[0][0]);
            Assert.Equal("200", dt.Rows[0][1]);
            // Exactly two success messages are shown, one from the insert path and one from the
            // update path.
            Assert.Equal(new[] { "保存成功！", "保存成功！" }, Ui.Messages);
        }

        [Fact]
        public void EmptyHospitalNameIsRefused()
        {
            // A name made only of a space is refused, and the starting row keeps its name.
            SaveHospital(" ", "1", "");
            Assert.Equal("请填写医院名称！", Ui.Messages.Single());
            Assert.Equal("示例医院", DALUse.GetSingle("select hospital from hospital_config"));
        }

        [Fact]
        public void NursingItemIsAddedEditedAndDeleted()
        {
            frmTemperDict f = Ui.Open(new frmTemperDict());
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvTemper");
            Ui.Get<ToolStripButton>(f, "toolStripInsert").PerformClick();
            Ui.Get<TextBox>(f, "txtITEM_CODE").Text = "T1";
            Ui.Get<TextBox>(f, "txtITEM_NAME").Text = "体温";
            Ui.Get<TextBox>(f, "txtITEM_UNIT").Text = "℃";
            Ui.Get<TextBox>(f, "txtSHOW_ORDER").Text = "1";
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            // The second save reuses code T1 and is refused as a duplicate, and the grid still has
            // one row.
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Assert.Equal(new[] { "插入成功！", "代码已经存在，请重新输入代码！" }, Ui.Messages);
            Assert.Equal(1, dgv.Rows.Count);

            // The row is selected before the name is edited, so the update applies to T1. The new
            // name shows both in the table and in the grid cell.
            dgv.CurrentCell = dgv.Rows[0].Cells[0];
            Ui.Get<TextBox>(f, "txtITEM_NAME").Text = "腋温";
            Ui.Get<ToolStripButton>(f, "toolStripUpdate").PerformClick();
            Assert.Equal("腋温", DALUse.GetSingle("select item_name from emr_temper_item_dict where item_code='T1'"));
            Assert.Equal("腋温", dgv.Rows[0].Cells["ITEM_NAME"].Value);

            dgv.CurrentCell = dgv.Rows[0].Cells[0];
            // No keeps the row. The next delete has no queued answer and removes the row from the
            // table and from the grid.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(1, DALUse.GetCount("select count(*) from emr_temper_item_dict"));
            Ui.Get<ToolStripButton>(f, "toolStripDelete").PerformClick();
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_temper_item_dict"));
            Assert.Equal(0, dgv.Rows.Count);
        }

        [Fact]
        public void NursingItemWithoutCodeOrNameIsRefusedAndOrderTakesDigitsOnly()
        {
            frmTemperDict f = Ui.Open(new frmTemperDict());
            Ui.Get<TextBox>(f, "txtSHOW_ORDER").Text = "2";
            // The first save has only a show order and is refused for the missing code. The second
            // adds the code but still lacks the name, so it is refused as incomplete. Neither save
            // writes a row.
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Ui.Get<TextBox>(f, "txtITEM_CODE").Text = "T2";
            Ui.Get<ToolStripButton>(f, "toolStripSave").PerformClick();
            Assert.Equal(new[] { "请填写代码！", "请把信息填写完整！" }, Ui.Messages);
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_temper_item_dict"));

            // The key handler is called directly with fresh event args. The letter is marked
            // handled, so it never reaches the box, while the digit passes through.
            KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('7');
            Ui.Call(f, "txtSHOW_ORDER_KeyPress", null, letter);
            Ui.Call(f, "txtSHOW_ORDER_KeyPress", null, digit);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
        }

        [Fact]
        public void TemplateFilesAreExportedToXml()
        {
            // Of the two templates, only one is offered by the export combo.
            DALUse.ExecuteSql("insert into mr_templet_index (templet_id,mr_class,mr_code,templet_file_name) values ('1','AB','M1','入院记录'),('2','ZZ','M2','其它')");
            // Two file rows carry mr_code M1 and one carries M2, so exporting the M1 template
            // writes two records, for P1 and P2.
            DALUse.ExecuteSql("insert into mr_file_index (patient_id,visit_id,file_no,file_name,mr_code) values ('P1',1,1,'1_1','M1'),('P2',1,3,'1_3','M1'),('P3',1,1,'1_1','M2')");
            string path = Path.Combine(Path.GetTempPath(), "mrtoxml-test.xml");
            // The output file is removed first, so ReadXml can only read this run's export.
            File.Delete(path);
            frmMrToXml f = Ui.Open(new frmMrToXml());
            ComboBox cmb = Ui.Get<ComboBox>(f, "cmbTemplet");
            Assert.Equal("入院记录", cmb.GetItemText(Assert.Single(cmb.Items.Cast<object>())));
            cmb.SelectedIndex = 0;
            Ui.OnDialog = d => Ui.ChooseFile(d, path);
            Ui.Get<Button>(f, "btnExport").PerformClick();
            Assert.Equal("导出完成，共2条记录！", Ui.Messages.Single());
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            // Patient ids are sorted before comparing, because the order of the exported rows is
            // not part of the check.
            Assert.Equal(new[] { "P1", "P2" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["PATIENT_ID"].ToString()).OrderBy(s => s));
        }

        [Fact]
        public void ExportWithoutTemplateIsRefused()
        {
            bool asked = false;
            // The handler only records that it ran. With no template chosen, the export must
            // refuse before any file dialog opens, which leaves asked false.
            Ui.OnDialog = d => { asked = true; d.Close(); };
            frmMrToXml f = Ui.Open(new frmMrToXml());
            Ui.Get<Button>(f, "btnExport").PerformClick();
            Assert.Equal("请选择模板！", Ui.Messages.Single());
            Assert.False(asked);
        }
    }
}
