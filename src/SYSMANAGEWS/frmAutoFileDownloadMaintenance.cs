/*
 * Keeps the emr_auto_update_file table of downloadable files. The grid lists each file's name,
 * version and update time. Insert reads a chosen file's bytes and stores them under its file name
 * with the typed version. Delete removes the selected name. After every change LoadFiles
 * re-queries the table, so the grid is never edited in place.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 维护自动更新文件
    /// </summary>
    public partial class frmAutoFileDownloadMaintenance : Form
    {
        public frmAutoFileDownloadMaintenance()
        {
            InitializeComponent();
        }

        private void frmAutoFileDownloadMaintenance_Load(object sender, EventArgs e)
        {
            dgvFile.RegisterExistHeaderColumn();
            LoadFiles();
        }

        private void LoadFiles()
        {
            // Each call replaces the DataSource with a fresh table ordered by file_name; the
            // delete handler reads the FILE_NAME cell from this result.
            dgvFile.DataSource = DALUse.Query("select file_name,file_version,update_date_time from emr_auto_update_file order by file_name").Tables[0];
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            string strVersion = txtVersion.Text.Trim();
            // The version is checked before the file dialog opens, so an empty version never
            // reaches the database.
            if (strVersion.Length == 0)
            {
                MessageBox.Show("请输入版本号！");
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                byte[] fs = File.ReadAllBytes(dlg.FileName);
                // Only the name part of the path is stored, so two files with the same name from
                // different folders share one row.
                string strName = Path.GetFileName(dlg.FileName);
                string strSQL;
                // A row with this file_name is updated in place, otherwise one is inserted; either
                // way update_date_time comes from the server-side function, not the client clock.
                if (DALUse.GetCount("select count(*) from emr_auto_update_file where file_name=@n", "n", strName) > 0)
                {
                    strSQL = "update emr_auto_update_file set file_version=@v,file_content=" + DBCustomFunctionUse.GetParameterSign() + "fs,"
                        + "update_date_time=" + DBCustomFunctionUse.ServerNowFunctionName() + " where file_name=@n";
                }
                else
                {
                    strSQL = "insert into emr_auto_update_file(file_name,file_version,file_content,update_date_time) values(@n,@v,"
                        + DBCustomFunctionUse.GetParameterSign() + "fs," + DBCustomFunctionUse.ServerNowFunctionName() + ")";
                }
                // The byte array is bound as fs, using the sign from GetParameterSign; n and v
                // follow as name/value pairs.
                DALUse.ExecuteSqlInsertImg(strSQL, fs, "n", strName, "v", strVersion);
                LoadFiles();
            }
            catch (Exception ex)
            {
                // A read or database failure shows the full exception text and leaves the grid as
                // it was.
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (dgvFile.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择需要删除的文件！");
                return;
            }
            string strName = dgvFile.SelectedRows[0].Cells["FILE_NAME"].Value.ToString();
            if (MessageBox.Show("确定删除" + strName + "？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DALUse.ExecuteSql("delete from emr_auto_update_file where file_name=@n", "n", strName);
                LoadFiles();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
