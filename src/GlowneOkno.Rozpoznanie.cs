/*
 * Loads pending transactions for the company in ID_FIRMY_MIDETIA from two stored procedures into two
 * read-only grids, and clicking a row in either grid copies that transaction's identifiers into
 * form fields. Every later stored procedure call reads those fields, so a grid click must come
 * before the employee and contractor stages. The employee stage makes sure an import configuration
 * id exists, creating a default one if needed, then runs automatic matching on the server, loads
 * the employee grid and shows the next employee left for manual matching. The contractor stage
 * loads the contractor grid and shows the next unmatched contractor. When nothing is left to match
 * by hand, either stage calls PrzejdzDoNastepnegoKroku, and all calls share one connection field
 * that is closed when the form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ImporterMeldaFen
{
    public partial class GlowneOkno : Form
    {
        //Należy zwrecić uwagę na indeksy kolumn w runtime
        private void ZaladujDaneNaEkranZeZrodlamiDanych()
        {
            //rzeczy zdefiniowane
            SqlCommand comand = new SqlCommand();
            // Every command in this form runs on the shared connection field, which must already
            // be open for ExecuteReader to work; it is closed only in RozlaczZBazaDanych.
            comand.Connection = connection;
            comand.CommandText = "[dbo].[KP_import_pobierz_liste_transakcji_niezaimportowanych_dla_wybranej_firmy]";
            comand.CommandType = CommandType.StoredProcedure;

            SqlParameter param = new SqlParameter();
            param.ParameterName = "@ID_FIRMY_MIDETIA";
            param.SqlDbType = SqlDbType.Int;
            // The same company id filters both grids, so both lists always belong to one
            // ID_FIRMY_MIDETIA value at a time.
            param.Value = ID_FIRMY_MIDETIA;

            comand.Parameters.Add(param);

            // Load copies every row into the DataTable, so the grid binds to an in-memory copy;
            // later changes in the database appear only after this method runs again.
            SqlDataReader reader = comand.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(reader);

            // Binding generates the grid columns, so the settings below must follow it. Columns 0
            // to 3 are hidden by position, so they depend on the order of columns the procedure
            // returns; reordering the leading columns would hide different data. CZY_WSPOLNA_BAZA
            // is hidden by name and must be present in the result. The view options make the grid
            // read-only with whole-row focus and no adding, deleting or grouping, so a click only
            // selects a transaction.
            gridControl_zrodlaZdefiniowane.DataSource = table;

            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[0].Visible = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[1].Visible = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[2].Visible = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[3].Visible = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["CZY_WSPOLNA_BAZA"].Visible = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.ReadOnly = true;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.Editable = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsCustomization.AllowGroup = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsSelection.EnableAppearanceFocusedCell = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsView.ShowGroupPanel = false;
            (gridControl_zrodlaZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;

            //rzeczy niezdefiniowane
            SqlCommand comand2 = new SqlCommand();
            comand2.Connection = connection;
            // The second list uses a different procedure but the same parameter, and it must
            // return the same column names, because PobierzIdTransakcjiZeZrodlaDanych reads both
            // grids with one set of names.
            comand2.CommandText = "[dbo].[KP_import_pobierz_liste_transakcji_niezaimportowanych_dla_nieustalonej_firmy]";
            comand2.CommandType = CommandType.StoredProcedure;

            SqlParameter param2 = new SqlParameter();
            param2.ParameterName = "@ID_FIRMY_MIDETIA";
            param2.SqlDbType = SqlDbType.Int;
            param2.Value = ID_FIRMY_MIDETIA;

            comand2.Parameters.Add(param2);

            SqlDataReader reader2 = comand2.ExecuteReader();
            DataTable table2 = new DataTable();
            table2.Load(reader2);

            // The same four leading positions and CZY_WSPOLNA_BAZA are hidden here, so both
            // procedures must keep their columns in the same leading order.
            gridControl_zrodlaNieZdefiniowane.DataSource = table2;

            (gridControl_zrodlaNieZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[0].Visible = false;
            (gridControl_zrodlaNieZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[1].Visible = false;
            (gridControl_zrodlaNieZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[2].Visible = false;
            (gridControl_zrodlaNieZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[3].Visible = false;
            (gridControl_zrodlaNieZdefiniowane.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["CZY_WSPOLNA_BAZA"].Visible = false;
        }


        /// <summary>
        /// Runs the employee stage for the transaction chosen by a grid click: it makes sure a
        /// configuration id is known, lets the server match employees automatically, loads
        /// gridControl_PracownicyWKaPeRze and hands over to DopasujPracownikaRecznie. It relies on
        /// PID_TRANSAKCJI, ID_MK_ZRDANYCH and ID_FIRMY_MAG set by
        /// PobierzIdTransakcjiZeZrodlaDanych.
        /// </summary>
        private void RozpoznaniePracownikow()
        {
            // The configuration id comes from the clicked row. Only when that row carried none is
            // a default configuration saved and its new id kept, so a second call without a new
            // grid click skips this block.
            if(ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA == null)
            {
                SqlCommand comand1 = new SqlCommand();
                comand1.Connection = connection;
                comand1.CommandText = "[dbo].[KP_import_zapisz_konfiguracje_importu_dokumentow_handlowych_z_MAGa_DOMYSLNA]";
                comand1.CommandType = CommandType.StoredProcedure;

                // Both ids are checked before any database call. If either is missing, a message
                // is shown and the whole method ends, so no automatic matching or list loading
                // happens.
                if(ID_MK_ZRDANYCH == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nie podano w transakcji id źródła danych. Stan nie poprawny.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if(ID_FIRMY_MAG == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nie podano w transakcji id firmy w MAGu. Stan nie poprawny.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                SqlParameter param1 = new SqlParameter();
                param1.ParameterName = "@ID_MK_ZRDANYCH";
                param1.SqlDbType = SqlDbType.Int;
                param1.Value = ID_MK_ZRDANYCH;

                SqlParameter param2 = new SqlParameter();
                param2.ParameterName = "@ID_FIRMY_MAG";
                param2.SqlDbType = SqlDbType.Int;
                param2.Value = ID_FIRMY_MAG;

                SqlParameter param3 = new SqlParameter();
                param3.ParameterName = "@ID_FIRMY_MIDETIA";
                param3.SqlDbType = SqlDbType.Int;
                param3.Value = ID_FIRMY_MIDETIA;

                SqlParameter param4 = new SqlParameter();
                param4.ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO";
                param4.SqlDbType = SqlDbType.Int;
                param4.Value = ID_UZYTKOWNIKA_ZALOGOWANEGO;

                comand1.Parameters.Add(param1);
                comand1.Parameters.Add(param2);
                comand1.Parameters.Add(param3);
                comand1.Parameters.Add(param4);

                SqlDataReader reader = comand1.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(reader);
                // Rows[0] assumes the procedure returns at least one row; an empty result throws
                // IndexOutOfRangeException before the id is stored.
                DataRow row = table.Rows[0];

                // The value is turned into text and converted with MSSQLHelper.GetNullableInt32,
                // the same pattern used for every numeric value read in this form.
                ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA = MSSQLHelper.GetNullableInt32(row["ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA"].ToString());
            }
            
            //Powiąż pracowników
            SqlCommand comand = new SqlCommand();
            comand.Connection = connection;
            comand.CommandText = "[dbo].[KP_import_kontrahentow_i_pracownikow_dopasowanych_automatycznie_z_systemu_wf_mag]";
            comand.CommandType = CommandType.StoredProcedure;

            SqlParameter param12 = new SqlParameter();
            param12.ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO";
            param12.SqlDbType = SqlDbType.Int;
            param12.Value = ID_UZYTKOWNIKA_ZALOGOWANEGO;

            SqlParameter param13 = new SqlParameter();
            param13.ParameterName = "@pID_Transakcji";
            param13.SqlDbType = SqlDbType.Int;
            // PID_TRANSAKCJI limits the automatic matching to the selected transaction, while
            // ID_FIRMY_MIDETIA selects the target company.
            param13.Value = PID_TRANSAKCJI;

            SqlParameter param14 = new SqlParameter();
            param14.ParameterName = "@ID_FIRMY_MIDETIA";
            param14.SqlDbType = SqlDbType.Int;
            param14.Value = ID_FIRMY_MIDETIA;

            comand.Parameters.Add(param12);
            comand.Parameters.Add(param13);
            comand.Parameters.Add(param14);

            // ExecuteNonQuery is enough because only the server-side matching matters. Its effect
            // shows up in the counts that DopasujPracownikaRecznie reads afterwards, so this call
            // must come first.
            comand.ExecuteNonQuery();


            //lista pracowników
            SqlCommand comand2 = new SqlCommand();
            comand2.Connection = connection;
            comand2.CommandText = "[dbo].[KP_import_pobierz_liste_pracownikow_w_kaperze]";
            comand2.CommandType = CommandType.StoredProcedure;

            SqlParameter param = new SqlParameter();
            param.ParameterName = "@ID_FIRMY_MIDETIA";
            param.SqlDbType = SqlDbType.Int;
            param.Value = ID_FIRMY_MIDETIA;

            comand2.Parameters.Add(param);

            // The employee list depends only on ID_FIRMY_MIDETIA, so it lists the company's
            // employees, not only the ones in the transaction.
            SqlDataReader reader2 = comand2.ExecuteReader();
            DataTable table2 = new DataTable();
            table2.Load(reader2);

            // The name-based Visible and Caption calls that follow need the columns this binding
            // creates, and each named column must exist in the procedure's result. ID_PRACOWNIKA
            // stays in the data source while hidden.
            gridControl_PracownicyWKaPeRze.DataSource = table2;

            (gridControl_PracownicyWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["ID_PRACOWNIKA"].Visible = false;

            (gridControl_PracownicyWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["NAZWISKO"].Caption = "Nazwisko";
            (gridControl_PracownicyWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["IMIE_1"].Caption = "Imię";
            (gridControl_PracownicyWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["PLEC"].Caption = "Płeć";
            (gridControl_PracownicyWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["PESEL"].Caption = "PESEL";
            (gridControl_PracownicyWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["KOD_PRACOWNIKA"].Caption = "Kod";
            (gridControl_PracownicyWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["DATA_URODZENIA"].Caption = "Data urodzenia";
            (gridControl_PracownicyWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["NR_EWIDENCYJNY"].Caption = "Nr ewidencyjny";

            // Called last so the counts it shows reflect the automatic matching done above.
            DopasujPracownikaRecznie();
        }

        /// <summary>
        /// Runs the contractor stage: it fills gridControl_KontrahenciWKaPeRze with the company's
        /// contractors, hides the id, sets captions, then shows the next contractor waiting for
        /// manual matching. Unlike the employee stage, it runs no configuration or automatic
        /// matching step itself.
        /// </summary>
        private void RozpoznanieKontrahentow()
        {
            SqlCommand comand = new SqlCommand();
            comand.Connection = connection;
            comand.CommandText = "[dbo].[KP_import_pobierz_liste_kontrahentow_w_kaperze]";
            comand.CommandType = CommandType.StoredProcedure;

            SqlParameter param = new SqlParameter();
            param.ParameterName = "@ID_FIRMY_MIDETIA";
            param.SqlDbType = SqlDbType.Int;
            param.Value = ID_FIRMY_MIDETIA;

            comand.Parameters.Add(param);

            SqlDataReader reader = comand.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(reader);

            // ID_KONTRAHENTA is hidden below but remains in the DataTable, so it can still be read
            // from a selected row even though the user cannot see it.
            gridControl_KontrahenciWKaPeRze.DataSource = table;


            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["ID_KONTRAHENTA"].Visible = false;

            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["NAZWA"].Caption = "Nazwa";
            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["SYM_KRAJU"].Caption = "Kraj";
            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["WOJEWODZTWO"].Caption = "Województwo";            
            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["NAZWA_PELNA"].Caption = "Nazwa pełna";
            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["NIP"].Caption = "NIP";
            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["PESEL"].Caption = "PESEL";
            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["NIPJST"].Caption = "NIP JST";
            (gridControl_KontrahenciWKaPeRze.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns["NAZWAJST"].Caption = "Nazwa JST";

            DopasujKontrahentaRecznie();
        }

        /// <summary>
        /// Reads three counters for the selected transaction and shows them. It then either loads
        /// one unmatched contractor into the detail labels or, when none remains, moves on with
        /// PrzejdzDoNastepnegoKroku. Each call presents at most one contractor.
        /// </summary>
        private void DopasujKontrahentaRecznie()
        {
            //wystaw kontrahenta na podstawie danych
            SqlCommand comand2 = new SqlCommand();
            // The counts are looked up by transaction, data source and MAG company, the same three
            // identifiers the next-contractor procedure uses.
            comand2.Connection = connection;
            comand2.CommandText = "[dbo].[KP_import_pobierz_liczby_powiazanych_i_nie_powiazanych_kontrahentow]";
            comand2.CommandType = CommandType.StoredProcedure;

            SqlParameter param1 = new SqlParameter();
            param1.ParameterName = "@ID_TRANSAKCJI";
            param1.SqlDbType = SqlDbType.Int;
            param1.Value = PID_TRANSAKCJI;

            SqlParameter param2 = new SqlParameter();
            param2.ParameterName = "@ID_MK_ZRDANYCH";
            param2.SqlDbType = SqlDbType.Int;
            param2.Value = ID_MK_ZRDANYCH;

            SqlParameter param3 = new SqlParameter();
            param3.ParameterName = "@ID_FIRMY_MAG";
            param3.SqlDbType = SqlDbType.Int;
            param3.Value = ID_FIRMY_MAG;

            comand2.Parameters.Add(param1);
            comand2.Parameters.Add(param2);
            comand2.Parameters.Add(param3);

            SqlDataReader reader2 = comand2.ExecuteReader();
            DataTable table2 = new DataTable();
            table2.Load(reader2);
            // Only the first row is read; an empty result throws here.
            DataRow row = table2.Rows[0];

            // Any counter may be null, and Nullable<int>.ToString turns null into an empty string,
            // so the matching label is blank rather than showing 0.
            int? LiczbaPowiazanychKontrahentow = MSSQLHelper.GetNullableInt32(row["LiczbaPowiazanychKontrahentow"].ToString());
            int? LiczbaKontrahentowDoRecznegoPowiazania = MSSQLHelper.GetNullableInt32(row["LiczbaKontrahentowDoRecznegoPowiazania"].ToString());
            int? LiczbaKontrahentowWTransakcji = MSSQLHelper.GetNullableInt32(row["LiczbaKontrahentowWTransakcji"].ToString());            

            label_IloscKontrahentowRozpoznanych.Text = LiczbaPowiazanychKontrahentow.ToString();
            label_IloscKontrahentowNieRozpoznanych.Text = LiczbaKontrahentowDoRecznegoPowiazania.ToString();
            label_liczbaKontrahentowWTransakcji.Text = LiczbaKontrahentowWTransakcji.ToString();

            //Pokaż do dopasownia kolejnego kontrahenta
            if(LiczbaKontrahentowDoRecznegoPowiazania > 0 && LiczbaKontrahentowDoRecznegoPowiazania != null)
            {
                // This branch runs only for a positive count. A null count makes the lifted >
                // comparison false, so null and 0 both take the else branch.
                SqlCommand comand = new SqlCommand();
                comand.Connection = connection;
                comand.CommandText = "[dbo].[KP_import_pobierz_kolejnego_kontrahenta_niedopasowanego_automatycznie]";
                comand.CommandType = CommandType.StoredProcedure;

                SqlParameter param6 = new SqlParameter();
                param6.ParameterName = "@ID_TRANSAKCJI";
                param6.SqlDbType = SqlDbType.Int;
                param6.Value = PID_TRANSAKCJI;

                SqlParameter param7 = new SqlParameter();
                param7.ParameterName = "@ID_MK_ZRDANYCH";
                param7.SqlDbType = SqlDbType.Int;
                param7.Value = ID_MK_ZRDANYCH;

                SqlParameter param8 = new SqlParameter();
                param8.ParameterName = "@ID_FIRMY_MAG";
                param8.SqlDbType = SqlDbType.Int;
                param8.Value = ID_FIRMY_MAG;

                comand.Parameters.Add(param6);
                comand.Parameters.Add(param7);
                comand.Parameters.Add(param8);

                SqlDataReader reader = comand.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(reader);
                // Rows[0] is the next unmatched contractor in the order the procedure returns; a
                // row is expected because the count was positive.
                DataRow row2 = table.Rows[0];

                // Kept in fields rather than locals, so the contractor being matched stays known
                // after this method returns, until the next call with a positive count replaces
                // it.
                ID_KONTRAHENTA_MAG = MSSQLHelper.GetNullableInt32(row2["ID_KONTRAHENTA_MAG"].ToString());
                // The source column is ID_KONTRAHENTA_JST, while the field is named
                // ID_KONTRAHENTA_MAG_JST.
                ID_KONTRAHENTA_MAG_JST = MSSQLHelper.GetNullableInt32(row2["ID_KONTRAHENTA_JST"].ToString());
                string NAZWA = row2["NAZWA"].ToString();
                string NAZWA_PELNA = row2["NAZWA_PELNA"].ToString();
                string ADRES = row2["ADRES"].ToString();
                string KOD_POCZTOWY = row2["KOD_POCZTOWY"].ToString();
                string MIEJSCOWOSC = row2["MIEJSCOWOSC"].ToString();
                string ULICA_LOKAL = row2["ULICA_LOKAL"].ToString();
                string NIP = row2["NIP"].ToString();
                string PESEL = row2["PESEL"].ToString();
                string NIPJST = row2["NIPJST"].ToString();
                string NAZWAJST = row2["NAZWAJST"].ToString();

                // Every shown label is overwritten on each call, with an empty string for a DBNull
                // cell, so values from the previous contractor do not remain.
                label_kontrahentNAZWA.Text = NAZWA;
                label_kontrahentNAZWA_PELNA.Text = NAZWA_PELNA;
                label_kontrahentMIEJSCOWOSC.Text = MIEJSCOWOSC;
                label_kontrahentULICA_LOKAL.Text = ULICA_LOKAL;
                label_kontrahentNIP.Text = NIP;
                label_kontrahentPESEL.Text = PESEL;
                labelnipjst.Text = NIPJST;
                labelnazwajst.Text = NAZWAJST;

                // The JST labels are shown when the id is nonzero or null, and hidden only when it
                // is exactly 0. For example, 12 or null shows them and 0 hides them.
                if (ID_KONTRAHENTA_MAG_JST != 0 || ID_KONTRAHENTA_MAG_JST == null)
                {
                    labelopnipjst.Visible = true;
                    labelnipjst.Visible = true;
                    labelopnazwajst.Visible = true;
                    labelnazwajst.Visible = true;
                }
                else
                {
                    labelopnipjst.Visible = false;
                    labelnipjst.Visible = false;
                    labelopnazwajst.Visible = false;
                    labelnazwajst.Visible = false;
                }

            }
            else
            {
                // Reached when the manual count is 0, negative or null, so the flow moves on
                // without waiting for the user.
                PrzejdzDoNastepnegoKroku();
            }           
        }


        /// <summary>
        /// Counterpart of DopasujKontrahentaRecznie for employees, with the same three identifiers,
        /// so it reflects whichever transaction the last grid click selected.
        /// </summary>
        private void DopasujPracownikaRecznie()
        {
            //wystaw pracownika na podstawie danych
            SqlCommand comand2 = new SqlCommand();
            comand2.Connection = connection;
            comand2.CommandText = "[dbo].[KP_import_pobierz_liczby_powiazanych_i_nie_powiazanych_pracownikow]";
            comand2.CommandType = CommandType.StoredProcedure;

            SqlParameter param1 = new SqlParameter();
            param1.ParameterName = "@ID_TRANSAKCJI";
            param1.SqlDbType = SqlDbType.Int;
            param1.Value = PID_TRANSAKCJI;

            SqlParameter param2 = new SqlParameter();
            param2.ParameterName = "@ID_MK_ZRDANYCH";
            param2.SqlDbType = SqlDbType.Int;
            param2.Value = ID_MK_ZRDANYCH;

            SqlParameter param3 = new SqlParameter();
            param3.ParameterName = "@ID_FIRMY_MAG";
            param3.SqlDbType = SqlDbType.Int;
            param3.Value = ID_FIRMY_MAG;

            comand2.Parameters.Add(param1);
            comand2.Parameters.Add(param2);
            comand2.Parameters.Add(param3);

            SqlDataReader reader2 = comand2.ExecuteReader();
            DataTable table2 = new DataTable();
            table2.Load(reader2);
            // Only the first row of counts is read; an empty result throws here.
            DataRow row = table2.Rows[0];

            int? LiczbaPowiazanychPracownikow = MSSQLHelper.GetNullableInt32(row["LiczbaPowiazanychPracownikow"].ToString());
            int? LiczbaPracownikowDoRecznegoPowiazania = MSSQLHelper.GetNullableInt32(row["LiczbaPracownikowDoRecznegoPowiazania"].ToString());
            int? LiczbaPracownikowWTransakcji = MSSQLHelper.GetNullableInt32(row["LiczbaPracownikowWTransakcji"].ToString());

            // button_PracownikDodajNowy_Click later compares this label's text with "0", so the
            // label also holds the state that decides whether a new employee may be added.
            label_IloscPracownikowNieRozpoznanych.Text = LiczbaPracownikowDoRecznegoPowiazania.ToString();
            label_IloscPracownikowRozpoznanych.Text = LiczbaPowiazanychPracownikow.ToString();
            label_liczbaPracownikowWTransakcji.Text = LiczbaPracownikowWTransakcji.ToString();

            //pokaż do dopasownia kolejnego pracownika
            if (LiczbaPracownikowDoRecznegoPowiazania > 0 && LiczbaPracownikowDoRecznegoPowiazania != null)
            {
                // Entered only for a positive count. A null count fails the lifted comparison and
                // goes to the else branch, as in the contractor version.
                SqlCommand comand = new SqlCommand();
                comand.Connection = connection;
                comand.CommandText = "[dbo].[KP_import_pobierz_kolejnego_pracownika_niedopasowanego_automatycznie]";
                comand.CommandType = CommandType.StoredProcedure;

                SqlParameter param6 = new SqlParameter();
                param6.ParameterName = "@ID_TRANSAKCJI";
                param6.SqlDbType = SqlDbType.Int;
                param6.Value = PID_TRANSAKCJI;

                SqlParameter param7 = new SqlParameter();
                param7.ParameterName = "@ID_MK_ZRDANYCH";
                param7.SqlDbType = SqlDbType.Int;
                param7.Value = ID_MK_ZRDANYCH;

                SqlParameter param8 = new SqlParameter();
                param8.ParameterName = "@ID_FIRMY_MAG";
                param8.SqlDbType = SqlDbType.Int;
                param8.Value = ID_FIRMY_MAG;

                comand.Parameters.Add(param6);
                comand.Parameters.Add(param7);
                comand.Parameters.Add(param8);

                SqlDataReader reader = comand.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(reader);
                DataRow row2 = table.Rows[0];

                // Kept in a field so the employee shown in the labels stays identified after this
                // method returns. It is replaced only on a call with a positive count.
                ID_PRACOWNIKA_MAG = MSSQLHelper.GetNullableInt32(row2["ID_PRACOWNIKA_MAG"].ToString());
                string NAZWISKO = row2["NAZWISKO"].ToString();
                string IMIE_1 = row2["IMIE_1"].ToString();
                string PLEC = row2["PLEC"].ToString();
                string KOD_PRACOWNIKA = row2["KOD_PRACOWNIKA"].ToString();
                // The birth date is shown as the cell's ToString text, so when the column is a
                // date its format follows the current culture.
                string DATA_URODZENIA = row2["DATA_URODZENIA"].ToString();
                string PESEL = row2["PESEL"].ToString();

                label_PracownikNaziwsko.Text = NAZWISKO;
                label_PracownikImie.Text = IMIE_1;
                label_PracownikPlec.Text = PLEC;
                label_PracownikKod.Text = KOD_PRACOWNIKA;
                label_PracownikDataUrodzenia.Text = DATA_URODZENIA;
                label_PracownikPESEL.Text = PESEL;
            }
            else
            {
                // With no employee left to match, control moves on at once instead of waiting for
                // user input.
                PrzejdzDoNastepnegoKroku();
            }
            
        }

        /// <summary>
        /// Closing the form is the only place where the shared connection gets closed.
        /// </summary>
        private void GlowneOkno_FormClosing(object sender, FormClosingEventArgs e)
        {
            RozlaczZBazaDanych();
        }

        private void RozlaczZBazaDanych()
        {
            // SqlConnection.Close can be called on a connection that is already closed without
            // raising an error.
            connection.Close();
        }

        /// <summary>
        /// Both grid click handlers share one reader of the selection. This works because both data
        /// sources expose the same column names.
        /// </summary>
        private void gridControl_zrodlaZdefiniowane_Click(object sender, EventArgs e)
        {
            PobierzIdTransakcjiZeZrodlaDanych(gridControl_zrodlaZdefiniowane);
        }

        private void gridControl_zrodlaNieZdefiniowane_Click(object sender, EventArgs e)
        {
            PobierzIdTransakcjiZeZrodlaDanych(gridControl_zrodlaNieZdefiniowane);
        }

        /// <summary>
        /// Copies the identifiers of the first selected row into form fields, which are the inputs
        /// of every later stored procedure call for the transaction. If nothing is selected, the
        /// previous values are kept unchanged.
        /// </summary>
        public void PobierzIdTransakcjiZeZrodlaDanych(DevExpress.XtraGrid.GridControl gc)
        {
            int[] selectedRowHandles = (gc.MainView as DevExpress.XtraGrid.Views.Grid.GridView).GetSelectedRows();

            if (selectedRowHandles.Count() > 0)
            {
                // Only the first handle is used, so when several rows are selected the first entry
                // of the returned array wins. The cast to DataRowView holds because the grids are
                // bound to DataTables in ZaladujDaneNaEkranZeZrodlamiDanych.
                DataRowView FDataRowView = (DataRowView)((gc.MainView as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(selectedRowHandles[0]));

                PID_TRANSAKCJI = MSSQLHelper.GetNullableInt32(FDataRowView["ID_TRANSAKCJI"].ToString());
                ID_MK_ZRDANYCH = MSSQLHelper.GetNullableInt32(FDataRowView["ID_MK_ZRDANYCH"].ToString());
                ID_FIRMY_MAG = MSSQLHelper.GetNullableInt32(FDataRowView["ID_FIRMY_MAG"].ToString());
                // The configuration id is overwritten here even with null. That is what lets
                // RozpoznaniePracownikow decide whether to create a default configuration for this
                // selection.
                ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA = MSSQLHelper.GetNullableInt32(FDataRowView["ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA"].ToString());
                // The as cast gives null both for DBNull and for a value whose type is not byte,
                // for example a boxed int, so CZY_WSPOLNA_BAZA is null in either case.
                CZY_WSPOLNA_BAZA = FDataRowView["CZY_WSPOLNA_BAZA"] as byte?;
            }
        }




        /// <summary>
        /// The whole handler is inside try-catch, so any database or helper error ends as a message
        /// box instead of an unhandled exception.
        /// </summary>
        private void button_PracownikDodajNowy_Click(object sender, EventArgs e)
        {
            try
            {
                // Gated by the label text set in DopasujPracownikaRecznie. Any text other than
                // "0", including the empty string from a null count or the label's initial text,
                // lets the insert go ahead.
                if(label_IloscPracownikowNieRozpoznanych.Text != "0")
                {
                    WstawieniePracownikaDoKaperaIPowiazanieGoZMagowym();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Wszyscy pracownicy zostali powiązani.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }               
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown to the user; nothing else is done with the error here.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Wystąpił błąd: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
