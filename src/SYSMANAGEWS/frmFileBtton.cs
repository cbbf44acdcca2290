/*
 * Lets a user pick a file type from a tree, then edit which button entries that type has and
 * whether each one is read-only or read-write. Loading fills the tree from
 * SysManageWSDal.GetFileName. Clicking a node loads YesView from GetFileButton and NotView from
 * GetBttonName. The >> and << buttons move rows between the two lists and swap each row's first
 * two subitems, because the lists put the label and read/write columns in opposite order. A combo
 * box laid over the first column of a clicked YesView row edits its read/write label. The confirm
 * button clears the loaded type's rows and writes one row per YesView item through SysManageWSBll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ELBEREX.SYSMANAGEWS
{
    public partial class frmFileBtton : Form
    {
        #region 全局变量

        /// <summary>
        /// YesView row the combo box is editing. YesView_MouseUp sets it before showing the box,
        /// and both combo box handlers then read and write it.
        /// </summary>
        System.Windows.Forms.ListViewItem lvItem;

        /// <summary>
        /// Type code of the lists shown, set once both have loaded. btMake saves under this code.
        /// </summary>
        string strCatalogCode;
        
        #endregion

        #region 构造函数
        public frmFileBtton()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFileBtton_Load(object sender, EventArgs e)
        {
            // Only the tree is filled here; both lists stay empty until a node is clicked.
            DataBind();
        }
        #endregion

        #region 关键函数
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBind()
        {
            // Column 1 of each row becomes a node's text and column 0 its Tag, which is the code a
            // click passes to GetText; an empty table leaves the tree empty.
            DataTable dt = SysManageWSDal.GetFileName();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    TreeNode tr = new TreeNode();
                    tr.Text = dr[1].ToString();
                    tr.Tag = dr[0].ToString();
                    tr.Checked = false;
                    tr.ImageIndex = 0;
                    // Images 0 and 1 are keyed as the closed and open folder icons, so the
                    // selected node shows the open one.
                    tr.SelectedImageIndex = 1;
                    FatherView.Nodes.Add(tr);
                }
            }
        }
        /// <summary>
        /// 显示文件按钮列表
        /// </summary>
        /// <param name="strNode"></param>
        private void GetText(string strNode)
        {
            try
            {
                
                // A null or empty code does nothing, and both lists stay as they were.
                if (strNode != null && strNode != "")
                {
                    // Both queries run before either list is cleared, so a failing query leaves
                    // both lists, and the code they are saved under, on the previous type.
                    DataTable YesList = SysManageWSDal.GetFileButton(strNode.Trim());
                    DataTable NotList = SysManageWSDal.GetBttonName(strNode.Trim());
                    YesLoad(YesList);
                    NotLoad(NotList);
                    strCatalogCode = strNode.Trim();
                    YesList.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示信息");
            }
        }
        /// <summary>
        /// Subitem 0 shows column 3 as the read/write label; subitem 1 shows column 5 and keeps
        /// column 4 in its Tag, which btMake_Click saves as the function id. Each Add creates the
        /// next subitem and the lines after it overwrite that subitem, so a row ends with three
        /// subitems, the third holding column 5 beyond the two columns.
        /// </summary>
        private void YesLoad(DataTable dt)
        {
            YesView.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                System.Windows.Forms.ListViewItem lv = new System.Windows.Forms.ListViewItem();
                lv.SubItems[0].Text = dr[3].ToString();
                lv.SubItems.Add(dr[3].ToString());
                lv.SubItems[1].Text = dr[5].ToString();
                lv.SubItems[1].Tag = dr[4].ToString();
                lv.SubItems.Add(dr[5].ToString());
                YesView.Items.Add(lv);
            }
           
        }
        /// <summary>
        /// Each row shows column 0 and keeps column 1 in its Tag, the id that becomes the function
        /// id once the row moves to YesView. Subitem 1 gets empty text and a null Tag, and
        /// buAdd_Click uses that pair to tell a freshly loaded row from one moved back by
        /// btRem_Click.
        /// </summary>
        private void NotLoad(DataTable dt)
        {
            NotView.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                System.Windows.Forms.ListViewItem lv = new System.Windows.Forms.ListViewItem();
                lv.SubItems[0].Text = dr[0].ToString();
                lv.SubItems[0].Tag = dr[1].ToString();
                lv.SubItems.Add(dr[0].ToString());
                lv.SubItems[1].Text = "";
                lv.SubItems[1].Tag = null;
                lv.SubItems.Add("");
                NotView.Items.Add(lv);
            }
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FatherView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // An empty Tag passes this check and is then ignored by GetText.
            TreeNode tr = FatherView.GetNodeAt(e.X, e.Y);
            if (tr.Tag!=null)
            {
                 GetText(tr.Tag.ToString());
            }
           
        }
        /// <summary>
        /// 下拉框编辑表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YesView_MouseUp(object sender, MouseEventArgs e)
        {
            // A click on any YesView row opens the combo box over that row's first column; a click
            // below the last row finds no item and does nothing.
            lvItem = YesView.GetItemAt(e.X, e.Y);
            if (lvItem != null)
            {
                System.Drawing.Rectangle itemRect = lvItem.Bounds;
                // Bounds are in YesView coordinates and start left of zero when the list is
                // scrolled sideways; the box opens only if part of column 0 is visible, and its
                // width is clipped to that part. With Left = -20 and the 53-pixel first column,
                // the box is 33 pixels wide at X = 2.
                if ((itemRect.Left + YesView.Columns[0].Width) >= 0)
                {
                    if (itemRect.Left < 0)
                    {
                        if ((itemRect.Left + YesView.Columns[0].Width) > YesView.Width)
                        {
                            itemRect.Width = YesView.Width;
                            itemRect.X = 0;
                        }
                        else
                        {
                            itemRect.Width = YesView.Columns[0].Width + itemRect.Left;
                            itemRect.X = 2;
                        }
                    }
                    else
                    {
                        // When unscrolled, the box takes the column's width unless the column is
                        // wider than the list; then it takes the list's width and keeps the row's
                        // X.
                        if ((YesView.Columns[0].Width) > YesView.Width)
                        {
                            itemRect.Width = YesView.Width;

                        }
                        else
                        {
                            itemRect.Width = YesView.Columns[0].Width;
                            itemRect.X = 2;
                        }

                    }
                    // Adding YesView's position turns list coordinates into groupBox1 coordinates,
                    // since the combo box and YesView both sit in groupBox1. A row at X 2, Y 17
                    // ends at X 334, Y 36.
                    itemRect.Y += YesView.Top;
                    itemRect.X += YesView.Left;
                    comboBox1.Bounds = itemRect;
                    // The box starts on this row's label, so leaving it unchanged keeps the label.
                    comboBox1.SelectedIndex = comboBox1.Items.IndexOf(lvItem.SubItems[0].Text);
                    try
                    {
                        // The box is shown only after SelectedIndex is set, because that
                        // assignment can raise SelectedIndexChanged, whose handler hides the box;
                        // in the other order the box would close at once.
                        comboBox1.Visible = true;
                        comboBox1.BringToFront();
                        comboBox1.Focus();
                    }
                    catch (Exception ex)
                    {
                        ex.GetType();
                    }

                }
            }
        }
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        //鼠标离开，焦点不在下拉框事件赋值
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            // Uses the same mapping as SelectedIndexChanged: 只读 gets Tag 0 and 读写 gets Tag 1.
            // btMake_Click reads only the label text, not this Tag.
            if (comboBox1.SelectedItem != null)
            {
                switch (comboBox1.SelectedItem.ToString())
                {
                    case "只读":
                        lvItem.SubItems[0].Text = comboBox1.SelectedItem.ToString();
                        lvItem.SubItems[0].Tag = 0;
                        break;
                    case "读写":
                        lvItem.SubItems[0].Text = comboBox1.SelectedItem.ToString();
                        lvItem.SubItems[0].Tag = 1;
                        break;
                    default:
                        lvItem.SubItems[0].Text = "读写";
                        lvItem.SubItems[0].Tag = 1;//默认值
                        break;
                }
            }
            // The box is hidden whether or not an item is selected; with none selected, the row
            // keeps its label.
            comboBox1.Visible = false;
        }
        //下拉框选中选项时发生
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking an entry writes it to the row and hides the box at once, so one pick ends
            // the edit. The SelectedIndex assignment in YesView_MouseUp can also reach here and
            // write back the row's own label.
            if (comboBox1.SelectedItem != null)
            {
                switch (comboBox1.SelectedItem.ToString())
                {
                    case "只读":
                        lvItem.SubItems[0].Text = comboBox1.SelectedItem.ToString();
                        lvItem.SubItems[0].Tag = 0;
                        break;
                    case "读写":
                        lvItem.SubItems[0].Text = comboBox1.SelectedItem.ToString();
                        lvItem.SubItems[0].Tag = 1;
                        break;
                    default:
                        lvItem.SubItems[0].Text = "读写";
                        lvItem.SubItems[0].Tag = 1;//默认值
                        break;
                }
            }
            comboBox1.Visible = false;
        }
        /// <summary>
        /// 加号按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception ends the loop without a message, and rows already moved stay in
                // YesView.
                foreach (System.Windows.Forms.ListViewItem Lvq in NotView.SelectedItems)
                {
                    // Empty text with a null Tag marks a row straight from NotLoad. Its name and
                    // id move to subitem 1, and subitem 0 becomes 只读 with Tag 0, so new rows start
                    // read-only: [Print, ""] becomes [只读, Print].
                    if (Lvq.SubItems[1].Text == "" && Lvq.SubItems[1].Tag == null)
                    {
                        Lvq.SubItems[1].Text = Lvq.SubItems[0].Text;
                        Lvq.SubItems[1].Tag = Lvq.SubItems[0].Tag;
                        Lvq.SubItems.Add(Lvq.SubItems[0].Text);
                        Lvq.SubItems[0].Text = "只读";
                        Lvq.SubItems[0].Tag = 0;
                        Lvq.SubItems.Add("只读");
                    }
                    else
                    {
                        // Any other row came back through btRem_Click with its subitems swapped,
                        // so swapping them again through the copy in old_lvi restores its old
                        // label: [Print, 读写] returns as [读写, Print].
                        System.Windows.Forms.ListViewItem old_lvi = new System.Windows.Forms.ListViewItem();
                        old_lvi.SubItems[0].Text = Lvq.SubItems[0].Text;
                        old_lvi.SubItems[0].Tag = Lvq.SubItems[0].Tag;
                        old_lvi.SubItems.Add(old_lvi.SubItems[0].Text);
                        old_lvi.SubItems[1].Text = Lvq.SubItems[1].Text;
                        old_lvi.SubItems[1].Tag = Lvq.SubItems[1].Tag;
                        old_lvi.SubItems.Add(old_lvi.SubItems[1].Text);

                        Lvq.SubItems[0].Text = old_lvi.SubItems[1].Text;
                        Lvq.SubItems[0].Tag = old_lvi.SubItems[1].Tag;
                        Lvq.SubItems.Add(Lvq.SubItems[0].Text);

                        Lvq.SubItems[1].Text = old_lvi.SubItems[0].Text;
                        Lvq.SubItems[1].Tag = old_lvi.SubItems[0].Tag;
                        Lvq.SubItems.Add(Lvq.SubItems[1].Text);
                    
                    }
                    // Each move appends two more subitems past the two columns, so a row's subitem
                    // count grows each time it crosses.
                    NotView.Items.Remove(Lvq);
                    YesView.Items.Add(Lvq);
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }
        /// <summary>
        /// 减号按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btRem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (System.Windows.Forms.ListViewItem Lvz in YesView.SelectedItems)
                {
                    // Subitems 0 and 1 swap, Tags included, to fit NotView's order of name first
                    // and label second. The label is kept so buAdd_Click can restore it; an
                    // exception ends the loop silently, as in buAdd_Click.
                    System.Windows.Forms.ListViewItem old_lvi = new System.Windows.Forms.ListViewItem();
                    old_lvi.SubItems[0].Text = Lvz.SubItems[0].Text;
                    old_lvi.SubItems[0].Tag = Lvz.SubItems[0].Tag;
                    Lvz.SubItems[0].Text = Lvz.SubItems[1].Text;
                    Lvz.SubItems[0].Tag = Lvz.SubItems[1].Tag;
                    Lvz.SubItems.Add(Lvz.SubItems[0].Text);
                    Lvz.SubItems[1].Text = old_lvi.SubItems[0].Text;
                    Lvz.SubItems[1].Tag = old_lvi.SubItems[0].Tag;
                    Lvz.SubItems.Add(old_lvi.SubItems[0].Text);
                    YesView.Items.Remove(Lvz);
                    NotView.Items.Add(Lvz);
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }
        /// <summary>
        /// 确定按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btMake_Click(object sender, EventArgs e)
        {
            // Nothing is written until a type has been loaded. Its rows are cleared, so a type
            // whose buttons were all removed keeps none.
            if (strCatalogCode != null)
            {
                string strError = "";
                // For type T with rows [只读, Save] and [读写, Print], the calls are Delete(T), then
                // Update(T, "0", Save's id) and Update(T, "1", Print's id).
                SysManageWSBll.EmrCatalogReadWriteDelete(strCatalogCode);
                foreach (System.Windows.Forms.ListViewItem Lvi in YesView.Items)
                {
                    // A failed row records its message and the loop goes on with the next row, so
                    // only the last error is shown.
                    try
                    {
                        // The flag comes from the label text: 只读 saves "0", and any other label
                        // saves "1".
                        string readwrite = Lvi.SubItems[0].Text;
                        if (readwrite == "只读")
                            readwrite = "0";
                        else
                            readwrite = "1";
                        // This Tag holds column 4 for rows loaded by YesLoad, or column 1 for rows
                        // added from NotView.
                        string functionId = Lvi.SubItems[1].Tag.ToString();
                        SysManageWSBll.EmrCatalogReadWriteUpdate(strCatalogCode, readwrite, functionId);
                    }
                    catch (Exception ex)
                    {
                        strError = ex.Message;
                    }
                }
                // A row that failed is reported in place of the success message.
                System.Windows.Forms.MessageBox.Show(strError == "" ? "添加成功" : strError,"提示信息");
            }
        }
        #endregion
    }
}
