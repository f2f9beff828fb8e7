// Stand-in for DevExpress XtraGrid (GridControl, GridView, GridColumn), built on the Windows Forms DataGridView
// with only the members the program calls.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the rows of its DataSource; like the real grid it shows no new-row line, and a click on a
    /// row selects the whole row and raises Click (a click on a column header only sorts).</summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            BindingContext = new BindingContext();
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainView = new GridView(this);
        }

        public GridView MainView { get; private set; }

        protected override void OnClick(EventArgs e)
        {
            MouseEventArgs mysz = e as MouseEventArgs;
            if (mysz == null || HitTest(mysz.X, mysz.Y).Type != DataGridViewHitTestType.ColumnHeader)
                base.OnClick(e);
        }

        // The columns are made here once per data source, so that hiding and captions stay when the handle is made.
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Only a DataTable works as the data source here, because any other type fails on the
            // cast. DevExpress binds any list.
            Columns.Clear();
            foreach (DataColumn kolumna in ((DataTable)DataSource).Columns)
                Columns.Add(new DataGridViewTextBoxColumn { Name = kolumna.ColumnName, HeaderText = kolumna.ColumnName, DataPropertyName = kolumna.ColumnName });
            base.OnDataSourceChanged(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private readonly DataGridViewColumn kolumna;

        public GridColumn(DataGridViewColumn kolumna) { this.kolumna = kolumna; }

        public bool Visible
        {
            get { return kolumna.Visible; }
            set { kolumna.Visible = value; }
        }

        public string Caption
        {
            get { return kolumna.HeaderText; }
            set { kolumna.HeaderText = value; }
        }
    }

    public class GridColumnCollection
    {
        private readonly DataGridView siatka;

        public GridColumnCollection(DataGridView siatka) { this.siatka = siatka; }

        public GridColumn this[int index] { get { return new GridColumn(siatka.Columns[index]); } }
        public GridColumn this[string fieldName] { get { return new GridColumn(siatka.Columns[fieldName]); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridView
    {
        private readonly DataGridView siatka;

        public GridView(DataGridView siatka)
        {
            this.siatka = siatka;
            Columns = new GridColumnCollection(siatka);
            OptionsBehavior = new OptionsBehavior(siatka);
            OptionsCustomization = new OptionsCustomization();
            OptionsSelection = new OptionsSelection();
            OptionsView = new OptionsView();
        }

        public GridColumnCollection Columns { get; private set; }
        public OptionsBehavior OptionsBehavior { get; private set; }
        public OptionsCustomization OptionsCustomization { get; private set; }
        public OptionsSelection OptionsSelection { get; private set; }
        public OptionsView OptionsView { get; private set; }
        /// <summary>
        /// These, like the option classes below other than OptionsBehavior, only store values and
        /// have no effect on the grid. In DevExpress they change focus drawing, footers, buttons,
        /// grouping and selection.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>The handles (row indexes) of the selected rows.</summary>
        public int[] GetSelectedRows()
        {
            return siatka.SelectedRows.Cast<DataGridViewRow>().Select(w => w.Index).OrderBy(i => i).ToArray();
        }

        /// <summary>The data source's row (a DataRowView for a DataTable) shown at the handle.</summary>
        public object GetRow(int rowHandle)
        {
            // A handle with no row throws here. The DevExpress GridView returns null instead.
            return siatka.Rows[rowHandle].DataBoundItem;
        }
    }

    public class OptionsBehavior
    {
        private readonly DataGridView siatka;

        public OptionsBehavior(DataGridView siatka) { this.siatka = siatka; }

        public bool ReadOnly
        {
            get { return siatka.ReadOnly; }
            set { siatka.ReadOnly = value; }
        }

        public bool Editable
        {
            get { return !siatka.ReadOnly; }
            set { siatka.ReadOnly = !value; }
        }

        public DefaultBoolean AllowAddRows
        {
            get { return siatka.AllowUserToAddRows ? DefaultBoolean.True : DefaultBoolean.False; }
            set { siatka.AllowUserToAddRows = value == DefaultBoolean.True; }
        }

        public DefaultBoolean AllowDeleteRows
        {
            get { return siatka.AllowUserToDeleteRows ? DefaultBoolean.True : DefaultBoolean.False; }
            set { siatka.AllowUserToDeleteRows = value == DefaultBoolean.True; }
        }

        public DefaultBoolean AllowFixedGroups { get; set; }
    }

    public class OptionsCustomization
    {
        public bool AllowGroup { get; set; }
    }

    public class OptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class OptionsView
    {
        public bool ShowGroupPanel { get; set; }
    }
}
