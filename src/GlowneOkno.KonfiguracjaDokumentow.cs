/*
 * Fills the fifth and sixth configuration tabs of the main window from one settings DataRow, and
 * adds a few import-flow handlers. For each sales and purchase document type it fills a combo
 * list, sets the combo's value from the row's stored column number, and sets a text field from the
 * row's description. Which sales controls are filled depends on ID_RODZAJ_DZIALALNOSCI. Four VAT
 * register lookups are loaded through stored procedures on the shared connection field, and their
 * enabled state follows two checkboxes. The rest builds a connection string from launch arguments,
 * runs the import in a background worker, maps keys to buttons, rejects a chosen data source and
 * links unrecognised employees in bulk.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ImporterMeldaFen
{
    public partial class GlowneOkno : Form
    {
       
        #region KONFIGURACJA
        #region WYPELNIENIE DANYMI 5 i 6 TABA

        /// <summary>
        /// Loads the sales column choice and description text for each sales document type from
        /// Row, picking the controls by ID_RODZAJ_DZIALALNOSCI. Value 1 fills ten document-type
        /// pairs, value 3 fills three flat-rate pairs, and any other value only fills the receipt
        /// combo's list and sets no values.
        /// </summary>
        private void KonfiguracjaZaladujKolumnyIOpisyDlaSprzedarzy(System.Data.DataRow Row)
        {
            // Each pair below follows the same order: fill the combo's list first, then set
            // EditValue from the row column, then set the description text.
            if (ID_RODZAJ_DZIALALNOSCI == 1)
            {
                //sprzedaz
                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazParagonKolumna);
                // The stored value is read as a string and turned into a nullable int with
                // MSSQLHelper.GetNullableInt32. The combo then holds that number as its EditValue.
                this.comboBoxEdit_SprzedazParagonKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzParagon"].ToString());
                this.textEdit_SprzedazParagonTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzParagon"].ToString();

                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazRachunekKolumna);
                this.comboBoxEdit_SprzedazRachunekKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzRachunek"].ToString());
                this.textEdit_SprzedazRachunekTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzRachunek"].ToString();

                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazFakturaVATKolumna);
                this.comboBoxEdit_SprzedazFakturaVATKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzFakturaVAT"].ToString());
                this.textEdit_SprzedazFakturaVATTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzFakturaVAT"].ToString();

                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazFakturaWalutowaKolumna);
                this.comboBoxEdit_SprzedazFakturaWalutowaKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzFakturaWalutowa"].ToString());
                this.textEdit_SprzedazFakturaWalutowaTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzFakturaWalutowa"].ToString();

                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazFakturaUEKolumna);
                this.comboBoxEdit_SprzedazFakturaUEKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzFakuraUE"].ToString());
                this.textEdit_SprzedazFakturaUETresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzFakuraUE"].ToString();

                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazKorektaFakturyVATKolumna);
                this.comboBoxEdit_SprzedazKorektaFakturyVATKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzKorektaFakuraVAT"].ToString());
                this.textEdit_SprzedazKorektaFakturyVATTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT"].ToString();

                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna);
                this.comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzInnyDokument"].ToString());
                this.textEdit_SprzedazInnyDokumentSprzedazyTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzInnyDokument"].ToString();

                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazNotaOdsetkowaKolumna);
                this.comboBoxEdit_SprzedazNotaOdsetkowaKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzNotaOdsetkowa"].ToString());
                this.textEdit_SprzedazNotaOdsetkowaTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzNotaOdsetkowa"].ToString();


                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna);
                this.comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzDziennyRaportSprzedazy"].ToString());
                this.textEdit_SprzedazDziennyRaportSprzedazyTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy"].ToString();

                this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazKorektaParagonuKolumna);
                this.comboBoxEdit_SprzedazKorektaParagonuKolumna.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzKorektaParagon"].ToString());
                this.textEdit_SprzedazKorektaParagonuTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzKorektaParagon"].ToString();
            }
            else
                if (ID_RODZAJ_DZIALALNOSCI == 3)
                {
                    // The command has no parameters and runs on the form's shared connection,
                    // which must already be open for ExecuteReader to work.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = connection;
                    cmd.CommandText = "[dbo].[KP_import_pobierz_liste_stawek_ryczaltu]";
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlDataReader dr = cmd.ExecuteReader();

                    DataTable table = new DataTable();
                    table.Load(dr);

                    // Only the first row is used, and its STAWKA1 to STAWKA6 columns supply the
                    // rate texts. If the procedure returns no rows, indexing Rows[0] throws.
                    DataRow rowStawki = table.Rows[0];


                    this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna);
                    // The flat-rate combos hold rate text, not the column number. For example, a
                    // stored value of 3 becomes rowStawki["STAWKA3"] as a string.
                    this.comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna.EditValue = this.ZaladujWartoscUstalonaDoKsiegowaniaSprzedarzyDlaRyczaltu(MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzRyczaltTowarMaterial"].ToString()), rowStawki);
                    this.textEdit_SprzedazRyczalt_TowarMaterialTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial"].ToString();

                    this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazRyczalt_ProduktKolumna);
                    this.comboBoxEdit_SprzedazRyczalt_ProduktKolumna.EditValue = this.ZaladujWartoscUstalonaDoKsiegowaniaSprzedarzyDlaRyczaltu(MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzRyczaltProdukt"].ToString()), rowStawki);
                    this.textEdit_SprzedazRyczalt_ProduktTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzRyczaltProdukt"].ToString();

                    this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazRyczaltUslugaKolumna);
                    this.comboBoxEdit_SprzedazRyczaltUslugaKolumna.EditValue = this.ZaladujWartoscUstalonaDoKsiegowaniaSprzedarzyDlaRyczaltu(MSSQLHelper.GetNullableInt32(Row["KolumnaDlaSprzedarzRyczaltUsluga"].ToString()), rowStawki);
                    this.textEdit_SprzedazRyczalt_UslugaTresc.EditValue = Row["OpisZdarzeniaDlaSprzedarzRyczaltUsluga"].ToString();

                }
                else
                    this.ZaladujListeWComboBoxEditSprzedarzy(this.comboBoxEdit_SprzedazParagonKolumna);
        }

        /// <summary>
        /// Maps a stored column number to the matching STAWKA column of paRow and returns that cell
        /// as a string. Numbers 1 to 6 select STAWKA1 to STAWKA6. Null, or any number outside that
        /// range such as 0 or 9, falls back to STAWKA1.
        /// </summary>
        private string ZaladujWartoscUstalonaDoKsiegowaniaSprzedarzyDlaRyczaltu(int? paKolumna, DataRow paRow)
        {
            // A null column number is treated as 1, so a row with no saved choice shows the first
            // rate.
            switch (paKolumna ?? 1)
            {
                case 1: return paRow["STAWKA1"].ToString();
                case 2: return paRow["STAWKA2"].ToString();
                case 3: return paRow["STAWKA3"].ToString();
                case 4: return paRow["STAWKA4"].ToString();
                case 5: return paRow["STAWKA5"].ToString();
                case 6: return paRow["STAWKA6"].ToString();
                default: return paRow["STAWKA1"].ToString();
            }
        }

        /// <summary>
        /// Appends the purchase column numbers "10" to "13" as strings to the combo's items, then
        /// clears its selection. The items are added to whatever the collection already holds, and
        /// nothing is removed first.
        /// </summary>
        private void ZaladujListeWComboBoxEditZakupow(ComboBoxEdit paComboBoxEdit)
        {
            ComboBoxItemCollection coll = paComboBoxEdit.Properties.Items;
            // BeginUpdate and EndUpdate wrap the four adds so the editor refreshes once. The
            // finally block makes sure EndUpdate still runs if an add throws.
            coll.BeginUpdate();
            try
            {
                coll.Add("10");
                coll.Add("11");
                coll.Add("12");
                coll.Add("13");
            }
            finally
            {
                coll.EndUpdate();
            }
            // Index -1 leaves no item selected, so the value set afterwards by the caller decides
            // what is shown.
            paComboBoxEdit.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the column choice and description for five purchase document types from Row. Each
        /// combo's list is filled with "10" to "13" before its stored number is assigned as
        /// EditValue.
        /// </summary>
        private void KonfiguracjaZaladujKolumnyIOpisyDlaZakupow(System.Data.DataRow Row)
        {
            this.ZaladujListeWComboBoxEditZakupow(this.comboBoxEdit_ZakupFakturaVATZakupu);
            this.comboBoxEdit_ZakupFakturaVATZakupu.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaZakupFakturaVAT"].ToString());
            this.textEdit_ZakupFakruraVATZakupTresc.EditValue = Row["OpisZdarzeniaDlaZakupFakturaVAT"].ToString();

            this.ZaladujListeWComboBoxEditZakupow(this.comboBoxEdit_ZakupFakturaVATRR);
            this.comboBoxEdit_ZakupFakturaVATRR.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaZakupFakturaVATRR"].ToString());
            this.textEdit_ZakupFakturaVATRRTresc.EditValue = Row["OpisZdarzeniaDlaZakupFakturaVATRR"].ToString();

            this.ZaladujListeWComboBoxEditZakupow(this.comboBoxEdit_ZakupKorektaZakupu);
            this.comboBoxEdit_ZakupKorektaZakupu.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaZakupKorekta"].ToString());
            this.textEdit_ZakupKorektaZakupuTresc.EditValue = Row["OpisZdarzeniaDlaZakupKorekta"].ToString();

            this.ZaladujListeWComboBoxEditZakupow(this.comboBoxEdit_ZakupFakturaUE);
            this.comboBoxEdit_ZakupFakturaUE.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaZakupFakturaUE"].ToString());
            this.textEdit_ZakupFakruraUETresc.EditValue = Row["OpisZdarzeniaDlaZakupFakturaUE"].ToString();

            this.ZaladujListeWComboBoxEditZakupow(this.comboBoxEdit_ZakupInnyDokumentZakupu);
            this.comboBoxEdit_ZakupInnyDokumentZakupu.EditValue = MSSQLHelper.GetNullableInt32(Row["KolumnaDlaZakupInny"].ToString());
            this.textEdit_ZakupInnyDokumentZakupuTresc.EditValue = Row["OpisZdarzeniaDlaZakupInny"].ToString();
        }

        /// <summary>
        /// Binds the four VAT register lookups (sales and purchase, original and corrective
        /// documents) to lists from four stored procedures, and sets each lookup's value from Row.
        /// It then updates their enabled state from the checkboxes.
        /// </summary>
        private void KonfiguracjaZaladujLookUpEdit_RejestryVAT(DataRow Row)
        {
            //LookUpEdit_RejestryVAT
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            cmd.CommandText = "[dbo].[KP_import_pobierz_liste_rejestrow_VAT_dla_sprzedazowy_pierwotny]";
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            SqlParameter pID_FIRMY_MIDETIA = new SqlParameter();
            pID_FIRMY_MIDETIA.ParameterName = "@ID_FIRMY_MIDETIA";
            pID_FIRMY_MIDETIA.SqlDbType = System.Data.SqlDbType.Int;
            // Every procedure is filtered by the same ID_FIRMY_MIDETIA field, so all four lists
            // belong to one company.
            pID_FIRMY_MIDETIA.Value = ID_FIRMY_MIDETIA;
            cmd.Parameters.Add(pID_FIRMY_MIDETIA);
            SqlDataReader reader = cmd.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(reader);
            // The lookup shows the "nazwa" column and stores the "id" column, so the saved row
            // value must be an id from this table.
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.DataSource = table;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.DisplayMember = "nazwa";
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.ValueMember = "id";
            // PopulateColumns builds the popup columns from the bound table. It must come after
            // DataSource is set, or the "id" column hidden on the next line would not exist.
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.PopulateColumns();
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.Columns["id"].Visible = false;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // Typing searches the popup column at index 1, the second column of the procedure's
            // result.
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.AutoSearchColumnIndex = 1;
            // The raw cell object is assigned as is, so a DBNull in the row leaves the lookup with
            // no matching item.
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.EditValue = Row["ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne"] ;
            
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = connection;
            cmd1.CommandText = "[dbo].[KP_import_pobierz_liste_rejestrow_VAT_dla_sprzedazowy_korygujacy]";
            cmd1.CommandType = System.Data.CommandType.StoredProcedure;
            SqlParameter pID_FIRMY_MIDETIA1 = new SqlParameter();
            pID_FIRMY_MIDETIA1.ParameterName = "@ID_FIRMY_MIDETIA";
            pID_FIRMY_MIDETIA1.SqlDbType = System.Data.SqlDbType.Int;
            pID_FIRMY_MIDETIA1.Value = ID_FIRMY_MIDETIA;
            cmd1.Parameters.Add(pID_FIRMY_MIDETIA1);
            SqlDataReader reader1 = cmd1.ExecuteReader();
            DataTable table1 = new DataTable();
            table1.Load(reader1);
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.DataSource = table1;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.DisplayMember = "nazwa";
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.ValueMember = "id";
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.PopulateColumns();
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.Columns["id"].Visible = false;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.AutoSearchColumnIndex = 1;
            // Same pattern as the first lookup, using the sales corrective register procedure and
            // its saved row column.
            this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.EditValue = Row["ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace"];


            SqlCommand cmd2 = new SqlCommand();
            cmd2.Connection = connection;
            cmd2.CommandText = "[dbo].[KP_import_pobierz_liste_rejestrow_VAT_dla_zakupowy_pierwotny]";
            cmd2.CommandType = System.Data.CommandType.StoredProcedure;
            SqlParameter pID_FIRMY_MIDETIA2 = new SqlParameter();
            pID_FIRMY_MIDETIA2.ParameterName = "@ID_FIRMY_MIDETIA";
            pID_FIRMY_MIDETIA2.SqlDbType = System.Data.SqlDbType.Int;
            pID_FIRMY_MIDETIA2.Value = ID_FIRMY_MIDETIA;
            cmd2.Parameters.Add(pID_FIRMY_MIDETIA2);
            SqlDataReader reader2= cmd2.ExecuteReader();
            DataTable table2 = new DataTable();
            table2.Load(reader2);
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.DataSource = table2;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.DisplayMember = "nazwa";
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.ValueMember = "id";
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.PopulateColumns();
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.Columns["id"].Visible = false;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Properties.AutoSearchColumnIndex = 1;
            // Same pattern for purchase original documents. Each lookup has its own command,
            // reader and table.
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.EditValue = Row["ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne"];


            SqlCommand cmd3 = new SqlCommand();
            cmd3.Connection = connection;
            cmd3.CommandText = "[dbo].[KP_import_pobierz_liste_rejestrow_VAT_dla_zakupowy_korygujacy]";
            cmd3.CommandType = System.Data.CommandType.StoredProcedure;
            SqlParameter pID_FIRMY_MIDETIA3 = new SqlParameter();
            pID_FIRMY_MIDETIA3.ParameterName = "@ID_FIRMY_MIDETIA";
            pID_FIRMY_MIDETIA3.SqlDbType = System.Data.SqlDbType.Int;
            pID_FIRMY_MIDETIA3.Value = ID_FIRMY_MIDETIA;
            cmd3.Parameters.Add(pID_FIRMY_MIDETIA3);
            SqlDataReader reader3 = cmd3.ExecuteReader();
            DataTable table3 = new DataTable();
            table3.Load(reader3);
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.DataSource = table3;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.DisplayMember = "nazwa";
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.ValueMember = "id";
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.PopulateColumns();
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.Columns["id"].Visible = false;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Properties.AutoSearchColumnIndex = 1;
            // Same pattern for purchase corrective documents, the last of the four lookups.
            this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.EditValue = Row["ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace"];
            
            // Called after the values are set so the lookups start in a state that matches the
            // checkboxes loaded for this configuration.
            this.UstawEnableOrNotNaKontrolkachZWyboremRejestrowVAT();
        }

        /// <summary>
        /// The sales checkbox enables or disables the two sales lookups, and the purchase checkbox
        /// does the same for the two purchase lookups. Each pair changes together and does not
        /// depend on the other checkbox.
        /// </summary>
        private void UstawEnableOrNotNaKontrolkachZWyboremRejestrowVAT()
        {
            if (this.checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Checked)
            {
                this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Enabled = true;
                this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Enabled = true;
            }
            else
            {
                this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Enabled = false;
                this.lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Enabled = false;
            }

            if (this.checkBox_ImportujZakupyDoWybranychRejestrowVAT.Checked)
            {
                this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Enabled = true;
                this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Enabled = true;
            }
            else
            {
                this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Enabled = false;
                this.lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Enabled = false;
            }
        }

        /// <summary>
        /// Re-evaluates both lookup pairs on every click, so the sales lookups follow the checkbox
        /// right away.
        /// </summary>
        private void checkBox_ImportujSprzedazDoWybranychRejestrowVAT_Click(object sender, EventArgs e)
        {
            this.UstawEnableOrNotNaKontrolkachZWyboremRejestrowVAT();
        }

        /// <summary>
        /// Same as the sales handler, for the purchase checkbox and its two lookups.
        /// </summary>
        private void checkBox_ImportujZakupyDoWybranychRejestrowVAT_Click(object sender, EventArgs e)
        {
            this.UstawEnableOrNotNaKontrolkachZWyboremRejestrowVAT();
        }
        #endregion WYPELNIENIE DANYMI 5 i 6 TABA




        #endregion

            
        /// <summary>
        /// Builds a SQL Server connection string from launch arguments 2 to 5: server, database,
        /// user and password. The array needs at least six items, or indexing throws.
        /// </summary>
        private string getConnectionString(string[] argumentyUruchomienioweProgramu)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource  = argumentyUruchomienioweProgramu[2];
            builder.InitialCatalog = argumentyUruchomienioweProgramu[3];
            builder.UserID  = argumentyUruchomienioweProgramu[4];
            builder.Password = argumentyUruchomienioweProgramu[5];
            // Windows integrated security is used only when both user and password are empty
            // strings. For example, arguments "srv","db","","" give integrated security, while
            // "srv","db","u","" do not.
            builder.IntegratedSecurity = builder.UserID == "" && builder.Password==""  ? true : false; 

            return builder.ConnectionString;
        }

        /// <summary>
        /// Runs on the worker thread. PrzepnijZaimportowaneDaneZMagaNaKapera runs only if
        /// WykonanieImportu returns true, because &amp;&amp; skips the second call otherwise.
        /// Progress 100 marks success and 0 marks failure. ReportProgress throws
        /// InvalidOperationException if the worker is not set to report progress.
        /// </summary>
        private void backgroundWorker_ImportuDokumentow_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.WykonanieImportu() && this.PrzepnijZaimportowaneDaneZMagaNaKapera())
                backgroundWorker_ImportuDokumentow.ReportProgress(100);
            else
                backgroundWorker_ImportuDokumentow.ReportProgress(0);

        }

        /// <summary>
        /// The percentage is not read here. WyswietlPodsumowanie is called for both 100 and 0, so
        /// it must work out the result from state on its own.
        /// </summary>
        private void backgroundWorker_ImportuDokumentow_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.WyswietlPodsumowanie();
        }


        /// <summary>
        /// Keyboard shortcuts for the main buttons: F2 goes back, Enter imports, Escape closes.
        /// Each key works only while its button is enabled, and the handler returns after the first
        /// match, so one key press triggers at most one action.
        /// </summary>
        private void GlowneOkno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && bWstecz.Enabled == true)
            {
                this.bWstecz_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.Enter && bImportuj.Enabled == true)
            {
                this.bImportuj_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.Escape && bZamkniej.Enabled == true)
            {
                this.bZamkniej_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Rejects the data taken from the chosen source. This happens only when the source
        /// selection tab is the one shown and a transaction id is set. Otherwise the user is asked
        /// to choose a source first.
        /// </summary>
        private void button_OdrzucImport_Click(object sender, EventArgs e)
        {
            if (  iWskaznikAktualniePrezentowanegoTaba == (int)KrokImportu.TAB_WYBORZRODLADANYCH && PID_TRANSAKCJI != null )
            {
                SqlCommand cmd = new SqlCommand();
                // CommandTimeout is in seconds, so this allows the procedure to run for a very
                // long time before ADO.NET gives up.
                cmd.CommandTimeout = 3600000;
                cmd.Connection =connection;
                cmd.CommandText = "[dbo].[KP_import_odrzucenie_danych_z_Mag]";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter pPID_MK_ZRDANYCH = new SqlParameter();
                pPID_MK_ZRDANYCH.ParameterName = "@ID_MK_ZRDANYCH";
                pPID_MK_ZRDANYCH.SqlDbType = System.Data.SqlDbType.Int;
                pPID_MK_ZRDANYCH.Value = this.ID_MK_ZRDANYCH;
                SqlParameter pPID_TRANSAKCJI = new SqlParameter();
                pPID_TRANSAKCJI.ParameterName = "@ID_TRANSAKCJI";
                pPID_TRANSAKCJI.SqlDbType = System.Data.SqlDbType.Int;
                pPID_TRANSAKCJI.Value = this.PID_TRANSAKCJI;
                cmd.Parameters.Add(pPID_MK_ZRDANYCH);
                cmd.Parameters.Add(pPID_TRANSAKCJI);
                // Both ids are passed as int parameters. A failure in the procedure throws here,
                // before the screen is reloaded or the ids are cleared.
                cmd.ExecuteNonQuery();
                // The source list is reloaded first, then both ids are cleared. Clearing them
                // means a second click shows the prompt instead of rejecting again.
                this.ZaladujDaneNaEkranZeZrodlamiDanych();
                this.ID_MK_ZRDANYCH = null;
                this.PID_TRANSAKCJI = null;
            }
           else XtraMessageBox.Show("Nie dokonano wyboru źródła danych. Proszę to zrobić.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            
        }

        /// <summary>
        /// Keeps linking one unrecognised employee at a time until the unrecognised count label
        /// reads "0". The loop relies on WstawieniePracownikaDoKaperaIPowiazanieGoZMagowym updating
        /// that label. It ends early on the first exception, after showing its message.
        /// </summary>
        private void button_utworzWszystkichPracownikowJakoNowych_Click(object sender, EventArgs e)
        {
            while (this.label_IloscPracownikowNieRozpoznanych.Text != "0")
            {
                try
                {
                    this.WstawieniePracownikaDoKaperaIPowiazanieGoZMagowym();
                } catch (Exception ex)
                {
                    XtraMessageBox.Show(string.Format("Wystąpił błąd: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
            }
            // The success message appears only when the label actually reached "0". It does not
            // appear after an error stopped the loop.
            if (this.label_IloscPracownikowNieRozpoznanych.Text == "0")
            { XtraMessageBox.Show("Wszyscy pracownicy zostali powiązani.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

       



    }
}
