/*
 * Exercises the error-code and first-page dictionary forms: each test seeds rows with raw SQL,
 * works the form's insert, update, save and delete buttons, and checks both the table and the
 * grid. Duplicate or empty keys are expected to be refused with a message and no row written.
 */
using System.Linq;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.SYSMANAGEWS;
using Xunit;

namespace SYSMANAGEWS.Tests
{
    public class QualityControlTests : DbTest
    {
        /// <summary>
        /// Reads one column of the error with the given type and code, or null when none exists.
        /// The column name is spliced into the SQL while type and code are parameters, and the code
        /// is cast to text so that string arguments such as 1 match.
        /// </summary>
        private static object Error(string type, string code, string column)
        {
            return DALUse.GetSingle("select " + column + " from emr_error_dict where error_type_code=@t and error_code::text=@c", "t", type, "c", code);
        }

        [Fact]
        public void QualityControlProposesNextCodeAddsEditsAndDeletes()
        {
            // Type 1 holds codes 9 and 10 and the proposal is 11, so codes are compared as
            // numbers; a text maximum would be 9 and give 10.
            DALUse.ExecuteSql("insert into emr_error_dict values ('1','9','缺主诉','2','无主诉扣2分','1'), ('1','10','缺现病史','2','','1')");
            frmQualityControl f = Ui.Open(new frmQualityControl());
            ComboBox type = Ui.Get<ComboBox>(f, "cmbERROR_TYPE");
            type.SelectedValue = "1";
            Ui.Click(f, "toolStripInsert");
            Assert.Equal("11", Ui.Get<TextBox>(f, "txtERROR_CODE").Text);
            // Changing the type while inserting proposes a new code; type 2 has no rows, so it
            // starts at 1.
            type.SelectedValue = "2";
            Assert.Equal("1", Ui.Get<TextBox>(f, "txtERROR_CODE").Text);
            Ui.Get<TextBox>(f, "txtERROR_NAME").Text = "超时";
            Ui.Get<TextBox>(f, "txtERROR_SCORE").Text = "5";
            Ui.Click(f, "toolStripSave");
            Assert.Equal("超时", Error("2", "1", "error_name"));
            // The check flag was never chosen, so the saved row is expected to hold 1.
            Assert.Equal("1", Error("2", "1", "is_check_error"));

            Ui.Click(f, "toolStripInsert");
            // The type is set before the code because a type change rewrites the code field; code
            // 9 already exists in type 1.
            type.SelectedValue = "1";
            Ui.Get<TextBox>(f, "txtERROR_CODE").Text = "9";
            Ui.Click(f, "toolStripSave");
            Assert.Equal("代码已经存在，请重新输入代码！", Ui.Messages.Last());

            DataGridView grid = Ui.Get<DataGridView>(f, "dgvError");
            Ui.SelectRow(grid, "ERROR_NAME", "超时");
            Ui.Click(f, "toolStripUpdate");
            Ui.Get<TextBox>(f, "txtERROR_NAME").Text = "病程超时";
            // Index 1 stores 0, which the grid shows through its formatted value rather than as
            // the raw 0.
            Ui.Get<ComboBox>(f, "cmbIS_CHECK_ERROR").SelectedIndex = 1;
            Ui.Click(f, "toolStripSave");
            Assert.Equal("病程超时", Error("2", "1", "error_name"));
            Assert.Equal("0", Error("2", "1", "is_check_error"));
            Assert.Equal("多项", grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ERROR_NAME"].Value.ToString() == "病程超时").Cells["IS_CHECK_ERROR"].FormattedValue);

            Ui.SelectRow(grid, "ERROR_NAME", "病程超时");
            Ui.Click(f, "toolStripDelete");
            Assert.Null(Error("2", "1", "error_name"));
            // Only the two seeded rows remain; the refused duplicate wrote nothing.
            Assert.Equal(2, grid.Rows.Count);
        }

        [Fact]
        public void QualityControlRefusesAnEmptyCode()
        {
            frmQualityControl f = Ui.Open(new frmQualityControl());
            Ui.Click(f, "toolStripInsert");
            Ui.Get<TextBox>(f, "txtERROR_CODE").Text = "";
            Ui.Click(f, "toolStripSave");
            Assert.Equal("请选择类别并填写代码！", Ui.Messages.Last());
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_error_dict"));
        }

        [Fact]
        public void ErrorFormListsTheChosenTypeAddsEditsAndDeletes()
        {
            DALUse.ExecuteSql("insert into emr_error_dict values ('1','2','缺主诉','2','','0'), ('2','5','超时','1','','1')");
            frmError f = Ui.Open(new frmError());
            Ui.Get<ComboBox>(f, "cmbERROR_TYPE").SelectedValue = "1";
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvError");
            Assert.Equal(1, grid.Rows.Count);
            Ui.Click(f, "toolStripInsert");
            // Type 1 has codes up to 2, so 3 is proposed; the type-2 row is not listed.
            Assert.Equal("3", Ui.Get<TextBox>(f, "txtERROR_CODE").Text);
            Ui.Get<TextBox>(f, "txtERROR_NAME").Text = "缺现病史";
            Ui.Get<ComboBox>(f, "cmbIS_CHECK_ERROR").SelectedValue = "1";
            Ui.Click(f, "toolStripSave");
            Assert.Equal("1", Error("1", "3", "is_check_error"));
            Assert.Equal(2, grid.Rows.Count);

            Ui.SelectRow(grid, "ERROR_CODE", "3");
            Ui.Click(f, "toolStripUpdate");
            Ui.Get<TextBox>(f, "txtERROR_NAME").Text = "现病史不全";
            Ui.Click(f, "toolStripSave");
            Assert.Equal("现病史不全", Error("1", "3", "error_name"));
            Ui.SelectRow(grid, "ERROR_CODE", "3");
            Ui.Click(f, "toolStripUpdate");
            // Code 2 is taken in type 1, so this update fails and the row keeps code 3 and its
            // name.
            Ui.Get<TextBox>(f, "txtERROR_CODE").Text = "2";
            Ui.Click(f, "toolStripSave");
            Assert.Equal("修改失败！", Ui.Messages.Last());
            Assert.Equal("现病史不全", Error("1", "3", "error_name"));

            Ui.SelectRow(grid, "ERROR_CODE", "3");
            Ui.Click(f, "toolStripDelete");
            Assert.Null(Error("1", "3", "error_name"));
            // Both seeded rows survive, as the delete removed only code 3.
            Assert.Equal(2, DALUse.GetCount("select count(*) from emr_error_dict"));
        }

        [Fact]
        public void ErrorFormRefusesAnEmptyCode()
        {
            frmError f = Ui.Open(new frmError());
            Ui.Click(f, "toolStripInsert");
            Assert.Equal("1", Ui.Get<TextBox>(f, "txtERROR_CODE").Text);
            // A lone space is refused like an empty code, so the code is checked after trimming.
            Ui.Get<TextBox>(f, "txtERROR_CODE").Text = " ";
            Ui.Click(f, "toolStripSave");
            Assert.Equal("请选择类别并填写代码！", Ui.Messages.Last());
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_error_dict"));
        }

        [Fact]
        public void FirstPageItemsAreFilteredAddedEditedAndDeleted()
        {
            DALUse.ExecuteSql("insert into emr_first_page_item_dict values ('SEX','1','男','1',1), ('MARITAL','1','未婚','',1)");
            frmEmrFirstPageItemDict f = Ui.Open(new frmEmrFirstPageItemDict());
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvFirst");
            Assert.Equal(2, grid.Rows.Count);
            // The lowercase filter still matches SEX, so field names match without regard to case.
            Ui.Get<TextBox>(f, "txtFIELD_FILTER").Text = "se";
            Assert.Equal("男", grid.Rows.Cast<DataGridViewRow>().Single().Cells["ITEM_TEXT"].Value);

            Ui.Click(f, "toolStripInsert");
            Ui.Get<TextBox>(f, "txtFIELD_NAME").Text = "SEX";
            Ui.Get<TextBox>(f, "txtITEM_VALUE").Text = "2";
            Ui.Get<TextBox>(f, "txtITEM_TEXT").Text = "女";
            Ui.Get<TextBox>(f, "txtSHOW_ORDER").Text = "2";
            Ui.Click(f, "toolStripSave");
            // With the filter still set, the new item joins the seeded SEX row.
            Assert.Equal(2, grid.Rows.Count);
            Ui.Click(f, "toolStripInsert");
            Ui.Get<TextBox>(f, "txtFIELD_NAME").Text = "SEX";
            Ui.Get<TextBox>(f, "txtITEM_VALUE").Text = "2";
            Ui.Get<TextBox>(f, "txtITEM_TEXT").Text = "女";
            Ui.Get<TextBox>(f, "txtSHOW_ORDER").Text = "3";
            Ui.Click(f, "toolStripSave");
            // Field and value identify an item, so repeating them with another show order is
            // refused.
            Assert.Equal("该项目已经存在！", Ui.Messages.Last());

            Ui.SelectRow(grid, "ITEM_TEXT", "女");
            Ui.Click(f, "toolStripUpdate");
            Ui.Get<TextBox>(f, "txtITEM_TEXT").Text = "女性";
            Ui.Click(f, "toolStripSave");
            // Editing the text keeps the show order at 2.
            Assert.Equal(2, DALUse.GetSingle("select show_order from emr_first_page_item_dict where field_name='SEX' and item_text='女性'"));

            Ui.SelectRow(grid, "ITEM_TEXT", "女性");
            Ui.Click(f, "toolStripDelete");
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_first_page_item_dict where item_value='2'"));
            // Only the seeded SEX row still matches the filter.
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void FirstPageRefusesAnEmptyText()
        {
            frmEmrFirstPageItemDict f = Ui.Open(new frmEmrFirstPageItemDict());
            Ui.Click(f, "toolStripInsert");
            Ui.Get<TextBox>(f, "txtFIELD_NAME").Text = "SEX";
            Ui.Get<TextBox>(f, "txtITEM_VALUE").Text = "1";
            Ui.Get<TextBox>(f, "txtSHOW_ORDER").Text = "1";
            Ui.Click(f, "toolStripSave");
            // Field, value and text are all required; with the text left empty nothing is written.
            Assert.Equal("字段名、值和文本不能为空！", Ui.Messages.Last());
            Assert.Equal(0, DALUse.GetCount("select count(*) from emr_first_page_item_dict"));
        }
    }
}
