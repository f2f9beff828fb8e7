/*
 * Handles the manual matching step of the import and the loading of its settings, all through
 * stored procedures on the shared SqlConnection in this.connection. None of these methods opens
 * that connection, so it must already be open when any of them runs. Clicking a grid copies the
 * chosen target-side employee or contractor ID into ID_PRACOWNIKA_MIDETIA or ID_KONTRAHENTA_MIDETIA. A
 * link button then sends that ID, the source-side ID and the shared context fields (logged-in
 * user, PID_TRANSAKCJI, ID_MK_ZRDANYCH and both company IDs) to a linking procedure, while an add
 * button has a procedure create the record instead; after a successful call
 * DopasujPracownikaRecznie or DopasujKontrahentaRecznie runs. PobranieKonfiguracji reads one
 * settings row and hands it to loaders that set the form's controls, and
 * ZaladujListeWComboBoxEditSprzedarzy fills a combo box and removes tab pages according to
 * ID_RODZAJ_DZIALALNOSCI.
 */
namespace ImporterMeldaFen
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    public partial class GlowneOkno : Form
    {
        /// <summary>
        /// Creates a new target-side employee from the source employee in ID_PRACOWNIKA_MAG and
        /// links the two in one procedure call, so unlike PowiazaniePracownikaKaperowegoZMagowym it
        /// sends no ID_PRACOWNIKA_MIDETIA. Exceptions from the command are not caught here and pass
        /// to the caller.
        /// </summary>
        private void WstawieniePracownikaDoKaperaIPowiazanieGoZMagowym()
        {
            // The command reuses this.connection without opening it, so ExecuteNonQuery throws
            // InvalidOperationException if the connection is closed.
            SqlCommand command = new SqlCommand
            {
                Connection = this.connection,
                CommandText = "[dbo].[KP_import_wstaw_nowego_pracownika_do_kapera_i_powiaz_z_magowym]",
                CommandType = CommandType.StoredProcedure
            };
            // The first five parameters carry the same context that every insert and link
            // procedure in this class receives; their values come from form fields that must be
            // set before any button is used.
            SqlParameter parameter = new SqlParameter
            {
                ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_UZYTKOWNIKA_ZALOGOWANEGO
            };
            SqlParameter parameter2 = new SqlParameter
            {
                ParameterName = "@ID_TRANSAKCJI",
                SqlDbType = SqlDbType.Int,
                Value = this.PID_TRANSAKCJI
            };
            SqlParameter parameter3 = new SqlParameter
            {
                ParameterName = "@ID_MK_ZRDANYCH",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_MK_ZRDANYCH
            };
            SqlParameter parameter4 = new SqlParameter
            {
                ParameterName = "@ID_FIRMY_MAG",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_FIRMY_MAG
            };
            SqlParameter parameter5 = new SqlParameter
            {
                ParameterName = "@ID_FIRMY_MIDETIA",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_FIRMY_MIDETIA
            };
            SqlParameter parameter6 = new SqlParameter
            {
                ParameterName = "@ID_PRACOWNIKA_MAG",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_PRACOWNIKA_MAG
            };
            command.Parameters.Add(parameter);
            command.Parameters.Add(parameter2);
            command.Parameters.Add(parameter3);
            command.Parameters.Add(parameter4);
            command.Parameters.Add(parameter5);
            command.Parameters.Add(parameter6);
            // DopasujPracownikaRecznie is reached only when the procedure returns without an
            // exception; a failing procedure throws past it.
            command.ExecuteNonQuery();
            this.DopasujPracownikaRecznie();
        }

        /// <summary>
        /// Contractor counterpart of the employee insert: it sends the same context plus
        /// ID_KONTRAHENTA_MAG to a different procedure. Its exceptions propagate to
        /// button_KontrahentDodajNowy_Click, which catches them.
        /// </summary>
        private void WstawienieKontrahentaDoKaperaIPowiazanieGoZMagowym()
        {
            SqlCommand command = new SqlCommand
            {
                Connection = this.connection,
                CommandText = "[dbo].[KP_import_wstaw_nowego_kontrahenta_do_kapera_i_powiaz_z_magowym]",
                CommandType = CommandType.StoredProcedure
            };
            SqlParameter parameter = new SqlParameter
            {
                ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_UZYTKOWNIKA_ZALOGOWANEGO
            };
            SqlParameter parameter2 = new SqlParameter
            {
                ParameterName = "@ID_TRANSAKCJI",
                SqlDbType = SqlDbType.Int,
                Value = this.PID_TRANSAKCJI
            };
            SqlParameter parameter3 = new SqlParameter
            {
                ParameterName = "@ID_MK_ZRDANYCH",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_MK_ZRDANYCH
            };
            SqlParameter parameter4 = new SqlParameter
            {
                ParameterName = "@ID_FIRMY_MAG",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_FIRMY_MAG
            };
            SqlParameter parameter5 = new SqlParameter
            {
                ParameterName = "@ID_FIRMY_MIDETIA",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_FIRMY_MIDETIA
            };
            SqlParameter parameter6 = new SqlParameter
            {
                ParameterName = "@ID_KONTRAHENTA_MAG",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_KONTRAHENTA_MAG
            };
            command.Parameters.Add(parameter);
            command.Parameters.Add(parameter2);
            command.Parameters.Add(parameter3);
            command.Parameters.Add(parameter4);
            command.Parameters.Add(parameter5);
            command.Parameters.Add(parameter6);
            command.ExecuteNonQuery();
            // Runs only after a successful insert, for the same reason as in the employee version.
            this.DopasujKontrahentaRecznie();
        }

        /// <summary>
        /// The unmatched-count label is the guard: only the exact text "0" means everything is
        /// linked, and any other text lets linking proceed.
        /// </summary>
        private void button_PracowniPowiazZeWskazanym_Click(object sender, EventArgs e)
        {
            if (this.label_IloscPracownikowNieRozpoznanych.Text != "0")
            {
                this.PowiazaniePracownikaKaperowegoZMagowym();
            }
            else
            {
                XtraMessageBox.Show("Wszyscy pracownicy zostali powiązani.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Links the source employee in ID_PRACOWNIKA_MAG to an existing target employee picked in
        /// the grid. ID_PRACOWNIKA_MIDETIA is set only by
        /// PobierzIdPracownikaKaperowegoZListyPracownikow, so until a grid row has been clicked
        /// this method shows a message and sends nothing.
        /// </summary>
        private void PowiazaniePracownikaKaperowegoZMagowym()
        {
            if (!this.ID_PRACOWNIKA_MIDETIA.HasValue)
            {
                XtraMessageBox.Show("Do powiązania pracownika Mag z pracownikiem Midetia należy wskazać pracownika na liście pracowników z którym ma być pracownik powiązany.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                SqlCommand command = new SqlCommand
                {
                    Connection = this.connection,
                    CommandText = "[dbo].[KP_import_wstaw_powiazania_pracownika_recznie]",
                    CommandType = CommandType.StoredProcedure
                };
                SqlParameter parameter = new SqlParameter
                {
                    ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO",
                    SqlDbType = SqlDbType.Int,
                    Value = this.ID_UZYTKOWNIKA_ZALOGOWANEGO
                };
                SqlParameter parameter2 = new SqlParameter
                {
                    ParameterName = "@ID_TRANSAKCJI",
                    SqlDbType = SqlDbType.Int,
                    Value = this.PID_TRANSAKCJI
                };
                SqlParameter parameter3 = new SqlParameter
                {
                    ParameterName = "@ID_MK_ZRDANYCH",
                    SqlDbType = SqlDbType.Int,
                    Value = this.ID_MK_ZRDANYCH
                };
                SqlParameter parameter4 = new SqlParameter
                {
                    ParameterName = "@ID_FIRMY_MAG",
                    SqlDbType = SqlDbType.Int,
                    Value = this.ID_FIRMY_MAG
                };
                SqlParameter parameter5 = new SqlParameter
                {
                    ParameterName = "@ID_FIRMY_MIDETIA",
                    SqlDbType = SqlDbType.Int,
                    Value = this.ID_FIRMY_MIDETIA
                };
                SqlParameter parameter6 = new SqlParameter
                {
                    ParameterName = "@ID_PRACOWNIKA_MAG",
                    SqlDbType = SqlDbType.Int,
                    Value = this.ID_PRACOWNIKA_MAG
                };
                // Unlike the insert procedure, this one also receives the chosen target employee
                // ID, which the HasValue check above guarantees is not null.
                SqlParameter parameter7 = new SqlParameter
                {
                    ParameterName = "@ID_PRACOWNIKA_MIDETIA",
                    SqlDbType = SqlDbType.Int,
                    Value = this.ID_PRACOWNIKA_MIDETIA
                };
                command.Parameters.Add(parameter);
                command.Parameters.Add(parameter2);
                command.Parameters.Add(parameter3);
                command.Parameters.Add(parameter4);
                command.Parameters.Add(parameter5);
                command.Parameters.Add(parameter6);
                command.Parameters.Add(parameter7);
                command.ExecuteNonQuery();
                this.DopasujPracownikaRecznie();
            }
        }

        /// <summary>
        /// Contractor version of the manual link. Unlike the employee version it catches any
        /// exception raised while building or running the command and shows that exception's
        /// message, so DopasujKontrahentaRecznie is skipped when the call fails.
        /// </summary>
        private void PowiazanieKontrahentaKaperowegoZMagowym()
        {
            if (!this.ID_KONTRAHENTA_MIDETIA.HasValue)
            {
                XtraMessageBox.Show("W celu powiązania kontrahentów z systemów WAPRO Mag i WAPRO Midetia należy wskazać na liście kontrahenta odpowiadającego importowanemu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    SqlCommand command = new SqlCommand
                    {
                        Connection = this.connection,
                        CommandText = "[dbo].[KP_import_wstaw_powiazania_kontrahenta_recznie]",
                        CommandType = CommandType.StoredProcedure
                    };
                    SqlParameter parameter = new SqlParameter
                    {
                        ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO",
                        SqlDbType = SqlDbType.Int,
                        Value = this.ID_UZYTKOWNIKA_ZALOGOWANEGO
                    };
                    SqlParameter parameter2 = new SqlParameter
                    {
                        ParameterName = "@ID_TRANSAKCJI",
                        SqlDbType = SqlDbType.Int,
                        Value = this.PID_TRANSAKCJI
                    };
                    SqlParameter parameter3 = new SqlParameter
                    {
                        ParameterName = "@ID_MK_ZRDANYCH",
                        SqlDbType = SqlDbType.Int,
                        Value = this.ID_MK_ZRDANYCH
                    };
                    SqlParameter parameter4 = new SqlParameter
                    {
                        ParameterName = "@ID_FIRMY_MAG",
                        SqlDbType = SqlDbType.Int,
                        Value = this.ID_FIRMY_MAG
                    };
                    SqlParameter parameter5 = new SqlParameter
                    {
                        ParameterName = "@ID_FIRMY_MIDETIA",
                        SqlDbType = SqlDbType.Int,
                        Value = this.ID_FIRMY_MIDETIA
                    };
                    SqlParameter parameter6 = new SqlParameter
                    {
                        ParameterName = "@ID_KONTRAHENTA_MAG",
                        SqlDbType = SqlDbType.Int,
                        Value = this.ID_KONTRAHENTA_MAG
                    };
                    SqlParameter parameter7 = new SqlParameter
                    {
                        ParameterName = "@ID_KONTRAHENTA_MIDETIA",
                        SqlDbType = SqlDbType.Int,
                        Value = this.ID_KONTRAHENTA_MIDETIA
                    };
                    // This parameter is optional on the form side and is created without a value;
                    // the branch below always fills it, so the procedure always receives an int.
                    SqlParameter parameter8 = new SqlParameter
                    {
                        ParameterName = "@ID_KONTRAHENTA_MAG_JST",
                        SqlDbType = SqlDbType.Int
                    };
                    // A null ID_KONTRAHENTA_MAG_JST is sent as 0 rather than DBNull: null gives 0,
                    // while 42 gives 42.
                    if (!this.ID_KONTRAHENTA_MAG_JST.HasValue)
                    {
                        parameter8.Value = 0;
                    }
                    else
                    {
                        parameter8.Value = this.ID_KONTRAHENTA_MAG_JST.Value;
                    }
                    command.Parameters.Add(parameter);
                    command.Parameters.Add(parameter2);
                    command.Parameters.Add(parameter3);
                    command.Parameters.Add(parameter4);
                    command.Parameters.Add(parameter5);
                    command.Parameters.Add(parameter6);
                    command.Parameters.Add(parameter7);
                    command.Parameters.Add(parameter8);
                    command.ExecuteNonQuery();
                    this.DopasujKontrahentaRecznie();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Copies the ID_PRACOWNIKA column of the first entry in the grid's selected rows into
        /// ID_PRACOWNIKA_MIDETIA. If no row is selected, the field keeps its earlier value, so a
        /// later link uses the previous choice.
        /// </summary>
        public void PobierzIdPracownikaKaperowegoZListyPracownikow()
        {
            int[] selectedRows = ((GridView)this.gridControl_PracownicyWKaPeRze.MainView).GetSelectedRows();
            // GetSelectedRows returns an empty array when nothing is selected, and this check
            // keeps selectedRows[0] from throwing.
            if (selectedRows.Count() > 0)
            {
                DataRowView row = (DataRowView)((GridView)this.gridControl_PracownicyWKaPeRze.MainView).GetRow(selectedRows[0]);
                // The cell is turned into text with ToString and then converted by
                // MSSQLHelper.GetNullableInt32 with null as its second argument.
                this.ID_PRACOWNIKA_MIDETIA = MSSQLHelper.GetNullableInt32(row["ID_PRACOWNIKA"].ToString(), null);
            }
        }

        /// <summary>
        /// Contractor counterpart: it reads the ID_KONTRAHENTA column into ID_KONTRAHENTA_MIDETIA
        /// under the same first-selected-row rule, and it keeps the old value when nothing is
        /// selected.
        /// </summary>
        public void PobierzIdKontrahentaKaperowegoZListyKontrahentow()
        {
            int[] selectedRows = ((GridView)this.gridControl_KontrahenciWKaPeRze.MainView).GetSelectedRows();
            if (selectedRows.Count() > 0)
            {
                DataRowView row = (DataRowView)((GridView)this.gridControl_KontrahenciWKaPeRze.MainView).GetRow(selectedRows[0]);
                this.ID_KONTRAHENTA_MIDETIA = MSSQLHelper.GetNullableInt32(row["ID_KONTRAHENTA"].ToString(), null);
            }
        }

        /// <summary>
        /// The chosen ID is captured in the grid's Click handler, and this is the only caller
        /// shown, so the Midetia-side ID changes only when the grid is clicked.
        /// </summary>
        private void gridControl_PracownicyWKaPeRze_Click(object sender, EventArgs e)
        {
            this.PobierzIdPracownikaKaperowegoZListyPracownikow();
        }

        /// <summary>
        /// Every exception from the insert, whatever its cause, is reported with the same text
        /// saying that a contractor with that name, NIP or PESEL already exists; the exception's
        /// own message is not shown.
        /// </summary>
        private void button_KontrahentDodajNowy_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.label_IloscKontrahentowNieRozpoznanych.Text != "0")
                {
                    this.WstawienieKontrahentaDoKaperaIPowiazanieGoZMagowym();
                }
                else
                {
                    XtraMessageBox.Show("Wszyscy kontrahenci zostali powiązani.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Kontrahent o danej nazwie, NIP lub PESEL jest już w systemie. Proszę go wybrać i z nim powiązać.", "Błąd użytkownika", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void gridControl_KontrahenciWKaPeRze_Click(object sender, EventArgs e)
        {
            this.PobierzIdKontrahentaKaperowegoZListyKontrahentow();
        }

        /// <summary>
        /// Uses the same label-text guard as the employee link button: only "0" stops the link.
        /// </summary>
        private void button_KontrahentPowiazZeWskazanym_Click(object sender, EventArgs e)
        {
            if (this.label_IloscKontrahentowNieRozpoznanych.Text != "0")
            {
                this.PowiazanieKontrahentaKaperowegoZMagowym();
            }
            else
            {
                XtraMessageBox.Show("Wszyscy kontrahenci zostali powiązani.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads the import settings for ID_MK_ZRDANYCH and ID_FIRMY_MAG. The procedure must return
        /// at least one row, because Rows[0] throws IndexOutOfRangeException on an empty result;
        /// any rows after the first are ignored.
        /// </summary>
        private void PobranieKonfiguracji()
        {
            SqlCommand command = new SqlCommand
            {
                Connection = this.connection,
                CommandText = "[dbo].[KP_import_pobierz_konfiguracje_importu_dokumentow_handlowych_z_MAGa]",
                CommandType = CommandType.StoredProcedure
            };
            SqlParameter parameter = new SqlParameter
            {
                ParameterName = "@ID_MK_ZRDANYCH",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_MK_ZRDANYCH
            };
            SqlParameter parameter2 = new SqlParameter
            {
                ParameterName = "@ID_FIRMY_MAG",
                SqlDbType = SqlDbType.Int,
                Value = this.ID_FIRMY_MAG
            };
            command.Parameters.Add(parameter);
            command.Parameters.Add(parameter2);
            SqlDataReader reader = command.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(reader);
            DataRow row = table.Rows[0];
            // Each loader below receives the same DataRow and reads its own columns from it.
            this.KonfiguracjaZaladujMiejsceDocelowe(row);
            this.KonfiguracjaZaladujLookUpEdit_RejestryVAT(row);
            this.KonfiguracjaZaladujKolumnyIOpisyDlaSprzedarzy(row);
            this.KonfiguracjaZaladujKolumnyIOpisyDlaZakupow(row);
            this.KonfiguracjaZaladujInne(row);
        }

        /// <summary>
        /// Sets the checkbox for pulling documents as subject to settlement, the classification
        /// name and the checkbox for importing into the buffer. A flag column checks its box only
        /// when it converts to 1: 1 checks it, while 0 or 2 clears it. A null result also clears
        /// it, because a lifted == comparison with null gives false.
        /// </summary>
        private void KonfiguracjaZaladujInne(DataRow Row)
        {
            if (MSSQLHelper.GetNullableInt32(Row["PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone"].ToString(), null) == 1)
            {
                this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.Checked = true;
            }
            else
            {
                this.checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.Checked = false;
            }
            // The raw column value is assigned as it stands, so a NULL column reaches the editor
            // as DBNull.Value and not as text.
            this.textEdit_nazwaKlasyfikacji.EditValue = Row["NazwaKlasyfikacji"];
            if (MSSQLHelper.GetNullableInt32(Row["WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora"].ToString(), null) == 1)
            {
                this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.Checked = true;
            }
            else
            {
                this.checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.Checked = false;
            }
        }

        /// <summary>
        /// Applies the same rule, where only a converted 1 checks the box, to the three destination
        /// flags: no sales into the KPiR revenue register, sales into chosen VAT registers and
        /// purchases into chosen VAT registers.
        /// </summary>
        private void KonfiguracjaZaladujMiejsceDocelowe(DataRow Row)
        {
            if (MSSQLHelper.GetNullableInt32(Row["NieImportujSprzedazyDoKPiREwidencjiPrzychodow"].ToString(), null) == 1)
            {
                this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Checked = true;
            }
            else
            {
                this.checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Checked = false;
            }
            if (MSSQLHelper.GetNullableInt32(Row["ImportujSprzedazDoWybranychRejestrowVAT"].ToString(), null) == 1)
            {
                this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Checked = true;
            }
            else
            {
                this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Checked = false;
            }
            if (MSSQLHelper.GetNullableInt32(Row["ImportujZakupyDoWybranychRejestrowVAT"].ToString(), null) == 1)
            {
                this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.Checked = true;
            }
            else
            {
                this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.Checked = false;
            }
        }

        /// <summary>
        /// Prepares a combo box and the configuration tabs according to ID_RODZAJ_DZIALALNOSCI. For
        /// 3 it removes both business-event tabs and lists the six STAWKA columns from the rate
        /// procedure's first row. For 1 it removes the tab named ...SprzedazDlaRyczaltu and lists
        /// the fixed items "7" and "8". For any other value, or null, it shows a message and closes
        /// the form.
        /// </summary>
        private void ZaladujListeWComboBoxEditSprzedarzy(ComboBoxEdit paComboBoxEdit)
        {
            // A null ID_RODZAJ_DZIALALNOSCI never equals 3.
            if (this.ID_RODZAJ_DZIALALNOSCI == 3)
            {
                // The tabs are removed before the procedure runs, so they stay removed even if the
                // query below throws.
                this.tabControl_konfiguracja.TabPages.Remove(this.tabPage_konfiguracja_zdarzeniaGospodarczeZakup);
                this.tabControl_konfiguracja.TabPages.Remove(this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedaz);
                SqlCommand command = new SqlCommand
                {
                    Connection = this.connection,
                    CommandText = "[dbo].[KP_import_pobierz_liste_stawek_ryczaltu]",
                    CommandType = CommandType.StoredProcedure
                };
                SqlDataReader reader = command.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(reader);
                // Like the configuration load, this needs at least one result row and reads only
                // the first.
                DataRow row = table.Rows[0];
                ComboBoxItemCollection items = paComboBoxEdit.Properties.Items;
                // BeginUpdate and EndUpdate group the six additions. The finally block makes
                // EndUpdate run even if a column lookup throws, for example the ArgumentException
                // raised by a missing STAWKA column.
                items.BeginUpdate();
                try
                {
                    // Items are added as the raw column objects, not as strings, so a NULL rate
                    // becomes a DBNull item.
                    items.Add(row["STAWKA1"]);
                    items.Add(row["STAWKA2"]);
                    items.Add(row["STAWKA3"]);
                    items.Add(row["STAWKA4"]);
                    items.Add(row["STAWKA5"]);
                    items.Add(row["STAWKA6"]);
                }
                finally
                {
                    items.EndUpdate();
                }
                // Index 1 selects the second item added, the STAWKA2 value, provided the box was
                // empty before these six items were added.
                paComboBoxEdit.SelectedIndex = 1;
            }
            else
            {
                // The same null-safe equality check as above, this time against 1.
                if (this.ID_RODZAJ_DZIALALNOSCI == 1)
                {
                    this.tabControl_konfiguracja.TabPages.Remove(this.tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu);
                    ComboBoxItemCollection items2 = paComboBoxEdit.Properties.Items;
                    items2.BeginUpdate();
                    try
                    {
                        items2.Add("7");
                        items2.Add("8");
                    }
                    finally
                    {
                        items2.EndUpdate();
                    }
                    // An index of -1 leaves nothing selected, so the user has to pick one of the
                    // two items.
                    paComboBoxEdit.SelectedIndex = -1;
                }
                else
                {
                    XtraMessageBox.Show("Dokonanie importu jest możliwe tylko na KPiR oraz Ewidencji przychodów.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Close is called from inside this method, which then returns, so any code in
                    // the caller after this call still runs.
                    this.Close();
                }
            }
        }
    }
}
