/*
 * Edits the hospital name, unit code and address kept in hospital_config, which is treated as a
 * single row: loading fills the boxes from the first row if any exists, and saving updates when
 * any row exists or inserts otherwise.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 医院信息：hospital_config 只有一行
    /// </summary>
    public partial class frmHospitalConfig : Form
    {
        public frmHospitalConfig()
        {
            InitializeComponent();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmHospitalConfig_Load(object sender, EventArgs e)
        {
            DataSet ds = DALUse.Query("select hospital,unit_code,location from hospital_config");
            // An empty table leaves the boxes blank, and the first save then takes the insert
            // path.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                txtHOSPITAL.Text = row["HOSPITAL"].ToString();
                txtUNIT_CODE.Text = row["UNIT_CODE"].ToString();
                txtLOCATION.Text = row["LOCATION"].ToString();
            }
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            // The hospital name is required; unit code and address may be saved empty, and all
            // three are trimmed before writing.
            if (txtHOSPITAL.Text.Trim().Length == 0)
            {
                MessageBox.Show("请填写医院名称！");
                return;
            }
            try
            {
                // The update has no where clause, so it rewrites every row; under the one-row rule
                // that is the existing row.
                string strSQL = DALUse.GetCount("select count(*) from hospital_config") > 0
                    ? "update hospital_config set hospital=@hospital,unit_code=@unit_code,location=@location"
                    : "insert into hospital_config(hospital,unit_code,location) values(@hospital,@unit_code,@location)";
                DALUse.ExecuteSql(strSQL, "hospital", txtHOSPITAL.Text.Trim(), "unit_code", txtUNIT_CODE.Text.Trim(), "location", txtLOCATION.Text.Trim());
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
