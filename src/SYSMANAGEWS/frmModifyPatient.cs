/*
 * Form that renames an outpatient ID. It requires the old ID to exist in pat_master_index and the
 * new one not to. After confirmation it updates pat_master_index, then passes both IDs with empty
 * visit numbers to the shared patient-ID update.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 门诊病人ID号修改
    /// </summary>
    public partial class frmModifyPatient : Form
    {
        public frmModifyPatient()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the count of pat_master_index rows with this ID, used as an existence test where
        /// 0 means absent.
        /// </summary>
        private static int PatientCount(string strPID)
        {
            return DALUse.GetCount("select count(*) from pat_master_index where patient_id=@patient_id", "patient_id", strPID);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string strOid = txtOldPatientID.Text.Trim();
            string strUid = txtNewPatientID.Text.Trim();
            if (strOid == "" || strUid == "")
            {
                MessageBox.Show("请输入原病人ID和新病人ID！");
                return;
            }
            if (PatientCount(strOid) == 0)
            {
                MessageBox.Show("原病人ID不存在！");
                return;
            }
            // Rejecting an ID already in use keeps the rename from putting two patients under one
            // ID.
            if (PatientCount(strUid) > 0)
            {
                MessageBox.Show("新病人ID已经存在！");
                return;
            }
            if (MessageBox.Show("确定将病人ID" + strOid + "修改为" + strUid + "吗？", "门诊病人ID号修改", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            DALUse.ExecuteSql("update pat_master_index set patient_id=@new_id where patient_id=@old_id", "new_id", strUid, "old_id", strOid);
            // Runs after the master index update. Its result is not checked, so the success
            // message appears whatever it returns.
            SysManageWSBll.UpdatePatientID(strUid, strOid, "", "");
            MessageBox.Show("修改成功！");
        }
    }
}
