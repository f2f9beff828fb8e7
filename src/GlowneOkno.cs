/*
 * Runs a six-step import wizard in one WinForms window and shows exactly one tab page at a time.
 * The steps are: choosing the source, matching employees, matching contractors, configuring,
 * importing and the summary. The constructor parses the command-line ids, opens the single
 * SqlConnection that every command here reuses, and strips all tab pages but the first. PokazKrok
 * then swaps the visible page by index, and ZaladowanieAktualnegoTaba runs the loading work tied
 * to the new step. Entering the importing step saves the configuration editors through one stored
 * procedure on the UI thread and then starts backgroundWorker_ImportuDokumentow. PID_TRANSAKCJI
 * must be set before the first step can be left, and identyfikator_uzycia, ID_MK_ZRDANYCH and
 * PID_TRANSAKCJI go alike to the marking, the document dialog, the import procedures and the
 * summary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
namespace ImporterMeldaFen
{
    public partial class GlowneOkno : Form
    {
        /// <summary>
        /// The one connection opened in the constructor. Every command in this class uses it,
        /// including the import procedures that run on the worker thread, so the UI thread must not
        /// issue commands on it while the worker is busy.
        /// </summary>
        private SqlConnection connection;
        private int ID_UZYTKOWNIKA_ZALOGOWANEGO;
        private int? ID_FIRMY_MIDETIA;
        /// <summary>
        /// Read from args[6]. The methods here only store it; ZapisKonfiguracji sends both the KPiR
        /// and the ryczałt parameters whatever this value is.
        /// </summary>
        private int? ID_RODZAJ_DZIALALNOSCI;
        /// <summary>
        /// Passed unchanged to the marking, the document dialog, the configuration save, both
        /// import procedures and the summary procedure, so every call in one run receives the same
        /// value.
        /// </summary>
        private int? ID_MK_ZRDANYCH;
        /// <summary>
        /// The transaction picked on the first step, with null meaning none is picked.
        /// bImportuj_Click refuses to leave the first step while it is null. The marking, the
        /// import procedures and the summary all receive it.
        /// </summary>
        private int? PID_TRANSAKCJI;
        private int? ID_FIRMY_MAG;
        private int? ID_KP_IMPORT_ZRDANYCH_I_JEGO_KONFIGURACJA;
        private int? ID_PRACOWNIKA_MAG;
        private int? ID_PRACOWNIKA_MIDETIA;
        private int? ID_KONTRAHENTA_MAG;
        private int? ID_KONTRAHENTA_MAG_JST;
        private int? ID_KONTRAHENTA_MIDETIA;
        private byte? CZY_WSPOLNA_BAZA;
        /// <summary>
        /// Index of the step on screen. It is used both as a position in listTabow and, cast, as a
        /// KrokImportu value, so the list order and the enum must agree. With that order, index 3
        /// selects tabPage_konfiguracjaImportu from the list and the TAB_KONFIGURACJAIMPORTU case
        /// in the switch.
        /// </summary>
        private int iWskaznikAktualniePrezentowanegoTaba;
        /// <summary>
        /// Holds all six step pages in step order, including the ones removed from tabControl1, so
        /// PokazKrok can add a page back by index.
        /// </summary>
        private List<TabPage> listTabow;
        private bool bDalej;
        /// <summary>
        /// A fresh GUID for each window instance, made when the form is created. It goes with every
        /// marking, dialog and import call, so the calls from one window carry a value that no
        /// other window shares.
        /// </summary>
        private Guid identyfikator_uzycia = Guid.NewGuid();
        /// <summary>
        /// The transaction whose documents were last marked for import. It starts as null, so the
        /// first entry into the configuration step always marks, because PID_TRANSAKCJI cannot be
        /// null by then.
        /// </summary>
        private int? PID_TRANSAKCJI_Z_OZNACZONYMI_DOKUMENTAMI;

        /// <summary>
        /// args: id użytkownika, id firmy, serwer, baza, login, hasło, rodzaj działalności (1 KPiR, 3 ryczałt).
        /// </summary>
        public GlowneOkno(string[] args)
        {
            // Must run first: it creates the tab pages and buttons that listTabow and the code
            // below refer to.
            InitializeComponent();

            // int.Parse throws FormatException for non-numeric text and OverflowException for
            // values outside the int range, and in either case the window is never built.
            ID_UZYTKOWNIKA_ZALOGOWANEGO = int.Parse(args[0]);
            ID_FIRMY_MIDETIA = MSSQLHelper.GetNullableInt32(args[1]);
            // Reading args[6] needs at least seven arguments. With fewer, the constructor throws
            // IndexOutOfRangeException before any connection exists.
            ID_RODZAJ_DZIALALNOSCI = MSSQLHelper.GetNullableInt32(args[6]);

            // getConnectionString receives the whole argument array. Because the connection is
            // opened inside the constructor, a failed login or an unreachable server throws out of
            // the form's creation.
            connection = new SqlConnection(getConnectionString(args));
            connection.Open();

            // kolejność jak w KrokImportu; na ekranie zawsze tylko tab bieżącego kroku
            listTabow = new List<TabPage> { tabPage_wyborZrodlaDanych, tabPage_rozpoznaniePracownikow, tabPage_rozpoznanieKontrahentow,
                tabPage_konfiguracjaImportu, tabPage_importowanie, tabPage_importPodsumowanie };
            // Starting at 1 leaves listTabow[0], tabPage_wyborZrodlaDanych, as the only page on
            // the control. The other five stay reachable through listTabow.
            for (int i = 1; i < listTabow.Count; i++)
                tabControl1.TabPages.Remove(listTabow[i]);

            // Sets the index directly instead of calling PokazKrok, so the first page is not
            // removed and re-added. The first step's loading then runs once here.
            iWskaznikAktualniePrezentowanegoTaba = (int)KrokImportu.TAB_WYBORZRODLADANYCH;
            ZaladowanieAktualnegoTaba();
        }

        /// <summary>
        /// Runs the work tied to the step in iWskaznikAktualniePrezentowanegoTaba. It is called
        /// after every switch, including a step back, so a step's loading runs again on each visit.
        /// For example, going back from contractors to employees calls RozpoznaniePracownikow a
        /// second time. An index that matches no case does nothing.
        /// </summary>
        private void ZaladowanieAktualnegoTaba()
        {
            switch ((KrokImportu)iWskaznikAktualniePrezentowanegoTaba)
            {
                case KrokImportu.TAB_WYBORZRODLADANYCH:
                    ZaladujDaneNaEkranZeZrodlamiDanych();
                    break;
                case KrokImportu.TAB_ROZPOZNANIEPRACOWNIKOW:
                    RozpoznaniePracownikow();
                    break;
                case KrokImportu.TAB_ROZPOZNANIEKONTRAHENTOW:
                    RozpoznanieKontrahentow();
                    break;
                case KrokImportu.TAB_KONFIGURACJAIMPORTU:
                    // dokumenty transakcji oznacza się raz; powrót do kroku zostawia wybór użytkownika
                    if (PID_TRANSAKCJI_Z_OZNACZONYMI_DOKUMENTAMI != PID_TRANSAKCJI)
                        PrezentacjaDokumentow_zapytaniaDoBazyDanych.OznaczWszystkieDokumentyJakoDoImportu(connection, ID_UZYTKOWNIKA_ZALOGOWANEGO, identyfikator_uzycia, ID_MK_ZRDANYCH, PID_TRANSAKCJI);
                    // Worked example: with PID_TRANSAKCJI 7, the first visit marks the documents
                    // of 7 and stores 7 here. Going back to contractors and forward again with 7
                    // still chosen skips the marking. If the source step then changes the choice
                    // to 9, 9 differs from 7, so the documents of 9 are marked and 9 is stored.
                    PID_TRANSAKCJI_Z_OZNACZONYMI_DOKUMENTAMI = PID_TRANSAKCJI;
                    // Runs on every visit to the configuration step, after any marking, whether or
                    // not the marking was skipped.
                    PobranieKonfiguracji();
                    break;
                case KrokImportu.TAB_IMPORTOWANIE:
                    // Disables forward, back and close before the import starts. The user cannot
                    // leave the step or trigger a second RunWorkerAsync, which throws
                    // InvalidOperationException while the worker is busy. The shared connection
                    // also stays idle on the UI thread.
                    bImportuj.Enabled = false;
                    bWstecz.Enabled = false;
                    bZamkniej.Enabled = false;
                    // Runs synchronously on the UI thread and before RunWorkerAsync, so the
                    // configuration is stored before either import procedure can start. If it
                    // throws, the exception leaves this method and the worker is not started.
                    ZapisKonfiguracji();
                    // Returns at once. The import procedures then run on the worker thread over
                    // the shared connection.
                    backgroundWorker_ImportuDokumentow.RunWorkerAsync();
                    break;
                case KrokImportu.TAB_IMPORTPODSUMOWANIE:
                    // Fills the summary labels from the summary procedure each time this step is
                    // loaded.
                    WyswietlInformacjePodsumowujace();
                    break;
            }
        }

        /// <summary>
        /// Switches the single visible page to step iKrok. It removes the current page, stores the
        /// new index, adds the new page, updates Back and runs the step's loading. It does no range
        /// check; the callers here pass only the current index plus or minus one.
        /// </summary>
        private void PokazKrok(int iKrok)
        {
            // fokus wychodzi z taba przed jego zdjęciem (TabControl w Mono nie znosi zdjęcia taba z fokusem)
            tabControl1.Focus();
            // Removing before adding keeps exactly one page on tabControl1, and the removed page
            // stays in listTabow for later.
            tabControl1.TabPages.Remove(listTabow[iWskaznikAktualniePrezentowanegoTaba]);
            iWskaznikAktualniePrezentowanegoTaba = iKrok;
            tabControl1.TabPages.Add(listTabow[iWskaznikAktualniePrezentowanegoTaba]);
            // Back is enabled on every step after the first. For example, moving from index 0 to 1
            // enables it, and moving back to 0 disables it again.
            bWstecz.Enabled = iWskaznikAktualniePrezentowanegoTaba > (int)KrokImportu.TAB_WYBORZRODLADANYCH;
            // Runs last, after the field is updated, because ZaladowanieAktualnegoTaba reads the
            // field to choose its case.
            ZaladowanieAktualnegoTaba();
        }

        /// <summary>
        /// Moves one step forward; in this class only bImportuj_Click calls it.
        /// </summary>
        private void PrzejdzDoNastepnegoKroku()
        {
            PokazKrok(iWskaznikAktualniePrezentowanegoTaba + 1);
        }

        //Wstecz, F2
        private void bWstecz_Click(object sender, EventArgs e)
        {
            // Has no lower bound of its own. It relies on PokazKrok disabling Back whenever the
            // first step is shown.
            PokazKrok(iWskaznikAktualniePrezentowanegoTaba - 1);
        }

        //Dalej / Importuj, Enter
        private void bImportuj_Click(object sender, EventArgs e)
        {
            // The only check before moving forward: the first step needs a chosen transaction, and
            // every later step advances without a check. With PID_TRANSAKCJI null, the message
            // appears and the index stays unchanged.
            if (iWskaznikAktualniePrezentowanegoTaba == (int)KrokImportu.TAB_WYBORZRODLADANYCH && PID_TRANSAKCJI == null)
            {
                XtraMessageBox.Show("Nie dokonano wyboru źródła danych. Proszę to zrobić.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // From the configuration step this enters the importing step, which saves the
            // configuration and starts the worker.
            PrzejdzDoNastepnegoKroku();
        }

        //Zamknij, Esc
        private void bZamkniej_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the document dialog modally with the same connection, user id, GUID,
        /// ID_MK_ZRDANYCH and PID_TRANSAKCJI that the marking and the import use. Whatever the
        /// dialog changes is therefore keyed the same way as the import.
        /// </summary>
        private void button_wyborDokumentow_Click(object sender, EventArgs e)
        {
            PrezentacjaDokumentow form = new PrezentacjaDokumentow(connection, ID_UZYTKOWNIKA_ZALOGOWANEGO, identyfikator_uzycia, ID_MK_ZRDANYCH, PID_TRANSAKCJI);
            // Blocks until the dialog is dismissed; the wizard cannot be used in the meantime.
            form.ShowDialog();
            form.Close();
        }

        // Obie procedury importu działają w wątku backgroundWorker_ImportuDokumentow: błąd daje false, bez komunikatu.
        private bool WykonanieImportu()
        {
            // Runs the document import procedure and passes its true or false result straight
            // back.
            return WykonajProcedureImportu("[dbo].[KP_import_wykonaj_import_dokumentow]");
        }

        /// <summary>
        /// Runs the second procedure, which takes the same six parameters as the import, and passes
        /// its result back.
        /// </summary>
        private bool PrzepnijZaimportowaneDaneZMagaNaKapera()
        {
            return WykonajProcedureImportu("[dbo].[KP_import_przepnij_zaimportowane_dane_z_Maga_na_Kapera]");
        }

        /// <summary>
        /// Runs the stored procedure named by nazwaProcedury with six parameters built from the
        /// window's fields. It returns true once ExecuteNonQuery completes and false on any
        /// exception. Because the command type is StoredProcedure, the parameters are matched by
        /// name, not by position.
        /// </summary>
        private bool WykonajProcedureImportu(string nazwaProcedury)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = nazwaProcedury;
                command.CommandType = CommandType.StoredProcedure;

                SqlParameter p_ID_UZYTKOWNIKA_ZALOGOWANEGO = new SqlParameter();
                p_ID_UZYTKOWNIKA_ZALOGOWANEGO.ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO";
                p_ID_UZYTKOWNIKA_ZALOGOWANEGO.SqlDbType = SqlDbType.Int;
                // The user id always has a value, since the constructor parsed it with int.Parse.
                p_ID_UZYTKOWNIKA_ZALOGOWANEGO.Value = ID_UZYTKOWNIKA_ZALOGOWANEGO;

                SqlParameter p_ID_TRANSAKCJI = new SqlParameter();
                p_ID_TRANSAKCJI.ParameterName = "@ID_TRANSAKCJI";
                p_ID_TRANSAKCJI.SqlDbType = SqlDbType.Int;
                // A null int? boxes to a null Value, not DBNull.Value. SqlClient then sends no
                // value for the parameter, so the procedure's default applies, or the call fails
                // if the procedure has none.
                p_ID_TRANSAKCJI.Value = PID_TRANSAKCJI;

                SqlParameter p_ID_MK_ZRDANYCH = new SqlParameter();
                p_ID_MK_ZRDANYCH.ParameterName = "@ID_MK_ZRDANYCH";
                p_ID_MK_ZRDANYCH.SqlDbType = SqlDbType.Int;
                p_ID_MK_ZRDANYCH.Value = ID_MK_ZRDANYCH;

                SqlParameter p_ID_FIRMY_MAG = new SqlParameter();
                p_ID_FIRMY_MAG.ParameterName = "@ID_FIRMY_MAG";
                p_ID_FIRMY_MAG.SqlDbType = SqlDbType.Int;
                p_ID_FIRMY_MAG.Value = ID_FIRMY_MAG;

                SqlParameter p_ID_FIRMY_MIDETIA = new SqlParameter();
                p_ID_FIRMY_MIDETIA.ParameterName = "@ID_FIRMY_MIDETIA";
                p_ID_FIRMY_MIDETIA.SqlDbType = SqlDbType.Int;
                p_ID_FIRMY_MIDETIA.Value = ID_FIRMY_MIDETIA;

                SqlParameter p_identyfikator_uzycia = new SqlParameter();
                p_identyfikator_uzycia.ParameterName = "@identyfikator_uzycia";
                p_identyfikator_uzycia.SqlDbType = SqlDbType.UniqueIdentifier;
                // Sent as UniqueIdentifier, so the procedure receives the GUID itself rather than
                // its text.
                p_identyfikator_uzycia.Value = identyfikator_uzycia;

                command.Parameters.Add(p_ID_UZYTKOWNIKA_ZALOGOWANEGO);
                command.Parameters.Add(p_ID_TRANSAKCJI);
                command.Parameters.Add(p_ID_MK_ZRDANYCH);
                command.Parameters.Add(p_ID_FIRMY_MAG);
                command.Parameters.Add(p_ID_FIRMY_MIDETIA);
                command.Parameters.Add(p_identyfikator_uzycia);

                // No CommandTimeout is set, so SqlClient's default of 30 seconds applies. A longer
                // run raises a timeout, which the catch below turns into false.
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                // Every failure gives the same false: timeouts, procedure errors and connection
                // errors all look alike. The exception object is discarded.
                return false;
            }
        }

        /// <summary>
        /// Sends every configuration editor's value to one save procedure as 48 parameters. It has
        /// no try/catch, so a SqlException, or a value that cannot be converted to the parameter's
        /// type, propagates to the importing step that called it. All parameters are sent on every
        /// call, regardless of the kind of activity.
        /// </summary>
        private void ZapisKonfiguracji()
        {
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            command.CommandText = "[dbo].[KP_import_zapisz_konfiguracje_importu_dokumentow_handlowych_z_MAGa]";
            command.CommandType = CommandType.StoredProcedure;

            SqlParameter Parameter_ID_MK_ZRDANYCH = new SqlParameter();
            Parameter_ID_MK_ZRDANYCH.ParameterName = "@ID_MK_ZRDANYCH";
            Parameter_ID_MK_ZRDANYCH.SqlDbType = SqlDbType.Int;
            // These ids are sent as they stand, so a null id becomes a null parameter value, as in
            // WykonajProcedureImportu.
            Parameter_ID_MK_ZRDANYCH.Value = ID_MK_ZRDANYCH;

            SqlParameter Parameter_ID_FIRMY_MAG = new SqlParameter();
            Parameter_ID_FIRMY_MAG.ParameterName = "@ID_FIRMY_MAG";
            Parameter_ID_FIRMY_MAG.SqlDbType = SqlDbType.Int;
            Parameter_ID_FIRMY_MAG.Value = ID_FIRMY_MAG;

            SqlParameter Parameter_NieImportujSprzedazyDoKPiREwidencjiPrzychodow = new SqlParameter();
            Parameter_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.ParameterName = "@NieImportujSprzedazyDoKPiREwidencjiPrzychodow";
            Parameter_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.SqlDbType = SqlDbType.Int;

            // Each checkbox becomes int 1 when checked and 0 otherwise, so these flags are never
            // null.
            if (checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Checked)
            { Parameter_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Value = 1; }
            else
            { Parameter_NieImportujSprzedazyDoKPiREwidencjiPrzychodow.Value = 0; }

            SqlParameter Parameter_ImportujSprzedazDoWybranychRejestrowVAT = new SqlParameter();
            Parameter_ImportujSprzedazDoWybranychRejestrowVAT.ParameterName = "@ImportujSprzedazDoWybranychRejestrowVAT";
            Parameter_ImportujSprzedazDoWybranychRejestrowVAT.SqlDbType = SqlDbType.Int;

            if (checkBox_ImportujSprzedazDoWybranychRejestrowVAT.Checked)
            { Parameter_ImportujSprzedazDoWybranychRejestrowVAT.Value = 1; }
            else
            { Parameter_ImportujSprzedazDoWybranychRejestrowVAT.Value = 0; }

            SqlParameter Parameter_ImportujZakupyDoWybranychRejestrowVAT = new SqlParameter();
            Parameter_ImportujZakupyDoWybranychRejestrowVAT.ParameterName = "@ImportujZakupyDoWybranychRejestrowVAT";
            Parameter_ImportujZakupyDoWybranychRejestrowVAT.SqlDbType = SqlDbType.Int;

            if (checkBox_ImportujZakupyDoWybranychRejestrowVAT.Checked)
            { Parameter_ImportujZakupyDoWybranychRejestrowVAT.Value = 1; }
            else
            { Parameter_ImportujZakupyDoWybranychRejestrowVAT.Value = 0; }

            SqlParameter Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne = new SqlParameter();
            Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.ParameterName = "@ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne";
            Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.SqlDbType = SqlDbType.Int;
            // Lookup values are passed exactly as the editor holds them, with no substitution for
            // null. This differs from the column and text editors below, which fall back to 0 or
            // an empty string.
            Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.Value = lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne.EditValue;

            SqlParameter Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace = new SqlParameter();
            Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.ParameterName = "@ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace";
            Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.SqlDbType = SqlDbType.Int;
            Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.Value = lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyKorygujace.EditValue;


            SqlParameter Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne = new SqlParameter();
            Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.ParameterName = "@ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne";
            Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.SqlDbType = SqlDbType.Int;
            Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.Value = lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyPierwotne.EditValue;

            SqlParameter Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace = new SqlParameter();
            Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.ParameterName = "@ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace";
            Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.SqlDbType = SqlDbType.Int;
            Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.Value = lookUpEdit_ZakupyDoWybranychRejestrowVAT_DokumentyKorygujace.EditValue;



            // The sales column choices are sent as Real. An empty combo sends 0; for example, a
            // receipt combo left empty sends 0, and one set to 5 sends 5. SqlClient converts the
            // EditValue to a float when the command runs.
            SqlParameter Parameter_KolumnaDlaSprzedarzParagon = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzParagon.ParameterName = "@KolumnaDlaSprzedarzParagon";
            Parameter_KolumnaDlaSprzedarzParagon.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazParagonKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzParagon.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzParagon.Value = comboBoxEdit_SprzedazParagonKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzRachunek = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzRachunek.ParameterName = "@KolumnaDlaSprzedarzRachunek";
            Parameter_KolumnaDlaSprzedarzRachunek.SqlDbType = SqlDbType.Real;

            if (comboBoxEdit_SprzedazRachunekKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzRachunek.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzRachunek.Value = comboBoxEdit_SprzedazRachunekKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzFakturaVAT = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzFakturaVAT.ParameterName = "@KolumnaDlaSprzedarzFakturaVAT";
            Parameter_KolumnaDlaSprzedarzFakturaVAT.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazFakturaVATKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzFakturaVAT.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzFakturaVAT.Value = comboBoxEdit_SprzedazFakturaVATKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzFakturaWalutowa = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzFakturaWalutowa.ParameterName = "@KolumnaDlaSprzedarzFakturaWalutowa";
            Parameter_KolumnaDlaSprzedarzFakturaWalutowa.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazFakturaWalutowaKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzFakturaWalutowa.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzFakturaWalutowa.Value = comboBoxEdit_SprzedazFakturaWalutowaKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzFakuraUE = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzFakuraUE.ParameterName = "@KolumnaDlaSprzedarzFakuraUE";
            Parameter_KolumnaDlaSprzedarzFakuraUE.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazFakturaUEKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzFakuraUE.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzFakuraUE.Value = comboBoxEdit_SprzedazFakturaUEKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzKorektaFakuraVAT = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzKorektaFakuraVAT.ParameterName = "@KolumnaDlaSprzedarzKorektaFakuraVAT";
            Parameter_KolumnaDlaSprzedarzKorektaFakuraVAT.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazKorektaFakturyVATKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzKorektaFakuraVAT.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzKorektaFakuraVAT.Value = comboBoxEdit_SprzedazKorektaFakturyVATKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzKorektaParagon = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzKorektaParagon.ParameterName = "@KolumnaDlaSprzedarzKorektaParagon";
            Parameter_KolumnaDlaSprzedarzKorektaParagon.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazKorektaParagonuKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzKorektaParagon.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzKorektaParagon.Value = comboBoxEdit_SprzedazKorektaParagonuKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzDziennyRaportSprzedazy = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzDziennyRaportSprzedazy.ParameterName = "@KolumnaDlaSprzedarzDziennyRaportSprzedazy";
            Parameter_KolumnaDlaSprzedarzDziennyRaportSprzedazy.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzDziennyRaportSprzedazy.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzDziennyRaportSprzedazy.Value = comboBoxEdit_SprzedazDziennyRaportSprzedazyKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzNotaOdsetkowa = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzNotaOdsetkowa.ParameterName = "@KolumnaDlaSprzedarzNotaOdsetkowa";
            Parameter_KolumnaDlaSprzedarzNotaOdsetkowa.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazNotaOdsetkowaKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzNotaOdsetkowa.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzNotaOdsetkowa.Value = comboBoxEdit_SprzedazNotaOdsetkowaKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzInnyDokument = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzInnyDokument.ParameterName = "@KolumnaDlaSprzedarzInnyDokument";
            Parameter_KolumnaDlaSprzedarzInnyDokument.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzInnyDokument.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzInnyDokument.Value = comboBoxEdit_SprzedazInnyDokumentSprzedazyKolumna.EditValue;
            }



            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzParagon = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzParagon.ParameterName = "@OpisZdarzeniaDlaSprzedarzParagon";
            // The description texts are sent as Text, with null replaced by an empty string. For
            // example, an untouched receipt description sends "" rather than a null value, so the
            // procedure always receives a string.
            Parameter_OpisZdarzeniaDlaSprzedarzParagon.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazParagonTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzParagon.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzParagon.Value = textEdit_SprzedazParagonTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzRachunek = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzRachunek.ParameterName = "@OpisZdarzeniaDlaSprzedarzRachunek";
            Parameter_OpisZdarzeniaDlaSprzedarzRachunek.SqlDbType = SqlDbType.Text;

            if (textEdit_SprzedazRachunekTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzRachunek.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzRachunek.Value = textEdit_SprzedazRachunekTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzFakturaVAT = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzFakturaVAT.ParameterName = "@OpisZdarzeniaDlaSprzedarzFakturaVAT";
            Parameter_OpisZdarzeniaDlaSprzedarzFakturaVAT.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazFakturaVATTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzFakturaVAT.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzFakturaVAT.Value = textEdit_SprzedazFakturaVATTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzFakturaWalutowa = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzFakturaWalutowa.ParameterName = "@OpisZdarzeniaDlaSprzedarzFakturaWalutowa";
            Parameter_OpisZdarzeniaDlaSprzedarzFakturaWalutowa.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazFakturaWalutowaTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzFakturaWalutowa.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzFakturaWalutowa.Value = textEdit_SprzedazFakturaWalutowaTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzFakuraUE = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzFakuraUE.ParameterName = "@OpisZdarzeniaDlaSprzedarzFakuraUE";
            Parameter_OpisZdarzeniaDlaSprzedarzFakuraUE.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazFakturaUETresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzFakuraUE.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzFakuraUE.Value = textEdit_SprzedazFakturaUETresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT.ParameterName = "@OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT";
            Parameter_OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazKorektaFakturyVATTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT.Value = textEdit_SprzedazKorektaFakturyVATTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzKorektaParagon = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzKorektaParagon.ParameterName = "@OpisZdarzeniaDlaSprzedarzKorektaParagon";
            Parameter_OpisZdarzeniaDlaSprzedarzKorektaParagon.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazKorektaParagonuTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzKorektaParagon.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzKorektaParagon.Value = textEdit_SprzedazKorektaParagonuTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy.ParameterName = "@OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy";
            Parameter_OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy.SqlDbType = SqlDbType.Text;

            if (textEdit_SprzedazDziennyRaportSprzedazyTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy.Value = textEdit_SprzedazDziennyRaportSprzedazyTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzNotaOdsetkowa = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzNotaOdsetkowa.ParameterName = "@OpisZdarzeniaDlaSprzedarzNotaOdsetkowa";
            Parameter_OpisZdarzeniaDlaSprzedarzNotaOdsetkowa.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazNotaOdsetkowaTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzNotaOdsetkowa.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzNotaOdsetkowa.Value = textEdit_SprzedazNotaOdsetkowaTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzInnyDokument = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzInnyDokument.ParameterName = "@OpisZdarzeniaDlaSprzedarzInnyDokument";
            Parameter_OpisZdarzeniaDlaSprzedarzInnyDokument.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazInnyDokumentSprzedazyTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzInnyDokument.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzInnyDokument.Value = textEdit_SprzedazInnyDokumentSprzedazyTresc.EditValue;
            }


            // The purchase column choices are sent as Int, while the sales columns above use Real.
            // Both fall back to 0 when nothing is selected.
            SqlParameter Parameter_KolumnaDlaZakupFakturaVAT = new SqlParameter();
            Parameter_KolumnaDlaZakupFakturaVAT.ParameterName = "@KolumnaDlaZakupFakturaVAT";
            Parameter_KolumnaDlaZakupFakturaVAT.SqlDbType = SqlDbType.Int;
            if (comboBoxEdit_ZakupFakturaVATZakupu.EditValue == null)
            {
                Parameter_KolumnaDlaZakupFakturaVAT.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaZakupFakturaVAT.Value = comboBoxEdit_ZakupFakturaVATZakupu.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaZakupFakturaVATRR = new SqlParameter();
            Parameter_KolumnaDlaZakupFakturaVATRR.ParameterName = "@KolumnaDlaZakupFakturaVATRR";
            Parameter_KolumnaDlaZakupFakturaVATRR.SqlDbType = SqlDbType.Int;
            if (comboBoxEdit_ZakupFakturaVATRR.EditValue == null)
            {
                Parameter_KolumnaDlaZakupFakturaVATRR.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaZakupFakturaVATRR.Value = comboBoxEdit_ZakupFakturaVATRR.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaZakupKorekta = new SqlParameter();
            Parameter_KolumnaDlaZakupKorekta.ParameterName = "@KolumnaDlaZakupKorekta";
            Parameter_KolumnaDlaZakupKorekta.SqlDbType = SqlDbType.Int;
            if (comboBoxEdit_ZakupKorektaZakupu.EditValue == null)
            {
                Parameter_KolumnaDlaZakupKorekta.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaZakupKorekta.Value = comboBoxEdit_ZakupKorektaZakupu.EditValue;
            }


            SqlParameter Parameter_KolumnaDlaZakupFakturaUE = new SqlParameter();
            Parameter_KolumnaDlaZakupFakturaUE.ParameterName = "@KolumnaDlaZakupFakturaUE";
            Parameter_KolumnaDlaZakupFakturaUE.SqlDbType = SqlDbType.Int;
            if (comboBoxEdit_ZakupFakturaUE.EditValue == null)
            {
                Parameter_KolumnaDlaZakupFakturaUE.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaZakupFakturaUE.Value = comboBoxEdit_ZakupFakturaUE.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaZakupInny = new SqlParameter();
            Parameter_KolumnaDlaZakupInny.ParameterName = "@KolumnaDlaZakupInny";
            Parameter_KolumnaDlaZakupInny.SqlDbType = SqlDbType.Int;
            if (comboBoxEdit_ZakupInnyDokumentZakupu.EditValue == null)
            {
                Parameter_KolumnaDlaZakupInny.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaZakupInny.Value = comboBoxEdit_ZakupInnyDokumentZakupu.EditValue;
            }


            // The purchase descriptions follow the same rule as the sales ones: null becomes an
            // empty string.
            SqlParameter Parameter_OpisZdarzeniaDlaZakupFakturaVAT = new SqlParameter();
            Parameter_OpisZdarzeniaDlaZakupFakturaVAT.ParameterName = "@OpisZdarzeniaDlaZakupFakturaVAT";
            Parameter_OpisZdarzeniaDlaZakupFakturaVAT.SqlDbType = SqlDbType.Text;
            if (textEdit_ZakupFakruraVATZakupTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaZakupFakturaVAT.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaZakupFakturaVAT.Value = textEdit_ZakupFakruraVATZakupTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaZakupFakturaVATRR = new SqlParameter();
            Parameter_OpisZdarzeniaDlaZakupFakturaVATRR.ParameterName = "@OpisZdarzeniaDlaZakupFakturaVATRR";
            Parameter_OpisZdarzeniaDlaZakupFakturaVATRR.SqlDbType = SqlDbType.Text;
            if (textEdit_ZakupFakturaVATRRTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaZakupFakturaVATRR.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaZakupFakturaVATRR.Value = textEdit_ZakupFakturaVATRRTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaZakupKorekta = new SqlParameter();
            Parameter_OpisZdarzeniaDlaZakupKorekta.ParameterName = "@OpisZdarzeniaDlaZakupKorekta";
            Parameter_OpisZdarzeniaDlaZakupKorekta.SqlDbType = SqlDbType.Text;
            if (textEdit_ZakupKorektaZakupuTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaZakupKorekta.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaZakupKorekta.Value = textEdit_ZakupKorektaZakupuTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaZakupFakturaUE = new SqlParameter();
            Parameter_OpisZdarzeniaDlaZakupFakturaUE.ParameterName = "@OpisZdarzeniaDlaZakupFakturaUE";
            Parameter_OpisZdarzeniaDlaZakupFakturaUE.SqlDbType = SqlDbType.Text;
            if (textEdit_ZakupFakruraUETresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaZakupFakturaUE.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaZakupFakturaUE.Value = textEdit_ZakupFakruraUETresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaZakupInny = new SqlParameter();
            Parameter_OpisZdarzeniaDlaZakupInny.ParameterName = "@OpisZdarzeniaDlaZakupInny";
            Parameter_OpisZdarzeniaDlaZakupInny.SqlDbType = SqlDbType.Text;
            if (textEdit_ZakupInnyDokumentZakupuTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaZakupInny.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaZakupInny.Value = textEdit_ZakupInnyDokumentZakupuTresc.EditValue;
            }

            SqlParameter Parameter_PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone = new SqlParameter();
            Parameter_PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone.ParameterName = "@PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone";
            Parameter_PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone.SqlDbType = SqlDbType.Int;
            // Checked sends 1 and unchecked sends 0 for the setting about documents with a 0-day
            // term.
            if (checkBox_pobierajDokumentyJakoPodlegająceRozliczeniu.Checked)
            {
                Parameter_PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone.Value = 1;
            }
            else
            {
                Parameter_PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone.Value = 0;
            }



            SqlParameter Parameter_NazwaKlasyfikacji = new SqlParameter();
            Parameter_NazwaKlasyfikacji.ParameterName = "@NazwaKlasyfikacji";
            Parameter_NazwaKlasyfikacji.SqlDbType = SqlDbType.Text;
            // The classification name has no null fallback: an empty editor whose EditValue is
            // null sends a null value, unlike the description fields, which send "".
            Parameter_NazwaKlasyfikacji.Value = textEdit_nazwaKlasyfikacji.EditValue;

            SqlParameter Parameter_WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora = new SqlParameter();
            Parameter_WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora.ParameterName = "@WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora";
            Parameter_WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora.SqlDbType = SqlDbType.Int;
            // Stored as 1 or 0, like the other flags.
            if (checkBox_gdyJestDostempDoOperacjiBezposrednichImportujDokumentyDoBufora.Checked)
            {
                Parameter_WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora.Value = 1;
            }
            else
            {
                Parameter_WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora.Value = 0;
            }


            // The ryczałt column choices use Real and fall back to 0, exactly like the other sales
            // columns.
            SqlParameter Parameter_KolumnaDlaSprzedarzRyczaltTowarMaterial = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzRyczaltTowarMaterial.ParameterName = "@KolumnaDlaSprzedarzRyczaltTowarMaterial";
            Parameter_KolumnaDlaSprzedarzRyczaltTowarMaterial.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzRyczaltTowarMaterial.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzRyczaltTowarMaterial.Value = comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzRyczaltProdukt = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzRyczaltProdukt.ParameterName = "@KolumnaDlaSprzedarzRyczaltProdukt";
            Parameter_KolumnaDlaSprzedarzRyczaltProdukt.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazRyczalt_ProduktKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzRyczaltProdukt.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzRyczaltProdukt.Value = comboBoxEdit_SprzedazRyczalt_ProduktKolumna.EditValue;
            }

            SqlParameter Parameter_KolumnaDlaSprzedarzRyczaltUsluga = new SqlParameter();
            Parameter_KolumnaDlaSprzedarzRyczaltUsluga.ParameterName = "@KolumnaDlaSprzedarzRyczaltUsluga";
            Parameter_KolumnaDlaSprzedarzRyczaltUsluga.SqlDbType = SqlDbType.Real;
            if (comboBoxEdit_SprzedazRyczaltUslugaKolumna.EditValue == null)
            {
                Parameter_KolumnaDlaSprzedarzRyczaltUsluga.Value = 0;
            }
            else
            {
                Parameter_KolumnaDlaSprzedarzRyczaltUsluga.Value = comboBoxEdit_SprzedazRyczaltUslugaKolumna.EditValue;
            }


            // The ryczałt descriptions fall back to an empty string, like the other description
            // fields.
            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial.ParameterName = "@OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial";
            Parameter_OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazRyczalt_TowarMaterialTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial.Value = textEdit_SprzedazRyczalt_TowarMaterialTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzRyczaltProdukt = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzRyczaltProdukt.ParameterName = "@OpisZdarzeniaDlaSprzedarzRyczaltProdukt";
            Parameter_OpisZdarzeniaDlaSprzedarzRyczaltProdukt.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazRyczalt_ProduktTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzRyczaltProdukt.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzRyczaltProdukt.Value = textEdit_SprzedazRyczalt_ProduktTresc.EditValue;
            }

            SqlParameter Parameter_OpisZdarzeniaDlaSprzedarzRyczaltUsluga = new SqlParameter();
            Parameter_OpisZdarzeniaDlaSprzedarzRyczaltUsluga.ParameterName = "@OpisZdarzeniaDlaSprzedarzRyczaltUsluga";
            Parameter_OpisZdarzeniaDlaSprzedarzRyczaltUsluga.SqlDbType = SqlDbType.Text;
            if (textEdit_SprzedazRyczalt_UslugaTresc.EditValue == null)
            {
                Parameter_OpisZdarzeniaDlaSprzedarzRyczaltUsluga.Value = "";
            }
            else
            {
                Parameter_OpisZdarzeniaDlaSprzedarzRyczaltUsluga.Value = textEdit_SprzedazRyczalt_UslugaTresc.EditValue;
            }

            // The order of the Add calls has no effect, since the parameters are matched by name.
            // Every ParameterName must still exist on the procedure, or the call fails.
            command.Parameters.Add(Parameter_ID_MK_ZRDANYCH);
            command.Parameters.Add(Parameter_ID_FIRMY_MAG);
            command.Parameters.Add(Parameter_NieImportujSprzedazyDoKPiREwidencjiPrzychodow);
            command.Parameters.Add(Parameter_ImportujSprzedazDoWybranychRejestrowVAT);
            command.Parameters.Add(Parameter_ImportujZakupyDoWybranychRejestrowVAT);
            command.Parameters.Add(Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyPierwotne);
            command.Parameters.Add(Parameter_ImportujSprzedazDoWybranychRejestrowVAT_DokumentyKorygujace);
            command.Parameters.Add(Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyPierwotne);
            command.Parameters.Add(Parameter_ImportujZakupyDoWybranychRejestrowVAT_DokumentyKorygujace);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzParagon);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzRachunek);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzFakturaVAT);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzFakturaWalutowa);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzFakuraUE);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzKorektaFakuraVAT);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzKorektaParagon);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzDziennyRaportSprzedazy);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzNotaOdsetkowa);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzInnyDokument);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzParagon);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzRachunek);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzFakturaVAT);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzFakturaWalutowa);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzFakuraUE);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzKorektaFakuraVAT);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzKorektaParagon);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzDziennyRaportSprzedazy);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzNotaOdsetkowa);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzInnyDokument);
            command.Parameters.Add(Parameter_KolumnaDlaZakupFakturaVAT);
            command.Parameters.Add(Parameter_KolumnaDlaZakupFakturaVATRR);
            command.Parameters.Add(Parameter_KolumnaDlaZakupKorekta);
            command.Parameters.Add(Parameter_KolumnaDlaZakupFakturaUE);
            command.Parameters.Add(Parameter_KolumnaDlaZakupInny);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaZakupFakturaVAT);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaZakupFakturaVATRR);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaZakupKorekta);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaZakupFakturaUE);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaZakupInny);
            command.Parameters.Add(Parameter_PobieranieDokumentuJakoPodlegajaceRozliczeniu_dokZTerminem0DniZostanaRozliczone);
            command.Parameters.Add(Parameter_NazwaKlasyfikacji);
            command.Parameters.Add(Parameter_WPrzypadkuDostepuDoOperacjiBezposrednichImportujDokumentyDoBufora);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzRyczaltTowarMaterial);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzRyczaltProdukt);
            command.Parameters.Add(Parameter_KolumnaDlaSprzedarzRyczaltUsluga);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzRyczaltTowarMaterial);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzRyczaltProdukt);
            command.Parameters.Add(Parameter_OpisZdarzeniaDlaSprzedarzRyczaltUsluga);

            // Runs on the UI thread, so the window waits until the save returns or times out.
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Moves from the importing step to the summary. It does the page swap itself instead of
        /// calling PokazKrok, so Back is not re-enabled. From any other step it changes nothing and
        /// shows a message.
        /// </summary>
        private void WyswietlPodsumowanie()
        {
            // The switch happens only while the importing page is the one on screen.
            if (iWskaznikAktualniePrezentowanegoTaba == (int)KrokImportu.TAB_IMPORTOWANIE)
            {
                tabControl1.TabPages.Remove(listTabow[iWskaznikAktualniePrezentowanegoTaba]);

                bImportuj.Enabled = false;
                // Forward and Back stay disabled on the summary. PokazKrok would have enabled
                // Back, because the summary index is above the first step.
                bWstecz.Enabled = false;
                iWskaznikAktualniePrezentowanegoTaba = (int)KrokImportu.TAB_IMPORTPODSUMOWANIE;
                tabControl1.TabPages.Add(listTabow[iWskaznikAktualniePrezentowanegoTaba]);
                bDalej = true;
                // Loads the summary step, which runs WyswietlInformacjePodsumowujace to fill the
                // labels.
                ZaladowanieAktualnegoTaba();
                // Close is enabled again only after the summary labels are filled. It was disabled
                // when the importing step was entered.
                bZamkniej.Enabled = true;
            }

            else
            { DevExpress.XtraEditors.XtraMessageBox.Show("Z tego kroku nie powinno zostać wyświetlone podsumowanie. Stan programu jest błędny.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }


        /// <summary>
        /// Runs the summary procedure for ID_MK_ZRDANYCH and PID_TRANSAKCJI, loads the result into
        /// a DataTable and copies the first row's counters into the labels. It also sets the
        /// settlements label and shows the button for documents that were not imported.
        /// </summary>
        private void WyswietlInformacjePodsumowujace()
        {
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            command.CommandText = "[dbo].[KP_import_podsumowanie_importu]";
            command.CommandType = CommandType.StoredProcedure;

            SqlParameter p_ID_MK_ZRDANYCH = new SqlParameter();
            p_ID_MK_ZRDANYCH.ParameterName = "@ID_MK_ZRDANYCH";
            p_ID_MK_ZRDANYCH.SqlDbType = SqlDbType.Int;
            p_ID_MK_ZRDANYCH.Value = ID_MK_ZRDANYCH;

            SqlParameter p_ID_TRANSAKCJI = new SqlParameter();
            p_ID_TRANSAKCJI.ParameterName = "@ID_TRANSAKCJI";
            p_ID_TRANSAKCJI.SqlDbType = SqlDbType.Int;
            p_ID_TRANSAKCJI.Value = PID_TRANSAKCJI;

            command.Parameters.Add(p_ID_MK_ZRDANYCH);
            command.Parameters.Add(p_ID_TRANSAKCJI);

            // The reader is consumed by DataTable.Load on the next lines, and only the data in the
            // table is used.
            SqlDataReader r = command.ExecuteReader();

            DataTable t = new DataTable();
            t.Load(r);

            // Only the first row is read. An empty result throws IndexOutOfRangeException, and any
            // extra rows are ignored.
            DataRow dr = t.Rows[0];

            // Column keys are matched exactly as written, including their spelling. A key the
            // procedure does not return throws ArgumentException, and a DBNull value shows as an
            // empty label.
            this.label_Liczba_DokumentowKsiegowychZaimportowanych.Text = dr["Liczba_DokumentowKsiegowychZaimporotwanych"].ToString();
            this.label_Liczba_DokumentowKsiegowychNiezaimportowanych.Text = dr["Liczba_DokumentowKsiegowychNieZaimporotwanych"].ToString();
            this.label_Liczba_DokumentowFinansowychNieZaimporotwanych.Text = dr["Liczba_DokumentowFinansowychNieZaimporotwanych"].ToString();
            this.label_Liczba_DokumentowFinansowych.Text = dr["Liczba_DokumentowFinansowych"].ToString();

            // Equals(1) compares the boxed column value with a boxed int, so it is true only when
            // the column comes back as Int32 with value 1. A bit column gives a bool and shows
            // Nie, and so do DBNull and other numeric types holding 1.
            if (dr["CzyZaimportowanoRozrachunki"].Equals(1))
            {
                this.label_CzyZaimportowanoRozrachunki.Text = "Tak";
            }
            else
            {
                this.label_CzyZaimportowanoRozrachunki.Text = "Nie";
            }
            // Shows the button for documents that were not imported once the counters are on
            // screen.
            this.button_Niezaimportowane.Visible = true;
        }

    }
}
