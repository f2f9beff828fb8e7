// Stand-in for DevExpress XtraEditors (XtraMessageBox, TextEdit, ComboBoxEdit, LookUpEdit), built on plain
// Windows Forms with only the members the program calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A modal box with the text, the caption and an OK button.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (Form okno = new Form())
            {
                Label tresc = new Label { Name = "tresc", Text = text, AutoSize = false, Dock = DockStyle.Fill, Padding = new Padding(12) };
                Button ok = new Button { Name = "ok", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                okno.Name = "XtraMessageBox";
                okno.Text = caption;
                okno.ClientSize = new Size(420, 130);
                okno.FormBorderStyle = FormBorderStyle.FixedDialog;
                okno.StartPosition = FormStartPosition.CenterScreen;
                okno.MinimizeBox = okno.MaximizeBox = okno.ShowInTaskbar = false;
                okno.Controls.Add(tresc);
                okno.Controls.Add(ok);
                okno.AcceptButton = okno.CancelButton = ok;
                okno.ShowDialog();
                // The buttons and icon are ignored here and OK is returned even when the box is
                // closed another way. DevExpress instead shows the requested buttons and icon and
                // returns the button the user chose.
                return DialogResult.OK;
            }
        }
    }

    public class TextEdit : TextBox
    {
        /// <summary>The edited value: what was set, or the text once the user changes it.</summary>
        public object EditValue
        {
            get { return wartosc; }
            set { wartosc = value; ustawianie = true; Text = Convert.ToString(value); ustawianie = false; }
        }

        private object wartosc;
        private bool ustawianie;

        protected override void OnTextChanged(EventArgs e)
        {
            if (!ustawianie) wartosc = Text;
            base.OnTextChanged(e);
        }
    }

    /// <summary>An editor with a drop-down list: Enter or Esc in the open list closes it and goes no further.</summary>
    public class PopupBaseEdit : ComboBox
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData == Keys.Enter || keyData == Keys.Escape) && DroppedDown)
            {
                DroppedDown = false;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }

        public RepositoryItemComboBox Properties { get; private set; }

        /// <summary>The chosen item, or the value set from code (shown as its text even when no item equals it);
        /// null when nothing is chosen.</summary>
        public object EditValue
        {
            get { return wartosc; }
            set
            {
                ustawianie = true;
                SelectedIndex = value == null ? -1 : Items.IndexOf(value);
                Text = Convert.ToString(value);
                wartosc = value;
                ustawianie = false;
            }
        }

        private object wartosc;
        private bool ustawianie;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!ustawianie) wartosc = SelectedItem;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!ustawianie && SelectedIndex < 0) wartosc = Text == "" ? null : Text;
            base.OnTextChanged(e);
        }
    }

    /// <summary>A drop-down list of the data source's rows showing DisplayMember; EditValue is the chosen row's
    /// ValueMember.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit(this);
        }

        public RepositoryItemLookUpEdit Properties { get; private set; }

        public object EditValue
        {
            get { return SelectedItem == null ? null : ((DataRowView)SelectedItem)[Properties.ValueMember]; }
            set
            {
                // A value that no row holds leaves nothing selected, so EditValue then reads null.
                // A DevExpress LookUpEdit keeps such a value as its EditValue.
                SelectedIndex = -1;
                foreach (DataRowView wiersz in Items)
                    if (wiersz[Properties.ValueMember].Equals(value)) SelectedItem = wiersz;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox
    {
        public RepositoryItemComboBox(ComboBox kontrolka) { Items = new ComboBoxItemCollection(kontrolka); }

        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemLookUpEdit
    {
        private readonly ComboBox kontrolka;
        private object dataSource;

        public RepositoryItemLookUpEdit(ComboBox kontrolka)
        {
            this.kontrolka = kontrolka;
            Columns = new LookUpColumnInfoCollection();
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                kontrolka.Items.Clear();
                foreach (DataRowView wiersz in ((DataTable)value).DefaultView) kontrolka.Items.Add(wiersz);
            }
        }

        public string DisplayMember
        {
            get { return kontrolka.DisplayMember; }
            set { kontrolka.DisplayMember = value; }
        }

        public string ValueMember { get; set; }
        public LookUpColumnInfoCollection Columns { get; private set; }
        /// <summary>
        /// These three only store what is set; nothing reads them. In DevExpress they change column
        /// fitting and searching.
        /// </summary>
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }

        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (DataColumn kolumna in ((DataTable)dataSource).Columns) Columns.Add(new LookUpColumnInfo(kolumna.ColumnName));
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }

    public class ComboBoxItemCollection
    {
        private readonly ComboBox kontrolka;

        public ComboBoxItemCollection(ComboBox kontrolka) { this.kontrolka = kontrolka; }

        public int Add(object item) { return kontrolka.Items.Add(item); }
        public void BeginUpdate() { kontrolka.BeginUpdate(); }
        public void EndUpdate() { kontrolka.EndUpdate(); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Visible = true; }

        public string FieldName { get; private set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
    }
}
