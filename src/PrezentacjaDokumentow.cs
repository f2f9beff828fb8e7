/*
 * Shows the sale or purchase documents returned by PrezentacjaDokumentow_zapytaniaDoBazyDanych for
 * the values given to the constructor, and lets a click on a document flip its import marking. The
 * connection and the four identifiers are set once and then passed unchanged to every query. Each
 * change, whether a new document type or a flipped marking, is written or chosen first and then
 * followed by a full reload of the grid. This form only uses the connection; it never opens or
 * closes it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace ImporterMeldaFen
{
    /// <summary>
    /// Wybór dokumentów transakcji do importu: dokumenty wybranego typu z ich oznaczeniem dla identyfikatora
    /// użycia; kliknięcie dokumentu zmienia jego oznaczenie.
    /// </summary>
    public partial class PrezentacjaDokumentow : Form
    {
        private SqlConnection connection;
        private int ID_UZYTKOWNIKA_ZALOGOWANEGO;
        private Guid identyfikator_uzycia;
        private int? ID_MK_ZRDANYCH;
        private int? PID_TRANSAKCJI;

        public PrezentacjaDokumentow(SqlConnection connection, int ID_UZYTKOWNIKA_ZALOGOWANEGO, Guid identyfikator_uzycia, int? ID_MK_ZRDANYCH, int? PID_TRANSAKCJI)
        {
            // The designer sets radioButton_Sprzedaz.Checked before it attaches CheckedChanged, so
            // no load runs here, before connection is assigned.
            InitializeComponent();

            this.connection = connection;
            this.ID_UZYTKOWNIKA_ZALOGOWANEGO = ID_UZYTKOWNIKA_ZALOGOWANEGO;
            this.identyfikator_uzycia = identyfikator_uzycia;
            this.ID_MK_ZRDANYCH = ID_MK_ZRDANYCH;
            this.PID_TRANSAKCJI = PID_TRANSAKCJI;

            ZaladujDokumenty();
        }

        //Sprzedaż - S, Zakup - Z
        private void ZaladujDokumenty()
        {
            // With Zakup checked the type is "Z"; in every other case, including neither button
            // checked, it is "S".
            string typ_dokumentu = radioButton_Zakup.Checked ? "Z" : "S";
            gridControl_Dokumenty.DataSource = PrezentacjaDokumentow_zapytaniaDoBazyDanych.PobierzDokumentyDanegoTypu(connection, ID_UZYTKOWNIKA_ZALOGOWANEGO, identyfikator_uzycia, ID_MK_ZRDANYCH, PID_TRANSAKCJI, typ_dokumentu);

            // The column settings are applied again after every DataSource assignment, and the
            // result must contain ID_DOKUMENTU and IMPORTOWAC or the name lookup fails.
            GridView gridView = (GridView)gridControl_Dokumenty.MainView;
            gridView.Columns["ID_DOKUMENTU"].Visible = false;
            gridView.Columns["IMPORTOWAC"].Caption = "Importować";
            gridView.OptionsBehavior.Editable = false;
        }

        private void radioButton_TypDokumentu_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises CheckedChanged on both buttons, once as one is unchecked and once as
            // the other is checked; reloading only for the checked one gives one load per switch.
            if (((RadioButton)sender).Checked)
            {
                ZaladujDokumenty();
            }
        }

        private void gridControl_Dokumenty_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used; with no selection the click does nothing.
            int[] selectedRows = ((GridView)gridControl_Dokumenty.MainView).GetSelectedRows();
            if (selectedRows.Count() > 0)
            {
                DataRowView row = (DataRowView)((GridView)gridControl_Dokumenty.MainView).GetRow(selectedRows[0]);
                // The hidden ID_DOKUMENTU goes through its text form to
                // MSSQLHelper.GetNullableInt32; the marking is changed in the database, and the
                // reload that follows makes the grid show it.
                PrezentacjaDokumentow_zapytaniaDoBazyDanych.ZmienOznaczenieDokumentuImportLubNieImport(connection, ID_UZYTKOWNIKA_ZALOGOWANEGO, identyfikator_uzycia, ID_MK_ZRDANYCH, PID_TRANSAKCJI, MSSQLHelper.GetNullableInt32(row["ID_DOKUMENTU"].ToString()));
                ZaladujDokumenty();
            }
        }

        private void button_Zamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
