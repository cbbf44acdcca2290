/*
 * Fills a template list from SysManageWSDal.GetTemplet, then writes the rows that GetMrFIle
 * returns for the chosen template's code to an XML file picked in a save dialog. It then reports
 * the row count, or shows the full exception text if the export fails.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 导出XML：所选模板的病历文件索引写入XML文件
    /// </summary>
    public partial class frmMrToXml : Form
    {
        public frmMrToXml()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMrToXml_Load(object sender, EventArgs e)
        {
            cmbTemplet.DisplayMember = "codename";
            cmbTemplet.ValueMember = "codeitem";
            cmbTemplet.DataSource = SysManageWSDal.GetTemplet();
            // With the index at -1, nothing is selected after binding, so export is refused until
            // the user picks a template.
            cmbTemplet.SelectedIndex = -1;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (cmbTemplet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择模板！");
                return;
            }
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                DataTable dt = SysManageWSDal.GetMrFIle(cmbTemplet.SelectedValue.ToString());
                dt.TableName = "MR_FILE_INDEX";
                // WriteXml is called on the table's owning DataSet, so GetMrFIle must return a
                // table that sits inside a DataSet; the table name set above becomes the element
                // name for each row.
                dt.DataSet.WriteXml(saveFileDialog1.FileName);
                MessageBox.Show("导出完成，共" + dt.Rows.Count + "条记录！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
