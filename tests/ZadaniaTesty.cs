// One test for each thing the wizard does, through GlowneOkno as Program builds it, against the KaPeR stand-in and its
// example data (company 1: transactions 1, 2, 3 and the undetermined 4; company 2: transaction 5).
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ImporterMeldaFen.Tests
{
    /// <summary>
    /// Each test drives the wizard window and checks step names, label texts, grid rows and the
    /// messages gathered in Komunikaty. The expected counts and names all follow from the example
    /// data of the server each test starts.
    /// </summary>
    public class ZadaniaTesty
    {
        /// <summary>
        /// This is the exact text expected when Import, Reject or Enter is used before any
        /// transaction row is chosen. Three tests compare against it, so its wording must match the
        /// window's message character for character.
        /// </summary>
        private const string BrakWyboru = "Nie dokonano wyboru źródła danych. Proszę to zrobić.";

        /// <summary>
        /// This test runs the program's real entry point instead of the Okno helper. Invoke does
        /// not return while the window is open, so every read from the window happens in a timer
        /// tick that finally closes the window.
        /// </summary>
        [Fact]
        public void Start_PokazujeTransakcjeFirmyIBezUstalonejFirmy()
        {
            using (SerwerKaPeR serwer = new SerwerKaPeR())
            {
                string krok = null;
                int[] transakcje = null;
                int nieustalone = 0;
                bool ukrytaKolumnaId = false;
                // A Windows Forms timer fires through the message loop of this thread. Its tick
                // therefore runs only after Main has shown the window, which is why it can find
                // the form.
                Timer zegar = new Timer { Interval = 100 };
                zegar.Tick += (sender, e) =>
                {
                    // The timer is stopped first so that a second tick cannot read the window
                    // again while it is closing.
                    zegar.Stop();
                    // Single() makes the test fail if Main opened no GlowneOkno or more than one.
                    GlowneOkno okno = Application.OpenForms.OfType<GlowneOkno>().Single();
                    // Single() also asserts that tabControl1 holds exactly one page at start. The
                    // page's name then identifies the current wizard step.
                    krok = Okno.Pole<TabControl>(okno, "tabControl1").TabPages.Cast<TabPage>().Single().Name;
                    GridControl firmy = Okno.Pole<GridControl>(okno, "gridControl_zrodlaZdefiniowane");
                    // This reads ID_TRANSAKCJI from each bound row in grid order. For company 1
                    // the result is 1, 2, 3, because transaction 4 is listed in the other grid.
                    transakcje = firmy.Rows.Cast<DataGridViewRow>().Select(w => (int)((DataRowView)w.DataBoundItem)["ID_TRANSAKCJI"]).ToArray();
                    // The id column must still exist in the grid, since it is read above. It only
                    // has to be hidden.
                    ukrytaKolumnaId = !firmy.Columns["ID_TRANSAKCJI"].Visible;
                    nieustalone = Okno.Pole<GridControl>(okno, "gridControl_zrodlaNieZdefiniowane").Rows.Count;
                    // Closing the only window ends the run of Main, so Invoke returns and the
                    // asserts below can run.
                    okno.Close();
                };
                zegar.Start();
                // The culture is set to invariant before Main runs. The pl-PL asserts then prove
                // that Main itself switched the thread's culture, rather than passing on a machine
                // already set to Polish.
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;

                // as a user starts it: Program.Main with the start arguments
                typeof(GlowneOkno).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "1", "1", "127.0.0.1," + serwer.Port, "KaPeR", "sa", "haslo", "1" } });

                Assert.Equal("pl-PL", Thread.CurrentThread.CurrentCulture.Name);
                Assert.Equal("pl-PL", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("tabPage_wyborZrodlaDanych", krok);
                // Rows are compared in display order, not as a set.
                Assert.Equal(new[] { 1, 2, 3 }, transakcje);
                Assert.True(ukrytaKolumnaId);
                Assert.Equal(1, nieustalone);
            }
        }

        [Fact]
        public void WybranaTransakcja_PrzechodziDoPracownikow_BezWyboruKomunikat()
        {
            using (Okno okno = new Okno())
            {
                // Pressing Import with nothing chosen gives exactly one message and leaves the
                // wizard on the source step.
                okno.Kliknij("bImportuj");
                Assert.Equal(new[] { BrakWyboru }, okno.Komunikaty);
                Assert.Equal("tabPage_wyborZrodlaDanych", okno.Krok.Name);

                // Index 0 is the first row of the source grid, which is transaction 1.
                okno.WybierzTransakcje(0);

                Assert.Equal("tabPage_rozpoznaniePracownikow", okno.Krok.Name);
                // The total of 3 matches the 1 recognised and 2 unrecognised employees asserted in
                // the next test.
                Assert.Equal("3", okno.Tekst("label_liczbaPracownikowWTransakcji"));
                Assert.Equal("Lewandowski", okno.Tekst("label_PracownikNaziwsko"));
            }
        }

        [Fact]
        public void OdrzucenieTransakcji_ZnikaZListy_BezWyboruKomunikat()
        {
            using (Okno okno = new Okno())
            {
                okno.Kliknij("button_OdrzucImport");
                Assert.Equal(new[] { BrakWyboru }, okno.Komunikaty);

                // Row index 2 is transaction 3. After rejecting it the grid goes from 3 rows to 2.
                okno.KliknijWiersz("gridControl_zrodlaZdefiniowane", 2);
                okno.Kliknij("button_OdrzucImport");

                Assert.Equal(2, okno.Pole<GridControl>("gridControl_zrodlaZdefiniowane").Rows.Count);
                // The successful reject adds no message, so only the earlier no-choice message
                // remains.
                Assert.Single(okno.Komunikaty);
            }
        }

        [Fact]
        public void Pracownicy_PowiazanieZeWskazanymIDodanie_BezWskazaniaKomunikat()
        {
            using (Okno okno = new Okno())
            {
                okno.WybierzTransakcje(0);
                Assert.Equal(new[] { "1", "2" }, new[] { okno.Tekst("label_IloscPracownikowRozpoznanych"), okno.Tekst("label_IloscPracownikowNieRozpoznanych") });

                // No row of gridControl_PracownicyWKaPeRze has been clicked yet, so the button
                // only shows a message and links nobody; the count stays at 2.
                okno.Kliknij("button_PracowniPowiazZeWskazanym");
                Assert.StartsWith("Do powiązania pracownika Mag z pracownikiem Midetia", okno.Komunikaty.Single());
                Assert.Equal("2", okno.Tekst("label_IloscPracownikowNieRozpoznanych"));

                okno.KliknijWiersz("gridControl_PracownicyWKaPeRze", 1);
                okno.Kliknij("button_PracowniPowiazZeWskazanym");
                // Linking one employee moves the counts from 1/2 to 2/1.
                Assert.Equal(new[] { "2", "1" }, new[] { okno.Tekst("label_IloscPracownikowRozpoznanych"), okno.Tekst("label_IloscPracownikowNieRozpoznanych") });

                // Adding the last unrecognised employee as new leaves none to match. The wizard
                // then moves on to contractors on its own, and the recognised count reaches 3.
                okno.Kliknij("button_PracownikDodajNowy");
                Assert.Equal("tabPage_rozpoznanieKontrahentow", okno.Krok.Name);
                Assert.Equal("3", okno.Tekst("label_IloscPracownikowRozpoznanych"));
            }
        }

        [Fact]
        public void Pracownicy_WszyscyJakoNowi_KrokKontrahentow()
        {
            using (Okno okno = new Okno())
            {
                okno.WybierzTransakcje(0);

                // the connection lost while adding: one error box and the loop stops; it is back when the box closes
                SqlConnection polaczenie = okno.Pole<SqlConnection>("connection");
                // The window's own connection is closed, so the add-all loop below fails on its
                // first database call.
                polaczenie.Close();
                Timer powrot = new Timer { Interval = 50 };
                // The tick reopens the connection only once an error message has been recorded.
                // That way the failure happens first, and the retry later finds an open
                // connection.
                powrot.Tick += (sender, e) => { if (okno.Komunikaty.Count > 0 && polaczenie.State == ConnectionState.Closed) polaczenie.Open(); };
                powrot.Start();
                okno.Kliknij("button_utworzWszystkichPracownikowJakoNowych");
                // This waits for the timer to reopen the connection before the timer is stopped.
                okno.CzekajNa(() => polaczenie.State == ConnectionState.Open);
                powrot.Stop();
                Assert.StartsWith("Wystąpił błąd: ", okno.Komunikaty.Single());
                // Nobody was added during the failed run, so both employees are still
                // unrecognised.
                Assert.Equal("2", okno.Tekst("label_IloscPracownikowNieRozpoznanych"));
                // The list is cleared so the asserts below see only the messages from the second
                // run.
                okno.Komunikaty.Clear();

                okno.Kliknij("button_utworzWszystkichPracownikowJakoNowych");

                Assert.Equal(new[] { "Wszyscy pracownicy zostali powiązani." }, okno.Komunikaty);
                Assert.Equal("tabPage_rozpoznanieKontrahentow", okno.Krok.Name);
                Assert.Equal("0", okno.Tekst("label_IloscPracownikowNieRozpoznanych"));
            }
        }

        [Fact]
        public void Kontrahenci_DodanieDuplikatuOdrzucone_PowiazanieIDodanieWszystkich()
        {
            using (Okno okno = new Okno())
            {
                DoKontrahentowTransakcji1(okno);
                // Transaction 1 has 4 contractors, 1 already recognised and 3 not.
                Assert.Equal(new[] { "1", "3", "4" }, new[] { okno.Tekst("label_IloscKontrahentowRozpoznanych"),
                    okno.Tekst("label_IloscKontrahentowNieRozpoznanych"), okno.Tekst("label_liczbaKontrahentowWTransakcji") });

                // Adding the current contractor succeeds (3→2 unrecognised) and the label moves to
                // the next contractor.
                okno.Kliknij("button_KontrahentDodajNowy");
                Assert.Equal("Biuro Rachunkowe Lex", okno.Tekst("label_kontrahentNAZWA"));

                // This contractor matches one already in the system by name, NIP or PESEL, so
                // adding is refused and the count stays at 2.
                okno.Kliknij("button_KontrahentDodajNowy");
                Assert.Equal("Kontrahent o danej nazwie, NIP lub PESEL jest już w systemie. Proszę go wybrać i z nim powiązać.", okno.Komunikaty.Last());
                Assert.Equal("2", okno.Tekst("label_IloscKontrahentowNieRozpoznanych"));

                // Linking to row 0 of the system's contractors resolves the current one and shows
                // the next one.
                okno.KliknijWiersz("gridControl_KontrahenciWKaPeRze", 0);
                okno.Kliknij("button_KontrahentPowiazZeWskazanym");
                Assert.Equal("Kwiaciarnia Róża", okno.Tekst("label_kontrahentNAZWA"));

                okno.Kliknij("button_utworzWszyskichKontrahentowJakoNowy");
                Assert.Equal("Wszyscy kontrahenci zostali powiązani.", okno.Komunikaty.Last());
                // Once every contractor is resolved, the wizard moves to the import configuration
                // step.
                Assert.Equal("tabPage_konfiguracjaImportu", okno.Krok.Name);
            }
        }

        [Fact]
        public void PowiazaniKontrahenci_RozpiecieJednegoIWszystkich_LicznikiNadazaja()
        {
            using (Okno okno = new Okno())
            {
                DoKontrahentowTransakcji1(okno);
                // The dialog action is handed over before the click that opens the dialog.
                okno.PodczasDialogu(dialog =>
                {
                    GridControl siatka = Okno.Pole<GridControl>(dialog, "gridControl_PowiazaniKontrahenci");
                    // The grid starts with 3 rows. Unlinking one leaves 2, and unlinking all
                    // leaves 0.
                    Assert.Equal(3, siatka.Rows.Count);
                    Okno.KliknijWiersz(siatka, 0);
                    Okno.Pole<Button>(dialog, "button_RozepnijPowiazanie").PerformClick();
                    Assert.Equal(2, siatka.Rows.Count);
                    Okno.Pole<Button>(dialog, "button_RozepnijWszystkie").PerformClick();
                    Assert.Equal(0, siatka.Rows.Count);
                    Okno.Pole<Button>(dialog, "button_Zamknij").PerformClick();
                });

                okno.Kliknij("button_pokazPowiazanych");

                // After everything is unlinked, all 4 contractors of transaction 1 count as
                // unrecognised again, and the label shows the first one.
                Assert.Equal(new[] { "0", "4" }, new[] { okno.Tekst("label_IloscKontrahentowRozpoznanych"), okno.Tekst("label_IloscKontrahentowNieRozpoznanych") });
                Assert.Equal("Hurtownia ABC sp. z o.o.", okno.Tekst("label_kontrahentNAZWA"));
            }
        }

        [Fact]
        public void Konfiguracja_ZapisanaPrzyImporcie_WracaPrzyKolejnejTransakcji()
        {
            using (Okno okno = new Okno())
            {
                // Index 1 is transaction 2, and the wizard opens directly on the configuration
                // step.
                okno.WybierzTransakcje(1);
                Assert.Equal("tabPage_konfiguracjaImportu", okno.Krok.Name);
                Assert.Equal(7, okno.Pole<ComboBoxEdit>("comboBoxEdit_SprzedazFakturaVATKolumna").EditValue);
                Assert.Equal(10, okno.Pole<ComboBoxEdit>("comboBoxEdit_ZakupKorektaZakupu").EditValue);
                LookUpEdit rejestr = okno.Pole<LookUpEdit>("lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne");
                // The register lookup stays disabled until its checkbox is ticked.
                Assert.False(rejestr.Enabled);

                // CheckBox has no PerformClick, so the protected Control.OnClick is invoked
                // instead. With AutoCheck, that call toggles Checked and raises Click.
                Okno.Wywolaj(okno.Pole<CheckBox>("checkBox_ImportujSprzedazDoWybranychRejestrowVAT"), typeof(Control), "OnClick", System.EventArgs.Empty);
                Assert.True(rejestr.Enabled);
                rejestr.SelectedIndex = 1;
                okno.Pole<ComboBoxEdit>("comboBoxEdit_SprzedazFakturaVATKolumna").SelectedIndex = 1;
                okno.Pole<TextEdit>("textEdit_SprzedazFakturaVATTresc").Text = "Sprzedaż towarów";
                okno.Importuj();

                // The window is reopened for the same company and transaction. Only saved
                // configuration can explain the values asserted below.
                okno.Forma.Close();
                okno.Uruchom(1, 1);
                okno.WybierzTransakcje(1);
                Assert.Equal("tabPage_konfiguracjaImportu", okno.Krok.Name);

                // The column chosen with SelectedIndex 1 comes back as EditValue 8, and the
                // register chosen with index 1 comes back as 2.
                Assert.Equal(8, okno.Pole<ComboBoxEdit>("comboBoxEdit_SprzedazFakturaVATKolumna").EditValue);
                Assert.Equal("Sprzedaż towarów", okno.Pole<TextEdit>("textEdit_SprzedazFakturaVATTresc").EditValue);
                Assert.True(okno.Pole<CheckBox>("checkBox_ImportujSprzedazDoWybranychRejestrowVAT").Checked);
                Assert.True(rejestr.Enabled);
                Assert.Equal(2, okno.Pole<LookUpEdit>("lookUpEdit_SprzedazDoWybranychRejestrowVAT_DokumentyPierwotne").EditValue);
            }
        }

        [Fact]
        public void Konfiguracja_Ryczalt_StawkiZamiastKolumnKPiR()
        {
            // This window is for company 2, whose only transaction is 5 (index 0).
            using (Okno okno = new Okno(2, 3))
            {
                okno.WybierzTransakcje(0);

                TabControl zakladki = okno.Pole<TabControl>("tabControl_konfiguracja");
                // Three tabs are shown, and the flat-rate sales tab takes the place of the KPiR
                // sales and purchase tabs.
                Assert.Equal(new[] { "tabPage_konfiguracja_miejsceDocelowe", "tabPage_konfiguracja_zdarzeniaGospodarczeSprzedazDlaRyczaltu", "tabPage_konfiguracja_inne" },
                    zakladki.TabPages.Cast<TabPage>().Select(z => z.Name));
                ComboBoxEdit produkt = okno.Pole<ComboBoxEdit>("comboBoxEdit_SprzedazRyczalt_ProduktKolumna");
                // Here EditValue holds text such as "17", unlike the int column numbers in the
                // KPiR test.
                Assert.Equal("17", produkt.EditValue);
                Assert.Equal(6, produkt.Items.Count);

                produkt.SelectedIndex = 4;
                okno.Importuj();
                okno.Forma.Close();
                okno.Uruchom(2, 3);
                okno.WybierzTransakcje(0);

                // The item at index 4 is stored and read back as the text "8,5", written with a
                // comma. The other combo keeps its default of "17".
                Assert.Equal("8,5", okno.Pole<ComboBoxEdit>("comboBoxEdit_SprzedazRyczalt_ProduktKolumna").EditValue);
                Assert.Equal("17", okno.Pole<ComboBoxEdit>("comboBoxEdit_SprzedazRyczalt_TowarMaterialKolumna").EditValue);
            }
        }

        [Fact]
        public void Konfiguracja_InnyRodzajDzialalnosci_KomunikatIZamkniecie()
        {
            using (Okno okno = new Okno(1, 2))
            {
                okno.WybierzTransakcje(1);

                // Exactly one message is shown, and the window is disposed rather than continuing
                // the wizard.
                Assert.Equal(new[] { "Dokonanie importu jest możliwe tylko na KPiR oraz Ewidencji przychodów." }, okno.Komunikaty);
                Assert.True(okno.Forma.IsDisposed);
            }
        }

        [Fact]
        public void WyborDokumentow_OdznaczonyNieJestImportowany()
        {
            using (Okno okno = new Okno())
            {
                okno.WybierzTransakcje(1);
                okno.PodczasDialogu(dialog =>
                {
                    GridControl siatka = Okno.Pole<GridControl>(dialog, "gridControl_Dokumenty");
                    // IMPORTOWAC starts at 1 for both rows. Clicking row 0 toggles it to 0.
                    Assert.Equal(new object[] { 1, 1 }, Oznaczenia(siatka));
                    Okno.KliknijWiersz(siatka, 0);
                    Assert.Equal(new object[] { 0, 1 }, Oznaczenia(siatka));
                    Okno.Pole<RadioButton>(dialog, "radioButton_Zakup").Checked = true;
                    // Switching to purchases leaves one row in the grid, and that row is still
                    // marked.
                    Assert.Equal(new object[] { 1 }, Oznaczenia(siatka));
                    Okno.Pole<Button>(dialog, "button_Zamknij").PerformClick();
                });
                okno.Kliknij("button_wyborDokumentow");
                // back and on again: the step comes back with the choice kept
                okno.Klawisz(Keys.F2);
                Assert.Equal("tabPage_konfiguracjaImportu", okno.Krok.Name);

                okno.Importuj();

                // Compared with the 3 and 0 of a full import, the unmarked document is counted as
                // not imported.
                Assert.Equal("2", okno.Tekst("label_Liczba_DokumentowKsiegowychZaimportowanych"));
                Assert.Equal("1", okno.Tekst("label_Liczba_DokumentowKsiegowychNiezaimportowanych"));
            }
        }

        [Fact]
        public void Import_PodsumowanieZLicznikami_TylkoZamknij()
        {
            using (Okno okno = new Okno())
            {
                okno.WybierzTransakcje(1);
                okno.Importuj();

                Assert.Equal(new[] { "3", "0", "1", "0", "Tak" }, new[] { "label_Liczba_DokumentowKsiegowychZaimportowanych",
                    "label_Liczba_DokumentowKsiegowychNiezaimportowanych", "label_Liczba_DokumentowFinansowych",
                    "label_Liczba_DokumentowFinansowychNieZaimporotwanych", "label_CzyZaimportowanoRozrachunki" }.Select(okno.Tekst));
                // Enabled and Visible are combined, so a hidden button counts as unusable. After
                // import only Close and the not-imported report remain usable.
                Assert.Equal(new[] { false, false, true, true }, new[] { "bWstecz", "bImportuj", "bZamkniej", "button_Niezaimportowane" }
                    .Select(p => okno.Pole<Button>(p).Enabled && okno.Pole<Button>(p).Visible));
                Assert.Empty(okno.Komunikaty);
            }
        }

        [Fact]
        public void Raport_ZapisTrzechSekcji_AnulowanieNicNieZapisuje()
        {
            using (Okno okno = new Okno())
            {
                // Index 2 is transaction 3.
                okno.WybierzTransakcje(2);
                okno.Importuj();
                // The file path is built from the server's port.
                string plik = Path.Combine(Path.GetTempPath(), "niezaimportowane_" + okno.Serwer.Port + ".csv");
                // The dialog's Cancel button is located by its text.
                Action<Form> anuluj = dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();

                okno.PodczasDialogu(anuluj);
                okno.Kliknij("button_Niezaimportowane");
                // Cancelling writes no file and shows no message.
                Assert.False(File.Exists(plik));
                Assert.Empty(okno.Komunikaty);

                okno.PodczasDialogu(dialog => ZapiszJako(dialog, plik));
                okno.Kliknij("button_Niezaimportowane");

                string[] wiersze = File.ReadAllLines(plik);
                // The file is deleted before the asserts, so it is removed even when one of them
                // fails.
                File.Delete(plik);
                Assert.Equal("Wszystkie dokumenty handlowe z pliku XML zimportowano.", wiersze[0]);
                Assert.Equal("Wszystkie dokumenty finansowe z pliku XML zimportowano.", wiersze[4]);
                Assert.Contains("FZ/2025/044;", wiersze[9]);
                Assert.Equal(10, wiersze.Length);
                Assert.Equal(new[] { "Istnieją nieprawidłowości w zaimportowanych danych i/lub część danych jest importowana kolejny raz." }, okno.Komunikaty);

                // cancelled after a save: nothing is written to the earlier file
                okno.PodczasDialogu(anuluj);
                okno.Kliknij("button_Niezaimportowane");
                // The earlier file was deleted at the read above. Cancelling after a save must not
                // create it again.
                Assert.False(File.Exists(plik));
                // Cancelling adds no message to the one left by the save.
                Assert.Single(okno.Komunikaty);
            }
        }

        [Fact]
        public void Klawisze_EnterDalejF2WsteczEscZamykaIRozlacza()
        {
            using (Okno okno = new Okno())
            {
                okno.Klawisz(Keys.Enter);
                Assert.Equal(new[] { BrakWyboru }, okno.Komunikaty);

                okno.KliknijWiersz("gridControl_zrodlaZdefiniowane", 0);
                okno.Klawisz(Keys.Enter);
                Assert.Equal("tabPage_rozpoznaniePracownikow", okno.Krok.Name);

                okno.Klawisz(Keys.F2);
                Assert.Equal("tabPage_wyborZrodlaDanych", okno.Krok.Name);
                // Back is disabled on the first step.
                Assert.False(okno.Pole<Button>("bWstecz").Enabled);

                // The connection is read before Escape, because the form is disposed afterwards.
                SqlConnection polaczenie = okno.Pole<SqlConnection>("connection");
                okno.Klawisz(Keys.Escape);
                Assert.True(okno.Forma.IsDisposed);
                Assert.Equal(ConnectionState.Closed, polaczenie.State);
            }
        }

        /// <summary>
        /// Values are read from the bound rows in display order. The expected arrays hold boxed
        /// ints, so they only compare equal if the IMPORTOWAC column holds int values.
        /// </summary>
        private static object[] Oznaczenia(GridControl siatka)
        {
            return siatka.Rows.Cast<DataGridViewRow>().Select(w => ((DataRowView)w.DataBoundItem)["IMPORTOWAC"]).ToArray();
        }

        /// <summary>As a user: the file name typed into the save dialog, then Save.</summary>
        internal static void ZapiszJako(Form dialog, string plik)
        {
            // The second ComboBox in the dialog receives the path, so this depends on the dialog's
            // control order. The form's AcceptButton is then pressed.
            dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = plik;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// This helper takes transaction 1 through the employee step by adding everyone as new. It
        /// clears the resulting message so each caller counts only its own messages.
        /// </summary>
        private static void DoKontrahentowTransakcji1(Okno okno)
        {
            okno.WybierzTransakcje(0);
            okno.Kliknij("button_utworzWszystkichPracownikowJakoNowych");
            okno.Komunikaty.Clear();
            Assert.Equal("tabPage_rozpoznanieKontrahentow", okno.Krok.Name);
        }
    }
}
