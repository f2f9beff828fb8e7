/*
 * Lists the links between Mag and KaPeR contractors for the data source ID_MK_ZRDANYCH and removes
 * either the selected link or all of them. Only the connection and ID_MK_ZRDANYCH are kept from
 * the constructor and passed to the queries. Every removal is done in the database first, and the
 * grid is then reloaded from scratch, so it always shows the stored state.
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
    /// Lista powiązań kontrahentów Mag z kontrahentami KaPeR dla źródła danych ID_MK_ZRDANYCH; pozwala rozpiąć
    /// wskazane powiązanie albo wszystkie.
    /// </summary>
    public partial class Prezentacja_kontrahenciPowiazanieKaperowi : Form
    {
        private SqlConnection connection;
        private int? ID_MK_ZRDANYCH;

        public Prezentacja_kontrahenciPowiazanieKaperowi(SqlConnection connection, int ID_UZYTKOWNIKA_ZALOGOWANEGO, int? ID_MK_ZRDANYCH, int? PID_TRANSAKCJI)
        {
            InitializeComponent();

            this.connection = connection;
            this.ID_MK_ZRDANYCH = ID_MK_ZRDANYCH;

            ZaladujPowiazanychKontrahentow();
        }

        private void ZaladujPowiazanychKontrahentow()
        {
            // The five column names below must be in the query result, since each is looked up by
            // name after every load.
            gridControl_PowiazaniKontrahenci.DataSource = PrezentacjaPowiazanychKontrahentow_zapytaniaDoBazyDanych.PobierzPowiazanychKontrahentow(connection, ID_MK_ZRDANYCH);

            GridView gridView = (GridView)gridControl_PowiazaniKontrahenci.MainView;
            // ID_KONTRAHENTA is hidden but stays in the row, because unlinking reads it from
            // there.
            gridView.Columns["ID_KONTRAHENTA"].Visible = false;
            gridView.Columns["ID_KONTRAHENTA_MAG"].Visible = false;
            gridView.Columns["NAZWA"].Caption = "Nazwa w KaPeR";
            gridView.Columns["NIP"].Caption = "NIP";
            gridView.Columns["NAZWA_MAG"].Caption = "Nazwa w Mag";
            gridView.OptionsBehavior.Editable = false;
        }

        private void button_RozepnijPowiazanie_Click(object sender, EventArgs e)
        {
            int[] selectedRows = ((GridView)gridControl_PowiazaniKontrahenci.MainView).GetSelectedRows();
            // Only the first selected row counts; with none selected the button does nothing.
            if (selectedRows.Count() > 0)
            {
                DataRowView row = (DataRowView)((GridView)gridControl_PowiazaniKontrahenci.MainView).GetRow(selectedRows[0]);
                // The link is found by ID_KONTRAHENTA, not ID_KONTRAHENTA_MAG, and that value is
                // passed through its text form to MSSQLHelper.GetNullableInt32.
                PrezentacjaPowiazanychKontrahentow_zapytaniaDoBazyDanych.RozepnijPowiazanieKontrahentow(connection, ID_MK_ZRDANYCH, MSSQLHelper.GetNullableInt32(row["ID_KONTRAHENTA"].ToString()));
                ZaladujPowiazanychKontrahentow();
            }
        }

        private void button_RozepnijWszystkie_Click(object sender, EventArgs e)
        {
            // The links are removed with no confirmation asked.
            PrezentacjaPowiazanychKontrahentow_zapytaniaDoBazyDanych.RozepnijWszystkiePowiazania(connection, ID_MK_ZRDANYCH);
            ZaladujPowiazanychKontrahentow();
        }

        private void button_Zamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
