/*
 * Shows print log rows in a grid, newest first, filtered by date range and an optional patient ID;
 * loading sets a one-month default range and runs the same query as the query button.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 查询打印日志
    /// </summary>
    public partial class frmFindPrint : Form
    {
        public frmFindPrint()
        {
            InitializeComponent();
        }

        private void frmFindPrint_Load(object sender, EventArgs e)
        {
            dgvPrintLog.RegisterExistHeaderColumn();
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpTo.Value = DateTime.Today;
            // Passing null as the sender is harmless because the handler never reads its
            // arguments.
            toolStripQuery_Click(null, EventArgs.Empty);
        }

        private void toolStripQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string strSQL = "select patient_id,visit_id,file_name,topic,print_user,print_date_time from emr_print_log"
                    + " where (@p='' or patient_id=@p) and print_date_time>=@f and print_date_time<@t order by print_date_time desc";
                // A blank trimmed patient ID satisfies @p='' and matches every patient; the end
                // bound is the day after the chosen end date with a strict comparison, so choosing
                // one day in both pickers covers that whole day.
                dgvPrintLog.DataSource = DALUse.Query(strSQL, "p", txtPatientId.Text.Trim(),
                    "f", dtpFrom.Value.Date, "t", dtpTo.Value.Date.AddDays(1)).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
