/*
 * A form for choosing templates from a two-level tree and rewriting their header and footer in
 * bulk. On load, DataBind builds the tree: one top-level node per catalog of type '2' from
 * emr_catalog_dict, and under each one the templates from mr_templet_index whose mr_class matches
 * that catalog's code. The >> button copies checked templates into listView1, and << removes rows
 * from that list. The swap button runs AlterFile over every listed template. For each one it
 * retrieves the file, opens it in the embedded pad control, makes two cmdSetHeaderOrFooter calls,
 * saves, and stores it back. A template's access path travels from the tree node's Tag to the list
 * item's Tag and then into the array passed to the archive calls.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ELBEREX.EmrSysAdaper;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;

#endregion

namespace ELBEREX.TempletWS
{
    public class frmReplace : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Top-level nodes hold a catalog name as Text and a catalog code as Tag. Child nodes hold
        /// a template name as Text and an access path as Tag. Check boxes let the user choose
        /// templates.
        /// </summary>
        private TreeView treeView1;
        /// <summary>
        /// Used only from code, in AlterFile, to open, edit and save each retrieved template file.
        /// </summary>
        private AxEMRPADASSISTLib.AxEMRPadAssist axEMRPadAssist1;
        private OpenFileDialog openFileDialog1;
        private Button btSwap;
        private Label label1;
        /// <summary>
        /// The work list read by AlterFile. Each item's first subitem carries the template name as
        /// Text and the access path as Tag.
        /// </summary>
        private ListView listView1;
        private Button btTransfer;
        private ColumnHeader columnHeader1;
        private Label label2;
        private Button btDelete;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReplace));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.axEMRPadAssist1 = new AxEMRPADASSISTLib.AxEMRPadAssist();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btSwap = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btTransfer = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axEMRPadAssist1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Location = new System.Drawing.Point(12, 27);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(316, 490);
            this.treeView1.TabIndex = 0;
            this.treeView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseUp);
            // 
            // axEMRPadAssist1
            // 
            this.axEMRPadAssist1.Enabled = true;
            this.axEMRPadAssist1.Location = new System.Drawing.Point(333, 508);
            this.axEMRPadAssist1.Name = "axEMRPadAssist1";
            this.axEMRPadAssist1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axEMRPadAssist1.OcxState")));
            this.axEMRPadAssist1.Size = new System.Drawing.Size(98, 50);
            this.axEMRPadAssist1.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btSwap
            // 
            this.btSwap.Location = new System.Drawing.Point(659, 535);
            this.btSwap.Name = "btSwap";
            this.btSwap.Size = new System.Drawing.Size(75, 23);
            this.btSwap.TabIndex = 10;
            this.btSwap.Text = "文件替换";
            this.btSwap.UseVisualStyleBackColor = true;
            this.btSwap.Click += new System.EventHandler(this.btSwap_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(416, 520);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "此操作将替换所选模板的页眉和页脚，请谨慎使用！";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.Location = new System.Drawing.Point(437, 1);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(316, 516);
            this.listView1.TabIndex = 12;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "要替换的文件";
            this.columnHeader1.Width = 311;
            // 
            // btTransfer
            // 
            this.btTransfer.Location = new System.Drawing.Point(346, 305);
            this.btTransfer.Name = "btTransfer";
            this.btTransfer.Size = new System.Drawing.Size(75, 23);
            this.btTransfer.TabIndex = 13;
            this.btTransfer.Text = ">>";
            this.btTransfer.UseVisualStyleBackColor = true;
            this.btTransfer.Click += new System.EventHandler(this.btTransfer_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "文件列表";
            // 
            // btDelete
            // 
            this.btDelete.Location = new System.Drawing.Point(346, 347);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(75, 23);
            this.btDelete.TabIndex = 15;
            this.btDelete.Text = "<<";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // frmReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 570);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btTransfer);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btSwap);
            this.Controls.Add(this.axEMRPadAssist1);
            this.Controls.Add(this.treeView1);
            this.MaximizeBox = false;
            this.Name = "frmReplace";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "所选模板替换页眉页脚";
            this.Load += new System.EventHandler(this.frmReplace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axEMRPadAssist1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public frmReplace()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void frmReplace_Load(object sender, EventArgs e)
        {
            DataBind();
            // Load makes this call once, before any button click can reach AlterFile and use the
            // control.
            axEMRPadAssist1.UniversalBoolFunction(
                    "YOUR-LICENSE-KEY", "", 98, 2006100428);
        }

        private void DataBind()
        {
            DataTable dt = FillNode();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    TreeNode tn = new TreeNode();
                    if (dr != null)
                    {
                        // Columns are read by position: dr[1] is catalog_name and dr[0] is
                        // catalog_code, which FillAddNodes later uses as the mr_class filter.
                        tn.Text = dr[1].ToString();
                        tn.Tag = dr[0].ToString();
                        FillAddNodes(tn);
                    }
                    treeView1.Nodes.Add(tn);
                    // ExpandAll runs after each catalog is added, so the whole tree is left
                    // expanded once the loop ends.
                    treeView1.ExpandAll();    
                }
            }
        }

        /// <summary>
        /// Reads dr[1] (MR_NAME) into Text and dr[2] (ACCESS_PATH) into Tag. TEMPLET_ID in dr[0] is
        /// not used.
        /// </summary>
        private void FillAddNodes(TreeNode tn)
        {
            if (tn.Tag != null)
            {
                DataTable dt = new DataTable();
                dt = FillAddSonNode(tn.Tag.ToString());
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        TreeNode SonTn = new TreeNode();
                        SonTn.Text = dr[1].ToString();
                        SonTn.Tag = dr[2].ToString();
                        tn.Nodes.Add(SonTn);
                    }
                }
            }
        }


        private DataTable FillNode()
        {
            DataTable dt = new DataTable();
            try
            {
                // If the query throws, its message is shown and the empty table created above is
                // returned, so the tree stays empty.
                dt = DALUse.Query(
                      "select catalog_code,catalog_name from emr_catalog_dict "
                      + " where catalog_type='2'").Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示信息");
            }
            return dt;
        }
        
        
        /// <summary>
        /// An empty code returns a table with no rows, so callers' Rows.Count checks skip it. With
        /// no try block here, a query exception propagates to the caller.
        /// </summary>
        public DataTable FillAddSonNode(string strSonNode)
        {
            string strSqlNode = string.Empty;
            DataTable dt = new DataTable();
            if (strSonNode != "")
            {
                // Single quotes are doubled, so a code such as A'B becomes the SQL literal 'A''B'.
                strSqlNode =
                    "select TEMPLET_ID,MR_NAME,ACCESS_PATH from mr_templet_index where mr_class='" +
                    strSonNode.Replace("'", "''") + "'";
                dt = DALUse.Query(strSqlNode).Tables[0];
            }
            return dt;
        }

        private void btSwap_Click(object sender, EventArgs e)
        {
            AlterFile();
        }


        private void AlterFile()
        {
            DialogResult result = MessageBox.Show("此操作将替换所选模板的页眉和页脚，请谨慎使用！", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Slot [0] is the constant 1, slot [1] is the template name and slot [2] is the
                // access path. The one array is overwritten for each item, so slot [1] names the
                // template in progress when the catch runs.
                object[] FileName = new object[3];
				
                string strErrMsg = string.Empty;
                if (listView1.Items.Count > 0)
                {
                    try
                    {
                        foreach (ListViewItem item in listView1.Items)
                        {
                            FileName[0] = 1;
                            FileName[1] = item.SubItems[0].Text;		// 模板名称
                            FileName[2] = item.SubItems[0].Tag.ToString();
                            // Because of the short-circuit, the file is opened only after
                            // retrieval succeeds. It is edited and stored only when both calls
                            // return true. A template that fails either call is skipped and its
                            // name recorded.
                            if (EMRArchiveAdaperUse.retrieveEmrFile(FileName)
                                  && axEMRPadAssist1.FileOpen(EmrSysPubVar.getTempFileFullName(), 0))
                            {
                                // Both calls pass an empty string, first with 1 and then with 3.
                                // The result is saved in the control before storageEmrFile
                                // receives the same array.
                                axEMRPadAssist1.cmdSetHeaderOrFooter("", 1);
                                axEMRPadAssist1.cmdSetHeaderOrFooter("", 3);
                                axEMRPadAssist1.FileSave();
                                EMRArchiveAdaperUse.storageEmrFile(FileName);
                            }
                            else
                                strErrMsg += FileName[1] + " ";
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception ends the whole loop, so listed templates after the failing
                        // one are not processed. Its name is recorded as well.
                        strErrMsg += FileName[1] + " ";
                        ex.GetType();
                    }
                    finally
                    {
                        // strErrMsg stays empty unless a template failed, and then it names them.
                        if (strErrMsg == "")
                        {
                            MessageBox.Show("文件替换成功", "提示信息");
                        }
                        else
                            MessageBox.Show("以下模板替换失败：" + strErrMsg, "提示信息");
                    }
                }
            }
        }

        /// <summary>
        /// The node under the pointer passes its checked state to its direct children, so checking
        /// a catalog checks all its templates. Template nodes have no children, so clicking one
        /// changes nothing else.
        /// </summary>
        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
            if (node != null && node.Nodes.Count > 0)
            {
                foreach (TreeNode child in node.Nodes)
                {
                    // Checked is a bool, so the two branches together give each child the parent's
                    // current value.
                    if (node.Checked == true)
                    {
                        child.Checked = true;
                    }
                    else if (node.Checked == false)
                    {
                        child.Checked = false;
                    }
                    
                }
            }
        }

        private void btTransfer_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on each click. Repeated clicks add no duplicates, unchecked
            // templates drop out, and rows removed with << return if they are still checked.
            listView1.Items.Clear();
            if (treeView1.Nodes.Count > 0)
            {
                foreach (TreeNode tn in treeView1.Nodes)
                {
                    if (tn.Nodes.Count > 0)
                    {
                        GetAllNodeText(tn);
                    }
                }
            }
        }

        /// <summary>
        /// Only direct children are examined. For example, a catalog with three templates, two of
        /// them checked, adds two items in tree order.
        /// </summary>
        private void GetAllNodeText(TreeNode tn)
        {
            if (tn.Nodes.Count > 0)
            {
                foreach (TreeNode node in tn.Nodes)
                {
                    ListViewItem item = new ListViewItem();
                    if (node.Checked == true)
                    {
                        item.SubItems[0].Text = node.Text;
                        item.SubItems[0].Tag = node.Tag.ToString();
                        // This adds a second subitem with the same text. The view has one column,
                        // so only the first subitem is shown.
                        item.SubItems.Add(item.Text);
                        listView1.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Only the selected rows are removed. Their tree nodes stay checked, so the next &gt;&gt;
        /// lists them again.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    item.Remove();
                }
            }
        }
    }
}
