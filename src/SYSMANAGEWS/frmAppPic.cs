/*
 * Maintains the two images stored for each row of the applications table: a picture and a focus
 * picture. On load the form fills a grid with every row. Selecting a row reloads that one row,
 * remembers its application code and shows its stored images. Reads go through the web service
 * first; when the reply holds no table they run the same query directly through DALUse, and rows
 * that do come back have their description replaced from a direct query. Each picture button reads
 * a chosen file into bytes and previews it; if the selected application row exists, it writes the
 * bytes through the web service, falling back to DALUse when the reply holds no table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;
using EmrSysWebservices;
namespace ELBEREX.SYSMANAGEWS
{
    public class frmAppPic : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvApplications;
        /// <summary>
        /// Holds whatever the last dsapplication call loaded and is replaced on every call, so
        /// after a row selection it holds only that row, while the grid stays bound to the view of
        /// the table loaded at form load.
        /// </summary>
        private DataSet dsApp = new DataSet();
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnPicture;
        private System.Windows.Forms.Button btnFocus_Picture;
        private System.Windows.Forms.PictureBox PictureBox;
        private System.Windows.Forms.PictureBox FocusPictureBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Bytes of the last picture taken from a file or from the selected row; empty until one of
        /// those happens.
        /// </summary>
        private byte[] btPicture = new byte[0];
        private byte[] btFocus_Picture = new byte[0];
        private System.Windows.Forms.DataGridViewTextBoxColumn application;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn picture;
        private System.Windows.Forms.DataGridViewTextBoxColumn focus_picture;
        /// <summary>
        /// Application code that the picture updates target: the first row after load, then the
        /// selected row.
        /// </summary>
        private string strApplication = "";
        /// <summary>
        /// Argument arrays reused on every web service call: operation name, SQL text and, for
        /// execution, the image bytes.
        /// </summary>
        private object[] strLoad = new object[2];
        private object[] strExecute = new object[3];

        public frmAppPic()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sends the LoadPic operation with the SQL text through the shared strLoad array and
        /// returns the service's DataSet as it comes.
        /// </summary>
        public DataSet LoadWebservice(string strSQL)
        {
            strLoad[0] = "LoadPic";
            strLoad[1] = strSQL;
            return EmrSysWebservicesUse.myEmrGenralDataSet(strLoad);
        }

        /// <summary>
        /// Sends ExecuteSqlInsertImg with the SQL and image bytes and returns the number of tables
        /// in the reply; callers treat a value below 1 as failure and repeat the write through
        /// DALUse.
        /// </summary>
        public int ExecuteWebservice(string strSQL, byte[] bt)
        {
            strExecute[0] = "ExecuteSqlInsertImg";
            strExecute[1] = strSQL;
            strExecute[2] = bt;
            return EmrSysWebservicesUse.myEmrGenralDataSet(strExecute).Tables.Count;
        }
        /// <summary>
        /// 并集datatable
        /// </summary>
        public void dsapplication(string strApp, bool bAll)
        {
            string strSQL = "";
            DataTable dt = new DataTable();
            // With bAll every row is loaded; otherwise only the row whose application equals
            // strApp.
            if (bAll)
            {
                strSQL = "select application,description,picture,focus_picture from applications ";
                dsApp = this.LoadWebservice(strSQL);
                // A reply without tables falls to the else branch, which runs the same picture
                // query directly; a reply with tables but no rows is kept as it is.
                if (dsApp.Tables.Count > 0)
                {
                    if (dsApp.Tables[0].Rows.Count > 0)
                    {
                        // The description column from the service is replaced by the one from a
                        // direct query, matched by application code; rows with no match keep the
                        // service's value.
                        strSQL = "select application,description from applications";
                        dt = DALUse.Query(strSQL).Tables[0];
                        foreach (DataRow odr in dsApp.Tables[0].Rows)
                        {
                            foreach (DataRow odr1 in dt.Rows)
                            {
                                // Equals compares the boxed column values, so both sides must hold
                                // the same type to match; the first match wins and ends the inner
                                // loop.
                                if (odr["application"].Equals(odr1["application"]))
                                {
                                    odr["description"] = odr1["description"];
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // strSQL still holds the picture query here, so the direct result has the same
                    // four columns.
                    dsApp = DALUse.Query(strSQL);
                }
            }
            else
            {
                strSQL = "select application,description,picture,focus_picture from applications where application='" + EscapeSql(strApp) + "'";

                dsApp = this.LoadWebservice(strSQL);
                if (dsApp.Tables.Count > 0)
                {
                    if (dsApp.Tables[0].Rows.Count > 0)
                    {
                        // Same merge as the bAll branch, restricted to one application code.
                        strSQL = "select application,description from applications  where application='" + EscapeSql(strApp) + "'";
                        dt = DALUse.Query(strSQL).Tables[0];
                        foreach (DataRow odr in dsApp.Tables[0].Rows)
                        {
                            foreach (DataRow odr1 in dt.Rows)
                            {
                                if (odr["application"].Equals(odr1["application"]))
                                {
                                    odr["description"] = odr1["description"];
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                    dsApp = DALUse.Query(strSQL);
            }
        }

        private void frmAppPic_Load(object sender, System.EventArgs e)
        {
            // Binds the grid to the default view of the table loaded here; later dsapplication
            // calls replace dsApp but not this binding.
            dsapplication("", true);
            if (dsApp.Tables.Count > 0)
            {
                this.dgvApplications.DataSource = dsApp.Tables[0].DefaultView;
                if (dsApp.Tables[0].Rows.Count > 0)
                {
                    // Gives the picture buttons a target application before any selection event
                    // sets one.
                    strApplication = dsApp.Tables[0].Rows[0]["application"].ToString();
                }
            }
        }

        private void btnPicture_Click(object sender, System.EventArgs e)
        {
            string strFileName = string.Empty;
            openFileDialog1.Filter = @"PNG格式(*.png)|*.png|JPG格式(*.jpg)|*.jpg|BMP格式(*.bmp)|*.bmp|所有格式(*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strFileName = openFileDialog1.FileName;
                FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                // The whole file is read into one array; Convert.ToInt32 throws for a length above
                // int.MaxValue.
                byte[] myByte = new byte[Convert.ToInt32(fs.Length)];
                fs.Read(myByte, 0, myByte.Length);
                fs.Close();
                btPicture = myByte;
                // The bytes are stored first and the preview comes from them, so the file is not held.
                PictureBox.Image = Image.FromStream(new MemoryStream(myByte));
                // Only an existing row is updated; when the count is 0 or null, the preview
                // changes but nothing is written.
                string strSQL = "select count(application) from applications where application='" + EscapeSql(strApplication) + "'";
                object os = DALUse.GetSingle(strSQL);
                if (os != null)
                {
                    int intSos = Convert.ToInt32(os);
                    if (intSos > 0)
                    {
                        // The bytes bind to a parameter named fs, prefixed with the sign
                        // GetParameterSign returns.
                        strSQL = "update applications set picture=" + DBCustomFunctionUse.GetParameterSign()
                            + "fs  where application='" + EscapeSql(strApplication) + "' ";
                        // The web service write is tried first; a reply with no tables triggers
                        // the same update through DALUse directly.
                        if (this.ExecuteWebservice(strSQL, btPicture) < 1)
                            DALUse.ExecuteSqlInsertImg(strSQL, btPicture);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as btnPicture_Click, for the focus_picture column and its preview box.
        /// </summary>
        private void btnFocus_Picture_Click(object sender, System.EventArgs e)
        {
            string strFileName = string.Empty;
            openFileDialog1.Filter = @"PNG格式(*.png)|*.png|JPG格式(*.jpg)|*.jpg|BMP格式(*.bmp)|*.bmp|所有格式(*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strFileName = openFileDialog1.FileName;
                FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                byte[] myByte = new byte[Convert.ToInt32(fs.Length)];
                fs.Read(myByte, 0, myByte.Length);
                fs.Close();
                this.btFocus_Picture = myByte;
                this.FocusPictureBox.Image = Image.FromStream(new MemoryStream(myByte));
                string strSQL = "select count(application) from applications where application='" + EscapeSql(strApplication) + "'";
                object os = DALUse.GetSingle(strSQL);
                if (os != null)
                {
                    int intSos = Convert.ToInt32(os);
                    if (intSos > 0)
                    {
                        strSQL = "update applications set focus_picture=" + DBCustomFunctionUse.GetParameterSign()
                            + "fs where application='" + EscapeSql(strApplication) + "' ";

                        if (this.ExecuteWebservice(strSQL, btFocus_Picture) < 1)
                            DALUse.ExecuteSqlInsertImg(strSQL, btFocus_Picture);
                    }
                }
            }
        }

        private void dgvApplications_SelectionChanged(object sender, System.EventArgs e)
        {
            // MultiSelect is off, so SelectedRows holds at most one row.
            if (dgvApplications.SelectedRows.Count > 0)
            {
                DataGridViewRow oDgvr = dgvApplications.SelectedRows[0];
                strApplication = oDgvr.Cells["application"].Value.ToString();
                // Reloads just this row, so the images shown come from a fresh read rather than
                // from the grid's hidden picture columns.
                dsapplication(strApplication, false);
                // Both previews are cleared first so a row with a null column shows blank instead
                // of the previous row's image, which is disposed.
                if (PictureBox.Image != null) PictureBox.Image.Dispose();
                if (FocusPictureBox.Image != null) FocusPictureBox.Image.Dispose();
                PictureBox.Image = null;
                FocusPictureBox.Image = null;
                // If the reload returns no row, both previews stay empty.
                if (dsApp.Tables.Count > 0 && dsApp.Tables[0].Rows.Count > 0)
                {
                    if (dsApp.Tables[0].Rows[0]["picture"] != DBNull.Value)
                    {
                        // The row's bytes also replace btPicture, which otherwise keeps the bytes
                        // of the last file or row.
                        btPicture = (byte[])dsApp.Tables[0].Rows[0]["picture"];
                        // The stream is left open because GDI+ needs the source stream of an Image
                        // kept open for the Image's lifetime.
                        MemoryStream ms = new MemoryStream(btPicture);
                        PictureBox.Image = Image.FromStream(ms);
                    }
                    if (dsApp.Tables[0].Rows[0]["focus_picture"] != DBNull.Value)
                    {
                        // As above, btFocus_Picture is overwritten only when the column holds
                        // data.
                        btFocus_Picture = (byte[])dsApp.Tables[0].Rows[0]["focus_picture"];
                        MemoryStream ms = new MemoryStream(btFocus_Picture);
                        FocusPictureBox.Image = Image.FromStream(ms);
                    }
                }
            }
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvApplications = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPicture = new System.Windows.Forms.Button();
            this.btnFocus_Picture = new System.Windows.Forms.Button();
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.FocusPictureBox = new System.Windows.Forms.PictureBox();
            this.application = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.focus_picture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FocusPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvApplications
            // 
            this.dgvApplications.AllowUserToAddRows = false;
            this.dgvApplications.AllowUserToDeleteRows = false;
            this.dgvApplications.AllowUserToResizeColumns = false;
            this.dgvApplications.AllowUserToResizeRows = false;
            this.dgvApplications.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvApplications.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvApplications.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.application,
            this.description,
            this.picture,
            this.focus_picture});
            this.dgvApplications.Location = new System.Drawing.Point(12, 12);
            this.dgvApplications.MultiSelect = false;
            this.dgvApplications.Name = "dgvApplications";
            this.dgvApplications.RowHeadersVisible = false;
            this.dgvApplications.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvApplications.RowTemplate.Height = 23;
            this.dgvApplications.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvApplications.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApplications.Size = new System.Drawing.Size(233, 263);
            this.dgvApplications.TabIndex = 0;
            this.dgvApplications.SelectionChanged += new System.EventHandler(this.dgvApplications_SelectionChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(252, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "模块图片：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(253, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "选择图片：";
            // 
            // btnPicture
            // 
            this.btnPicture.Location = new System.Drawing.Point(323, 11);
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.Size = new System.Drawing.Size(34, 23);
            this.btnPicture.TabIndex = 3;
            this.btnPicture.Text = "...";
            this.btnPicture.UseVisualStyleBackColor = true;
            this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // btnFocus_Picture
            // 
            this.btnFocus_Picture.Location = new System.Drawing.Point(314, 143);
            this.btnFocus_Picture.Name = "btnFocus_Picture";
            this.btnFocus_Picture.Size = new System.Drawing.Size(35, 23);
            this.btnFocus_Picture.TabIndex = 4;
            this.btnFocus_Picture.Text = "...";
            this.btnFocus_Picture.UseVisualStyleBackColor = true;
            this.btnFocus_Picture.Click += new System.EventHandler(this.btnFocus_Picture_Click);
            // 
            // PictureBox
            // 
            this.PictureBox.BackColor = System.Drawing.Color.White;
            this.PictureBox.Location = new System.Drawing.Point(255, 34);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(103, 103);
            this.PictureBox.TabIndex = 5;
            this.PictureBox.TabStop = false;
            // 
            // FocusPictureBox
            // 
            this.FocusPictureBox.BackColor = System.Drawing.Color.White;
            this.FocusPictureBox.Location = new System.Drawing.Point(254, 172);
            this.FocusPictureBox.Name = "FocusPictureBox";
            this.FocusPictureBox.Size = new System.Drawing.Size(103, 103);
            this.FocusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.FocusPictureBox.TabIndex = 6;
            this.FocusPictureBox.TabStop = false;
            // 
            // application
            // 
            this.application.DataPropertyName = "application";
            this.application.HeaderText = "模块代码";
            this.application.Name = "application";
            this.application.ReadOnly = true;
            // 
            // description
            // 
            this.description.DataPropertyName = "description";
            this.description.HeaderText = "模块名称";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.description.Width = 140;
            // 
            // picture
            // 
            this.picture.DataPropertyName = "picture";
            this.picture.HeaderText = "Column1";
            this.picture.Name = "picture";
            this.picture.Visible = false;
            // 
            // focus_picture
            // 
            this.focus_picture.DataPropertyName = "focus_picture";
            this.focus_picture.HeaderText = "Column2";
            this.focus_picture.Name = "focus_picture";
            this.focus_picture.Visible = false;
            // 
            // frmAppPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 289);
            this.Controls.Add(this.FocusPictureBox);
            this.Controls.Add(this.PictureBox);
            this.Controls.Add(this.btnFocus_Picture);
            this.Controls.Add(this.btnPicture);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgvApplications);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAppPic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统模块图片维护";
            this.Load += new System.EventHandler(this.frmAppPic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvApplications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FocusPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
