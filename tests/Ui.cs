using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SYSMANAGEWS.Tests
{
    /// <summary>
    /// Answers the modal windows that open while a test runs: message boxes are recorded and
    /// answered from Answers (Yes when empty); any other modal form is handed to OnDialog.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static Action<Form> OnDialog;
        /// <summary>What OnDialog threw; the test fails with it when it ends.</summary>
        public static Exception Error;
        private static readonly HashSet<Form> handled = new HashSet<Form>();
        private static Timer timer;

        public static void Reset()
        {
            Messages.Clear();
            Answers.Clear();
            handled.Clear();
            Error = null;
            OnDialog = f => f.Close();
            if (timer == null)
            {
                timer = new Timer { Interval = 20 };
                timer.Tick += Tick;
                timer.Start();
            }
        }

        private static void Tick(object sender, EventArgs e)
        {
            handled.RemoveWhere(f => !f.Visible);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || !handled.Add(f)) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                }
                else
                {
                    // Run outside the tick, so that a window opened by the handler is answered too.
                    Action<Form> handler = OnDialog;
                    f.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            handler(f);
                        }
                        catch (Exception ex)
                        {
                            Error = Error ?? ex;
                            f.Close();
                        }
                    }));
                }
            }
        }

        /// <summary>A private field of a form (a control), by name.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Clicks a button or a toolbar/menu item of a form.</summary>
        public static void Click(object form, string name)
        {
            object control = Get<object>(form, name);
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((IButtonControl)control).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Chooses the item of a combo box of a form by its text.</summary>
        public static void Pick(object form, string name, string text)
        {
            ComboBox cmb = Get<ComboBox>(form, name);
            cmb.SelectedIndex = cmb.FindStringExact(text);
        }

        /// <summary>Selects the grid row whose cell in column holds value, as a user clicking it.</summary>
        public static void SelectRow(DataGridView dgv, string column, string value)
        {
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            dgv.CurrentCell = row.Cells[column];
            row.Selected = true;
            Application.DoEvents();
        }

        /// <summary>Calls a private method of a form, such as an event handler.</summary>
        public static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>
        /// Answers an open or save file dialog (Mono's CommonDialog form) with a path, as a user
        /// typing the file name and pressing Open or Save.
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            FileDialog owner = (FileDialog)dialog.GetType().GetField("owner", flags).GetValue(dialog);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(owner)).PerformClick();
        }

        /// <summary>Starts the module as the EMR shell does and runs check on the main window while it is open.</summary>
        public static void InMain(Action<Form> check)
        {
            bool opened = false;
            OnDialog = main => { opened = true; check(main); main.Close(); };
            ELBEREX.SYSMANAGEWS.SysManageWSModel.LoadSysManageWS();
            Assert.True(opened);
        }

        /// <summary>Clicks a menu item or toolbar button of the main window and runs check on the dialog it opens.</summary>
        public static void FromMain(string item, Action<Form> check)
        {
            bool opened = false;
            InMain(main =>
            {
                OnDialog = f => { opened = true; check(f); f.Close(); };
                Get<ToolStripItem>(main, item).PerformClick();
            });
            Assert.True(opened);
        }

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }
    }

    /// <summary>
    /// Each test starts from the seeded database, signed in as the seeded administrator.
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        protected DbTest()
        {
            DataTable tables = DALUse.Query("select tablename from pg_tables where schemaname='public'").Tables[0];
            DALUse.ExecuteSql("truncate " + string.Join(",", tables.Rows.Cast<DataRow>().Select(r => r[0].ToString())));
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "seed.sql"))) dir = Path.GetDirectoryName(dir);
            DALUse.ExecuteSql(File.ReadAllText(Path.Combine(dir, "db", "seed.sql")));
            EmrSysPubVar.setUserID("admin");
            EmrSysPubVar.setOperator("系统管理员");
            EmrSysPubVar.setStationName("SYSMANAGEWS");
            Ui.Reset();
        }

        public virtual void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            if (Ui.Error != null) throw new Exception("A check on a dialog failed", Ui.Error);
        }
    }
}
