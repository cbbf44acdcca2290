/*
 * Grid used by these forms; its one method makes it show only columns defined in the designer.
 */
using System.Windows.Forms;

namespace ELBEREX.EmrSysUserCtl
{
    /// <summary>
    /// 病历数据表格
    /// </summary>
    public class CCEMRDataGridView : DataGridView
    {
        /// <summary>
        /// 只保留设计器中定义的列，不按数据源自动生成列
        /// </summary>
        public void RegisterExistHeaderColumn()
        {
            AutoGenerateColumns = false;
        }
    }
}
