// Stand-in for the DevExpress WinForms controls used by the designers of frmReplace,
// frmSpecialSymbolsMaintenance and frmDictInputCode (the vendor's package is not available here). Written from those
// callers only: the types and members they touch, built on plain WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Center }
    public enum FormatType { None }
    public enum DefaultBoolean { False }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum SearchMode { OnlyInPopup }

    /// <summary>
    /// Both constructors ignore every argument and the button has no members, unlike DevExpress,
    /// whose EditorButton keeps its Kind, Caption, Width, Enabled, Visible and Image.
    /// </summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            bool isLeft, DevExpress.Utils.HorzAlignment imageAlignment, Image image) { }
    }

    /// <summary>
    /// Both constructors ignore their arguments, unlike DevExpress, which keeps FieldName, Caption
    /// and Width and shows those columns in the lookup popup. Here the drop-down shows only the
    /// DisplayMember text.
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType,
            string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment,
            DevExpress.Data.ColumnSortOrder sortOrder) { }
    }

    // One entry of a lookup list: the ValueMember value and its DisplayMember text.
    public sealed class LookUpItem
    {
        public object Value { get; set; }
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        bool readOnly;
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Buttons added here are only stored and never drawn, unlike DevExpress, which draws each
        /// one on the editor.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        readonly ComboBox owner;
        public RepositoryItemComboBox() : this(new ComboBox()) { }
        internal RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }
        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        /// <summary>
        /// This text shows for a value that matches no row. It defaults to empty here, unlike
        /// DevExpress, whose default is "[EditValue is null]".
        /// </summary>
        public string NullText { get; set; } = "";
        /// <summary>
        /// Columns, the popup size settings, SearchMode and the ShowFooter, ShowHeader, ShowLines
        /// and ShowPopupShadow flags are stored but never read here. They change nothing, unlike
        /// DevExpress, where they shape the popup.
        /// </summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public int PopupWidth { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public TextEditStyles TextEditStyle { get; set; }

        // The DataSource rows as (value, text) pairs; empty while the source or a member is missing.
        internal List<LookUpItem> Items()
        {
            var list = new List<LookUpItem>();
            // Only a DataTable or DataView source gives rows in this stub. A list of objects gives
            // none, unlike DevExpress, which also binds other lists.
            DataView view = dataSource as DataView ?? (dataSource as DataTable)?.DefaultView;
            if (view == null) return list;
            DataColumnCollection cols = view.Table.Columns;
            string vm = valueMember.Length > 0 ? valueMember : displayMember;
            string dm = displayMember.Length > 0 ? displayMember : valueMember;
            if (!cols.Contains(vm) || !cols.Contains(dm)) return list;
            foreach (DataRowView r in view)
                list.Add(new LookUpItem { Value = r.Row[vm], Text = Convert.ToString(r.Row[dm]) });
            return list;
        }

        internal static bool Same(object a, object b)
        {
            string s = Convert.ToString(a);
            return s.Length > 0 && s == Convert.ToString(b);
        }

        internal string GetDisplayText(object value)
        {
            LookUpItem item = Items().FirstOrDefault(i => Same(value, i.Value));
            return item != null ? item.Text : NullText;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties.Changed += (s, e) => ReadOnly = Properties.ReadOnly;
        }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    // A combo of Properties.Items; read-only ones keep the text that the code sets.
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            Properties.Changed += (s, e) =>
            {
                DropDownStyle = !Properties.ReadOnly && Properties.TextEditStyle == TextEditStyles.DisableTextEditor
                    ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                // A read-only combo is disabled here, so it greys out and takes no focus. In
                // DevExpress a read-only editor stays enabled and only refuses edits.
                Enabled = !Properties.ReadOnly;
            };
        }
        public RepositoryItemComboBox Properties { get; }
    }

    // A drop-down of the Properties.DataSource rows showing DisplayMember; EditValue is the ValueMember
    // value of the picked row. Text can be set on its own (the callers set Text, then EditValue).
    public class LookUpEdit : ComboBox
    {
        object editValue;
        bool sync;

        public LookUpEdit()
        {
            Properties.Changed += (s, e) => Fill();
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Pick(); }
        }

        void Fill()
        {
            sync = true;
            string text = Text;
            BeginUpdate();
            Items.Clear();
            foreach (LookUpItem item in Properties.Items()) Items.Add(item);
            EndUpdate();
            Text = text;
            sync = false;
            Pick();
        }

        void Pick()
        {
            int index = -1;
            for (int i = 0; i < Items.Count && index < 0; i++)
                if (RepositoryItemLookUpEdit.Same(editValue, ((LookUpItem)Items[i]).Value)) index = i;
            sync = true;
            string text = Text;
            SelectedIndex = index;
            if (index < 0) Text = text;
            sync = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!sync && SelectedItem is LookUpItem item) editValue = item.Value;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!sync && Text.Length > 0)
            {
                int index = FindStringExact(Text);
                if (index >= 0 && index != SelectedIndex) SelectedIndex = index;
            }
            base.OnTextChanged(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// This is never read here, so a column set to False still sorts when the view allows
        /// sorting, unlike DevExpress, where it turns sorting off for that column.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumn
    {
        public string Caption { get; set; } = "";
        public RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public int VisibleIndex { get; set; } = -1;
        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set { if (!value) VisibleIndex = -1; else if (VisibleIndex < 0) VisibleIndex = int.MaxValue; }
        }
        public int Width { get; set; } = 75;
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string name]
        {
            get
            {
                return this.FirstOrDefault(c => string.Equals(c.FieldName, name, StringComparison.OrdinalIgnoreCase))
                       ?? this.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// ShowGroupPanel is stored but never read, so no group panel appears, unlike DevExpress, which
    /// shows one by default.
    /// </summary>
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; public bool ColumnAutoWidth { get; set; } = true; }
    /// <summary>
    /// AutoSelectAllInEditor and AllowFilter are stored but never read. DevExpress uses them to
    /// select an editor's text on entry and to offer column filters.
    /// </summary>
    public class GridOptionsBehavior { public bool AutoSelectAllInEditor { get; set; } = true; }
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; }

    // Row handles are indexes of the rows in the order the grid shows them.
    public class GridView : BaseView
    {
        int lastRow = -1;
        DataRow lastData;
        GridColumn focusedColumn;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        DataGridView Grid { get { return GridControl?.Grid; } }
        bool Valid(int row) { return Grid != null && row >= 0 && row < Grid.Rows.Count; }

        public int FocusedRowHandle
        {
            get { return Grid != null && Valid(Grid.CurrentCellAddress.Y) ? Grid.CurrentCellAddress.Y : -1; }
            set
            {
                if (!Valid(value)) return;
                DataGridViewColumn col = Column(focusedColumn) ?? Grid.CurrentCell?.OwningColumn
                                         ?? (Grid.ColumnCount > 0 ? Grid.Columns[0] : null);
                if (col != null) Grid.CurrentCell = Grid[col.Index, value];
                CurrentChanged();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                focusedColumn = value;
                DataGridViewColumn col = Column(value);
                if (col != null && Valid(FocusedRowHandle)) Grid.CurrentCell = Grid[col.Index, FocusedRowHandle];
            }
        }

        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }

        public int SelectedRowsCount { get { return FocusedRowHandle >= 0 ? 1 : 0; } }

        public DataRow GetDataRow(int rowHandle)
        {
            return Valid(rowHandle) ? (Grid.Rows[rowHandle].DataBoundItem as DataRowView)?.Row : null;
        }

        public void SelectRow(int rowHandle) { if (Valid(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void ClearSelection() { Grid?.ClearSelection(); }

        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            if (Valid(rowHandle) && Grid.IsHandleCreated && !Grid.Rows[rowHandle].Displayed)
                Grid.FirstDisplayedScrollingRowIndex = rowHandle;
        }

        public void Focus() { Grid?.Focus(); }

        DataGridViewColumn Column(GridColumn column)
        {
            return column == null ? null : Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
        }

        // As the real grid, focus the row that takes the place of the removed one (the new last row
        // when the last was removed). Mono keeps the current cell's address one row behind the
        // current row here, so the handle is set again from the current row.
        internal void RowsRemoved(int index)
        {
            int row = Grid.CurrentCell?.RowIndex ?? Math.Min(index, RowCount - 1);
            if (row != FocusedRowHandle) FocusedRowHandle = row;
            else CurrentChanged();
        }

        // Raised once the focused handle or its data row changes, never for a row that has no data
        // (as while the grid removes a row).
        internal void CurrentChanged()
        {
            int row = FocusedRowHandle;
            DataRow data = GetDataRow(row);
            if (row >= 0 && data == null || row == lastRow && data == lastData) return;
            lastRow = row;
            lastData = data;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(row));
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator { public string Name { get; set; } }

    // A DataGridView showing DataSource through MainView's columns.
    public class GridControl : UserControl, ISupportInitialize
    {
        object dataSource;
        readonly BindingSource binding = new BindingSource();
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, MultiSelect = false, BackgroundColor = SystemColors.Window,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.CurrentCellChanged += (s, e) => (MainView as GridView)?.CurrentChanged();
            Grid.RowsRemoved += (s, e) => (MainView as GridView)?.RowsRemoved(e.RowIndex);
            // A click on a row's indicator focuses that row (Mono only selects it).
            Grid.MouseClick += (s, e) =>
            {
                DataGridView.HitTestInfo hit = Grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader && MainView is GridView view) view.FocusedRowHandle = hit.RowIndex;
            };
            Grid.CellFormatting += OnCellFormatting;
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.Leave += (s, e) => { Grid.EndEdit(); binding.EndEdit(); };
        }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public void BeginInit() { }
        public void EndInit() { Bind(); }

        void Bind()
        {
            var view = MainView as GridView;
            if (view == null) return;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            Grid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn gc in view.Columns.Where(c => c.Visible && c.FieldName.Length > 0).OrderBy(c => c.VisibleIndex))
            {
                var lookup = gc.ColumnEdit as RepositoryItemLookUpEdit;
                bool readOnly = !gc.OptionsColumn.AllowEdit || gc.OptionsColumn.ReadOnly;
                DataGridViewColumn col = lookup != null && !readOnly
                    ? new DataGridViewComboBoxColumn { CellTemplate = new LookUpCell(), DisplayMember = "Text", ValueMember = "Value", DataSource = lookup.Items() }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.DataPropertyName = gc.FieldName;
                col.HeaderText = gc.Caption;
                col.Name = gc.Name;
                col.Width = gc.Width;
                col.FillWeight = Math.Max(1, gc.Width);
                col.ReadOnly = readOnly;
                col.SortMode = view.OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                col.Tag = gc;
                Grid.Columns.Add(col);
                if (lookup != null)
                {
                    lookup.Changed -= OnLookupChanged;
                    lookup.Changed += OnLookupChanged;
                }
            }
            if (dataSource == null) return;
            binding.DataSource = dataSource;
            Grid.DataSource = binding;
            view.CurrentChanged();
        }

        void OnLookupChanged(object sender, EventArgs e)
        {
            var lookup = (RepositoryItemLookUpEdit)sender;
            foreach (DataGridViewColumn col in Grid.Columns)
                if (col is DataGridViewComboBoxColumn combo && ((GridColumn)col.Tag).ColumnEdit == lookup)
                {
                    // Setting the column's source changes only its template; the bound rows' cells get it too.
                    combo.DataSource = lookup.Items();
                    foreach (DataGridViewRow row in Grid.Rows)
                        ((DataGridViewComboBoxCell)row.Cells[combo.Index]).DataSource = combo.DataSource;
                }
            Grid.Invalidate();
        }

        RepositoryItemLookUpEdit LookupAt(int column)
        {
            return column >= 0 ? (Grid.Columns[column].Tag as GridColumn)?.ColumnEdit as RepositoryItemLookUpEdit : null;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            RepositoryItemLookUpEdit lookup = LookupAt(e.ColumnIndex);
            if (lookup == null) return;
            e.Value = lookup.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        // The lookup column's editor hands back the display text; the cell stores that row's value.
        sealed class LookUpCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var lookup = (OwningColumn?.Tag as GridColumn)?.ColumnEdit as RepositoryItemLookUpEdit;
                string text = Convert.ToString(formattedValue);
                LookUpItem item = lookup?.Items().FirstOrDefault(i => i.Text == text);
                return item != null ? item.Value : text.Length == 0 ? DBNull.Value : Value;
            }
        }
    }
}
