/*
 * Covers the patient maintenance forms: merging one patient's visit into another, giving an
 * outpatient a new id, cancelling committed records and deleting monitor rows that have no visit.
 * Patient seeds pat_master_index and, when the visit number is positive, pat_visit. One reads back
 * a single text value, often a string_agg so several rows are checked at once. Each test fills
 * text boxes, clicks buttons, then checks Ui.Messages and the tables. Assertions on Ui.Messages[1]
 * expect one message to come before the success notice.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class PatientFormsTests : DbTest
    {
        private static void Sql(string sql)
        {
            DALUse.ExecuteSql(sql);
        }

        private static string One(string sql)
        {
            // The cast expects a text result; a null aggregate over no rows comes back as null.
            return (string)DALUse.GetSingle(sql);
        }

        /// <summary>
        /// A visit of zero or less seeds only the patient, as the outpatient tests need. Every
        /// patient is male, born 1980-03-01.
        /// </summary>
        private static void Patient(string id, string name, int visit, string dept)
        {
            // Values are pasted into the SQL text, so ids and names passed here must not contain a
            // quote.
            Sql("insert into pat_master_index (patient_id,name,sex,date_of_birth) values ('" + id + "','" + name + "','男','1980-03-01')");
            if (visit > 0)
                Sql("insert into pat_visit (patient_id,visit_id,admission_date_time,dept_discharge_from) values ('" + id + "'," + visit + ",'2024-03-01','" + dept + "')");
        }

        private static void SetText(Form f, string name, string text)
        {
            Ui.Get<TextBox>(f, name).Text = text;
        }

        [Fact]
        public void MergeMovesTheVisitAndItsFilesToTheKeptPatient()
        {
            Patient("A1", "张三", 1, "01");
            Patient("B1", "张叁", 1, "01");
            // Gives B1 visit 1 two files named 1_1 and 1_2.
            Sql("insert into mr_file_index (patient_id,visit_id,file_no,file_name,topic) values ('B1',1,1,'1_1','入院记录'), ('B1',1,2,'1_2','病程记录')");
            Sql("insert into mr_index (patient_id,visit_id,mr_status) values ('B1',1,'O')");
            frmMergePatient f = Ui.Open(new frmMergePatient());
            SetText(f, "txtPatientID", "A1");
            SetText(f, "txtVisitID", "2");
            SetText(f, "txtMergePatientID", "B1");
            SetText(f, "txtMergeVisitID", "1");
            // The query fills txtMergePatientInfo with the merged patient's name and age.
            Ui.Click(f, "btnMergeQuery");
            Assert.Contains("张叁", Ui.Get<TextBox>(f, "txtMergePatientInfo").Text);
            Assert.Contains("44岁", Ui.Get<TextBox>(f, "txtMergePatientInfo").Text);
            Ui.Click(f, "btnMerge");
            Assert.Equal("合并成功！", Ui.Messages[1]);
            // The files move to A1 visit 2 with their numbers and topics kept, and each name takes
            // the new visit as its prefix, so 1_1 becomes 2_1.
            Assert.Equal("1:2_1:入院记录,2:2_2:病程记录", One("select string_agg(file_no||':'||file_name||':'||topic,',' order by file_no) from mr_file_index where patient_id='A1' and visit_id=2"));
            // B1's visit 1 becomes A1's visit 2, next to A1's own visit 1.
            Assert.Equal("1,2", One("select string_agg(visit_id::text,',' order by visit_id) from pat_visit where patient_id='A1'"));
            Assert.Equal("A1", One("select patient_id from mr_index where visit_id=2"));
            // After the merge, the merged patient's master row is gone.
            Assert.Equal(0, DALUse.GetCount("select count(*) from pat_master_index where patient_id='B1'"));
        }

        [Fact]
        public void MergeRefusesTheSameIdAnEmptyVisitAndAVisitTheKeptPatientHas()
        {
            Patient("A1", "张三", 1, "01");
            Patient("B1", "张叁", 1, "01");
            frmMergePatient f = Ui.Open(new frmMergePatient());
            SetText(f, "txtPatientID", "A1");
            // The leading space still counts as the same id, so the merge is refused.
            SetText(f, "txtMergePatientID", " A1");
            Ui.Click(f, "btnMerge");
            SetText(f, "txtMergePatientID", "B1");
            SetText(f, "txtMergeVisitID", "1");
            // txtVisitID is still empty, so this attempt stops at the visit count prompt.
            Ui.Click(f, "btnMerge");
            SetText(f, "txtVisitID", "1");
            Ui.Click(f, "btnMerge");
            // Each of the three attempts stops with its own message and changes nothing.
            Assert.Equal(new[] { "保留的病人ID和被合并的病人ID不能相同！", "请输入保留的病人和被合并的病人的住院次数！", "保留的病人已有第1次住院！" }, Ui.Messages);
            Assert.Equal(2, DALUse.GetCount("select count(*) from pat_master_index"));
            Assert.Equal(1, DALUse.GetCount("select count(*) from pat_visit where patient_id='B1'"));
        }

        [Fact]
        public void ModifyGivesTheOutpatientTheNewIdAndAppliesTheRules()
        {
            Patient("M1", "李四", 0, "");
            Sql("insert into emr_print_log (patient_id,visit_id,file_name) values ('M1',0,'0_1')");
            // The patient_id_ref row with oper_type U names emr_print_log.patient_id as a column
            // that takes the new id.
            Sql("insert into patient_id_ref (table_name,column_name,related_column_name,oper_type,serial_no) values ('emr_print_log','patient_id','','U','6')");
            frmModifyPatient f = Ui.Open(new frmModifyPatient());
            SetText(f, "txtOldPatientID", "M1");
            SetText(f, "txtNewPatientID", "M2");
            Ui.Click(f, "btnModify");
            Assert.Equal("修改成功！", Ui.Messages[1]);
            Assert.Equal("李四", One("select string_agg(name,',') from pat_master_index where patient_id='M2'"));
            Assert.Equal(0, DALUse.GetCount("select count(*) from pat_master_index where patient_id='M1'"));
            // The print log row follows that rule and now holds M2.
            Assert.Equal("M2", One("select patient_id from emr_print_log"));
        }

        [Fact]
        public void ModifyRefusesANewIdInUse()
        {
            Patient("M1", "李四", 0, "");
            Patient("M2", "王五", 0, "");
            frmModifyPatient f = Ui.Open(new frmModifyPatient());
            SetText(f, "txtOldPatientID", "M1");
            SetText(f, "txtNewPatientID", "M2");
            Ui.Click(f, "btnModify");
            // The refusal is the only message, and M1 keeps its name.
            Assert.Equal(new[] { "新病人ID已经存在！" }, Ui.Messages);
            Assert.Equal("李四", One("select name from pat_master_index where patient_id='M1'"));
        }

        [Fact]
        public void CancelFromTheToolbarPutsTheCommittedVisitBackOnline()
        {
            Patient("C1", "赵六", 1, "01");
            Patient("C2", "钱七", 1, "02");
            // Both visits are committed with status C, and each has a pending mr_on_line_commit
            // row with a different dept_code.
            Sql("insert into mr_index (patient_id,visit_id,mr_status) values ('C1',1,'C'), ('C2',1,'C')");
            Sql("insert into mr_on_line_commit (patient_id,visit_id,status,request_doctor_id,dept_code,bed_no) values ('C1',1,'0','D1','01',5), ('C2',1,'0','D2','02',6)");
            Ui.FromMain("撤销病案提交toolStripButton", f =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(f, "dgvPatient");
                Assert.Equal(2, dgv.Rows.Count);
                // Picking 外科 leaves only C2, the row with dept_code 02.
                Ui.Get<ComboBox>(f, "cmbDept").SelectedItem = "外科";
                Assert.Equal("C2", dgv.Rows[0].Cells["PATIENT_ID"].Value);
                Assert.Equal(1, dgv.Rows.Count);
                dgv.Rows[0].Selected = true;
                Ui.Click(f, "btnCancelCommit");
                Assert.Equal("撤销成功！", Ui.Messages[1]);
                // The grid no longer lists C2 and shows the remaining C1 row.
                Assert.Equal("C1", dgv.Rows[0].Cells["PATIENT_ID"].Value);
                Assert.Equal(1, dgv.Rows.Count);
            });
            // C2 moves to mr_on_line with its requesting doctor and bed number.
            Assert.Equal("C2:D2:6", One("select string_agg(patient_id||':'||request_doctor_id||':'||bed_no,',') from mr_on_line"));
            Assert.Equal("C1", One("select string_agg(patient_id,',') from mr_on_line_commit"));
            // Only the cancelled visit's status changes, from C to O.
            Assert.Equal("C1:C,C2:O", One("select string_agg(patient_id||':'||mr_status,',' order by patient_id) from mr_index"));
        }

        [Fact]
        public void CancelRefusesWhenNothingIsSelected()
        {
            frmCancelMrCommit f = Ui.Open(new frmCancelMrCommit());
            Ui.Click(f, "btnCancelCommit");
            Assert.Equal(new[] { "请选择要撤销的病历！" }, Ui.Messages);
        }

        [Fact]
        public void RepairDeletesOnlyMonitorRowsWithoutAVisit()
        {
            Patient("V1", "孙八", 1, "01");
            // V1 visit 2 and X1 visit 1 have no pat_visit row; only V1 visit 1 has one.
            Sql("insert into emr_online_monitor (patient_id,visit_id,monitor_item) values ('V1',1,'首次病程'), ('V1',2,'首次病程'), ('X1',1,'入院记录')");
            Form f = Ui.Open(new frmUpdateEmrOnlineMonitorErrorData());
            // Only the two rows without a visit are listed.
            Assert.Equal(2, Ui.Get<DataGridView>(f, "dgvMonitor").Rows.Count);
            Ui.Click(f, "btnRepair");
            Assert.Equal("修复完毕，共删除2条数据！", Ui.Messages[1]);
            Assert.Equal("V1:1", One("select string_agg(patient_id||':'||visit_id,',') from emr_online_monitor"));
            // The count label drops to 0 once those rows are deleted.
            Assert.Equal("0", Ui.Get<Label>(f, "lblRecord").Text);
        }

        [Fact]
        public void RepairRefusesWhenThereIsNothingToRepair()
        {
            Form f = Ui.Open(new frmUpdateEmrOnlineMonitorErrorData());
            Ui.Click(f, "btnRepair");
            // With no such rows the repair stops at this single message.
            Assert.Equal(new[] { "没有需要修复的数据！" }, Ui.Messages);
        }
    }
}
