/*
 * Lists the departments that are live on the EMR system and, for the one picked, finds in-hospital
 * visits discharged before its go-live date whose records are still in MR_ON_LINE. It then lets
 * the operator commit those records in bulk or delete them. btnSearch_Click fills
 * objTablePatientList, and btnCommit_Click later walks that same table, so a search must come
 * first. Every database step is raw SQL built by string concatenation and run through DALUse. A
 * separate button asks the web service to sync discharged patients for each department that still
 * has inpatients.
 */
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EmrSysWebservices;

namespace ELBEREX.SYSMANAGEWS
{
    public partial class frmCommitTryMr : Form
    {
        //提交至MR_ON_LINE
        //删除EMR影像文件（按照患者ID、VISIT ID）

        private DataTable objTablePatientList = new DataTable();

        /// <summary>
        /// Native file-server call that removes one remote file, given the host address and the
        /// full remote path. button1_Click calls it once per indexed record file.
        /// </summary>
        [DllImport("FSRV.DLL")]
        public static extern int delete_file(string host_addr, string remote_file);

        public frmCommitTryMr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// a'b becomes a''b. A null input comes back as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void frmCommitTryMr_Load(object sender, EventArgs e)
        {
            // The grid's DEPT_* columns bind by DataPropertyName to the matching dept_dict
            // columns. Only departments flagged dept_emr=1 are shown.
            dgvDept.RegisterExistHeaderColumn();
            DataTable pObjTable = new DataTable();
            DataSet pObjDataSet = new DataSet();
            string strSql = "select * from dept_dict where dept_emr=1 ";
            pObjDataSet = DALUse.Query(strSql);
            if (pObjDataSet.Tables.Count > 0)
            {
                pObjTable = pObjDataSet.Tables[0];
                dgvDept.DataSource = pObjTable.DefaultView;
            }
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            //提交至MR_ON_LINE
            if (!objTablePatientList.IsInitialized) return;
            // Server time is read once, so every row in this batch gets the same
            // PAPER_MR_RECEIVE_OPER_DATE.
            DateTime current=EmrSysPubFunction.getServerNow();
            foreach (DataRow item in objTablePatientList.Rows)
            {
                // The discharge time is used as both MR_BACK_DATE_TIME and PAPER_MR_RECEIVE_DATE.
                // The record is treated as returned and received at discharge.
                DateTime dateTime = Convert.ToDateTime(item["DISCHARGE_DATE_TIME"].ToString());
                string patientID = EscapeSql(item["PATIENT_ID"].ToString());
                string visitID = item["VISIT_ID"].ToString();
                string strUpdate = string.Empty;
                // Marks both the doctor and nurse parts as status 3, sets the score to 100 and the
                // offset days to 0, and records the current operator as receiver.
                strUpdate = " UPDATE  PAT_VISIT SET MR_DOCTOR_PART_STATUS=" + 3
                            + ",mr_nurse_part_status=" + 3
                            + ",MR_BACK_MAN='" + EscapeSql(EmrSysPubVar.getOperator()) + "',";

                strUpdate += " MR_BACK_DATE_TIME= " + DBCustomFunctionUse.ToDate(dateTime.ToString(), false, false) + ", ";
                strUpdate += " PAPER_MR_RECEIVE_DATE= " + DBCustomFunctionUse.ToDate(dateTime.ToString(), false, false) + ", ";
                strUpdate += " PAPER_MR_RECEIVE_OPER_DATE= " + DBCustomFunctionUse.ToDate(current.ToString(), false, false) + ", ";
                strUpdate += " PAPER_MR_RECEIVE_OPERATOR='" + EscapeSql(EmrSysPubVar.getOperator()) + "', ";
                strUpdate += " PAPER_MR_RETURNER= '自动',";
                strUpdate += " MR_SCORE= " + 100 + ",";
                strUpdate += " PAPER_MR_OFFSET_DAYS= " + 0;
                

                strUpdate += " WHERE PATIENT_ID='" + patientID + "' AND VISIT_ID=" + visitID;
                // A negative result ends the whole handler. Rows already processed keep their
                // changes, and later rows are not touched.
                if (DALUse.ExecuteSql(strUpdate) < 0) return;
                
                //update mr_on_line
                DataTable pObjTable = new DataTable();
                DataSet pObjDataSet = new DataSet();
                string requestDoctorID = "";
                string parentDoctorID = "";
                string superDoctorID = "";
                string bedLabel = "";
                int bedNo = 0;
                // The doctor and bed values are read from MR_ON_LINE before that row is deleted in
                // strSQL[2]. They are needed afterwards to write back into PAT_VISIT.
                bool hasOnlineRow = false;
                string strSql = string.Empty;
                strSql = "SELECT * "
                        + " FROM MR_ON_LINE"
                        + "  WHERE PATIENT_ID='" + patientID + "' "
                        + "  AND VISIT_ID=" + visitID;
                pObjDataSet = DALUse.Query(strSql);
                if (pObjDataSet.Tables.Count > 0)
                {
                    pObjTable = pObjDataSet.Tables[0];
                    if (pObjTable.Rows.Count > 0)
                    {
                        DataRow onlineRow = pObjTable.Rows[0];
                        if (onlineRow["REQUEST_DOCTOR_ID"] != DBNull.Value) requestDoctorID = EscapeSql(onlineRow["REQUEST_DOCTOR_ID"].ToString());
                        if (onlineRow["PARENT_DOCTOR_ID"] != DBNull.Value) parentDoctorID = EscapeSql(onlineRow["PARENT_DOCTOR_ID"].ToString());
                        if (onlineRow["SUPER_DOCTOR_ID"] != DBNull.Value) superDoctorID = EscapeSql(onlineRow["SUPER_DOCTOR_ID"].ToString());
                        if (onlineRow["BED_LABEL"] != DBNull.Value) bedLabel = EscapeSql(onlineRow["BED_LABEL"].ToString());
                        // BED_NO stays 0 when null or absent, which makes strSQL[4] write
                        // BED_NO=null.
                        if (onlineRow["BED_NO"] != DBNull.Value) bedNo = Convert.ToInt32(onlineRow["BED_NO"].ToString());
                        hasOnlineRow = true;
                    }

                }
                if (hasOnlineRow)
                {
                    // The order matters. First any earlier commit copy is cleared, then the online
                    // row is copied into MR_ON_LINE_COMMIT, and only after that is the online row
                    // removed. Reversing the copy and delete would leave nothing to copy.
                    string[] strSQL = new string[5];
                    strSQL[0] = "Delete From MR_ON_LINE_COMMIT ";
                    strSQL[0] += "Where Patient_id ='" + patientID + "' and ";
                    strSQL[0] += " Visit_id =" + visitID;

                    strSQL[1] = "INSERT INTO MR_ON_LINE_COMMIT SELECT * FROM MR_ON_LINE ";
                    strSQL[1] += "Where Patient_id ='" + patientID + "' and ";
                    strSQL[1] += " Visit_id =" + visitID;

                    strSQL[2] = "Delete From mr_on_line ";
                    strSQL[2] += "Where Patient_id ='" + patientID + "' and ";
                    strSQL[2] += " Visit_id =" + visitID;
                    //publish
                    strSQL[3] = "update mr_index Set ";

                    // Status 'C' is written to mr_index for the visit being committed.
                    strSQL[3] += "mr_status='C' ";
                    strSQL[3] += "Where Patient_id ='" + patientID + "' and ";
                    strSQL[3] += " Visit_id =" + visitID;

                    //back
                    strSQL[4] = " UPDATE  PAT_VISIT SET REQUEST_DOCTOR_ID='" + requestDoctorID + "',";
                    // Each optional column ends in a comma. BED_NO is always appended last without
                    // one, so the SET list stays well formed before WHERE.
                    if (parentDoctorID.Length > 0) strSQL[4] += " PARENT_DOCTOR_ID='" + parentDoctorID + "',";
                    if (superDoctorID.Length > 0) strSQL[4] += " SUPER_DOCTOR_ID='" + superDoctorID + "',";
                    if (bedLabel.Length > 0) strSQL[4] += " BED_LABEL='" + bedLabel + "',";
                    if (bedNo > 0) strSQL[4] += " BED_NO=" + bedNo.ToString();
                    else strSQL[4] += " BED_NO=null ";
                    strSQL[4] += " WHERE PATIENT_ID='" + patientID + "' AND VISIT_ID=" + visitID;

                    // The five statements are handed over together as one ExecuteSqlTran call.
                    DALUse.ExecuteSqlTran(strSQL);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Does nothing unless a department row is selected. Only the first selected row is
            // used.
            if (dgvDept.SelectedRows.Count > 0)
            {
                DataGridViewRow row=dgvDept.SelectedRows[0];
                string deptCode = EscapeSql(row.Cells["DEPT_CODE"].Value.ToString());
                DataSet pObjDataSet = new DataSet();
                string strSql = string.Empty;
                strSql = "SELECT a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,"
                    + " b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,"
                    + " c.STATUS,c.REQUEST_DOCTOR_ID,c.REQUEST_DATE_TIME,c.PARENT_DOCTOR_ID,c.SUPER_DOCTOR_ID,c.DEPT_CODE";
                strSql += " FROM PAT_MASTER_INDEX a,PAT_VISIT b,MR_ON_LINE c ";
                strSql += " WHERE ( a.PATIENT_ID = b.PATIENT_ID ) AND  ";
                strSql += " ( b.PATIENT_ID = c.PATIENT_ID ) AND ";
                // The cutoff is the department's go-live date: only visits discharged strictly
                // before it qualify. Because c.DEPT_CODE must also equal the code (ANDed below),
                // results are limited to MR_ON_LINE rows of that department with STATUS '0' and a
                // request doctor.
                strSql += " ( b.VISIT_ID = c.VISIT_ID ) AND  (b.DISCHARGE_DATE_TIME<" + DBCustomFunctionUse.ToDate(row.Cells["DEPT_EMR_DATE_TIME"].Value.ToString(), false, false) + " ) AND ";
                strSql += " (( b.DEPT_DISCHARGE_FROM ='" + deptCode + "') OR ";
                strSql += " ( c.DEPT_CODE ='" + deptCode + "')) AND ";
                strSql += " ( c.STATUS='0') AND ";
                strSql += " ( c.DEPT_CODE='" + deptCode + "') AND ";
                strSql += " ( c.REQUEST_DOCTOR_ID is not null )";
                pObjDataSet = DALUse.Query(strSql);
                if (pObjDataSet.Tables.Count > 0)
                {
                    // Replaces the table that btnCommit_Click iterates. lblRecord shows its row
                    // count.
                    objTablePatientList = pObjDataSet.Tables[0];
                    dataGridView1.DataSource = objTablePatientList.DefaultView;
                    lblRecord.Text = objTablePatientList.Rows.Count.ToString();
                }
            }
        }

        private void btnSynchroOutPat_Click(object sender, EventArgs e)
        {
            DataTable pObjTable = new DataTable();
            DataSet pObjDataSet = new DataSet();
            // Each distinct department that currently has inpatients gets one sync call. The
            // message box appears even when the query returns no table.
            string strSql = "select distinct DEPT_CODE from  pats_in_hospital ";
            pObjDataSet = DALUse.Query(strSql);
            if (pObjDataSet.Tables.Count > 0)
            {
                pObjTable = pObjDataSet.Tables[0];
                foreach (DataRow item in pObjTable.Rows)
                {
                    EmrSysWebservicesUse.myEmrSynchroOutPat(item["DEPT_CODE"].ToString());
                }

            }
            MessageBox.Show("出院患者同步完毕!");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // Handles every selected visit in turn: first the record files on the file server,
                // then the thirteen table deletes.
                foreach (DataGridViewRow item in dataGridView1.SelectedRows)
                {
                    string patientID=item.Cells["patient_id"].Value.ToString();
                    string visitID = item.Cells["visit_id"].Value.ToString();
                    // The escaped key goes into SQL, while the raw patientID builds the file path.
                    string patientKey = EscapeSql(patientID);

                    string strSql = "select * from mr_file_index where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    DataSet ds = new DataSet();
                    ds = DALUse.Query(strSql);
                    if (ds.Tables.Count > 0)
                    {
                        
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            string fileName;
                            string fullFileName;
                            string mrPath;
                            foreach (DataRow fileRow in ds.Tables[0].Rows)
                            {
                                fileName = fileRow["file_name"].ToString();
                                string fileDir = EmrSysPubVar.getFileSystemInfo().mr_path;
                                mrPath = genMrPath(patientID);
                                // For example, patient 1234567 and file a.dat give
                                // mr_path\67\00012345\a.dat on the host named by the file-system
                                // ip.
                                fullFileName = fileDir + "\\" + mrPath + fileName;                                
                                delete_file(EmrSysPubVar.getFileSystemInfo().ip, fullFileName);
                            }
                        }
                    }
                    // All thirteen deletes for one visit, the file index among them, are passed
                    // together to ExecuteSqlTran.
                    string[] strSql1 = new string[13];
                    strSql1[0] = "delete from emr_error_detail_master where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[1] = "delete from pat_visit where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[2] = "delete from adt_log where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[3] = "delete from emr_need_monitor where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[4] = "delete from emr_error_detail where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[5] = "delete from emr_first_page_grade where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[6] = "delete from diagnosis where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[7] = "delete from diag_comparing where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[8] = "delete from mr_on_line where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[9] = "delete from pat_diagnosis where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[10] = "delete from operation where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[11] = "delete from emr_online_monitor where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    strSql1[12] = "delete from mr_file_index where patient_id='" + patientKey + "' and visit_id=" + visitID;
                    DALUse.ExecuteSqlTran(strSql1);
                }
                MessageBox.Show("ok");
            }
        }
        /// <summary>
        /// Builds a two-level folder from a patient ID: the trailing digits, then the leading part
        /// zero-padded. IDs of 2 to 8 characters split off the last 2 characters, and longer IDs
        /// the last 4. For example, 1234567 gives 67\00012345\, and 1234567890 gives
        /// 7890\00123456\.
        /// </summary>
        private string genMrPath(string strPatientID)
        {
            string strPatientIDEnd;
            string strPatientIDRemain;
            if (strPatientID.Length < 2)
            {
                // A one-character ID becomes the end segment with an empty remainder. For example,
                // 5 gives 05\00000000\.
                strPatientIDEnd = strPatientID;
                strPatientIDRemain = "";
            }
            else
            {
                if (strPatientID.Length <= 8)
                {
                    strPatientIDEnd = strPatientID.Substring(strPatientID.Length - 2, 2);
                    strPatientIDRemain = strPatientID.Substring(0, strPatientID.Length - 2);
                }
                else
                {
                    strPatientIDEnd = strPatientID.Substring(strPatientID.Length - 4, 4);
                    strPatientIDRemain = strPatientID.Substring(0, strPatientID.Length - 4);
                }

            }

            if (strPatientIDEnd.Length == 1) strPatientIDEnd = "0" + strPatientIDEnd;
            string returnPath = strPatientIDEnd + "\\";
            string zeros = "00000000000000";
            // A remainder of up to 8 characters is left-padded to 8, and a longer one to 12. A
            // 14-character ID leaves a 10-character remainder, which gains 2 zeros.
            if (strPatientIDRemain.Length <= 8)
                strPatientIDRemain = zeros.Substring(0, (8 - strPatientIDRemain.Length)) + strPatientIDRemain;
            else
                strPatientIDRemain = zeros.Substring(0, (12 - strPatientIDRemain.Length)) + strPatientIDRemain;
            returnPath += strPatientIDRemain + "\\";
            return returnPath;
        }
    }
}
