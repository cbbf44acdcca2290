/*
 * Windows form that merges one patient into another. Two lookup buttons show each patient's
 * details from the row returned for the typed ID. The merge handler then checks both IDs and both
 * visit numbers, makes sure the kept patient lacks the target visit, and asks for confirmation. It
 * calls the file-index update before the patient-ID update, and it reports only the second call's
 * result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 合并病人
    /// </summary>
    public partial class frmMergePatient : Form
    {
        public frmMergePatient()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 病人基本信息
        /// </summary>
        private static string PatientText(string strPID)
        {
            DataRow dr = SysManageWSBll.GetPatentId(strPID);
            // A missing row yields a fixed "no inpatient record" message instead of details, so an
            // unknown ID never throws here.
            if (dr == null) return "没有该病人的住院记录";
            return "姓名：" + dr["name"] + "  性别：" + dr["sex"] + "  年龄：" + dr["age2"]
                + "\r\n出生地：" + dr["birth_place"] + "\r\n地址：" + dr["mailing_address"]
                + "\r\n联系人：" + dr["next_of_kin"] + "（" + dr["relationship"] + "） " + dr["next_of_kin_addr"];
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            txtPatientInfo.Text = PatientText(txtPatientID.Text.Trim());
        }

        private void btnMergeQuery_Click(object sender, EventArgs e)
        {
            txtMergePatientInfo.Text = PatientText(txtMergePatientID.Text.Trim());
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            string strUid = txtPatientID.Text.Trim();
            string strOid = txtMergePatientID.Text.Trim();
            // Both IDs were trimmed first, so input made only of spaces counts as empty.
            if (strUid == "" || strOid == "")
            {
                MessageBox.Show("请输入保留的病人ID和被合并的病人ID！");
                return;
            }
            if (strUid == strOid)
            {
                MessageBox.Show("保留的病人ID和被合并的病人ID不能相同！");
                return;
            }
            int intVid, intVidy;
            // Both visit numbers must parse as int. Blank or text like "2a" in either box stops
            // the merge with the same message.
            if (!int.TryParse(txtVisitID.Text.Trim(), out intVid) || !int.TryParse(txtMergeVisitID.Text.Trim(), out intVidy))
            {
                MessageBox.Show("请输入保留的病人和被合并的病人的住院次数！");
                return;
            }
            // The kept patient must not already have a pat_visit row for the visit number typed
            // for it. For example, if the kept ID already has visit 3 and 3 is entered, the merge
            // stops before confirmation.
            if (DALUse.GetCount("select count(*) from pat_visit where patient_id=@patient_id and visit_id=@visit_id", "patient_id", strUid, "visit_id", intVid) > 0)
            {
                MessageBox.Show("保留的病人已有第" + intVid + "次住院！");
                return;
            }
            // Nothing is written unless the user answers Yes.
            if (MessageBox.Show("确定将病人" + strOid + "合并到病人" + strUid + "吗？", "合并病人", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Its return value is not checked, so the success or failure message depends only on
            // UpdatePatientID below.
            SysManageWSBll.UpdateFileIndex(strUid, strOid, txtVisitID.Text, txtMergeVisitID.Text);
            if (SysManageWSBll.UpdatePatientID(strUid, strOid, txtVisitID.Text, txtMergeVisitID.Text))
                MessageBox.Show("合并成功！");
            else
                MessageBox.Show("合并失败！");
        }
    }
}
