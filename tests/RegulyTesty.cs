// Tests of the rules the wizard rests on: the JST labels, the ryczałt rate mapping, the configuration check boxes,
// the report's closing message, and the parsing helpers with their defaults.
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using ImporterMeldaFen.Common.Helpers;
using Xunit;

namespace ImporterMeldaFen.Tests
{
    public class RegulyTesty
    {
        [Fact]
        public void EtykietyJST_WidoczneTylkoGdyKontrahentMaJST()
        {
            using (Okno okno = new Okno())
            {
                // This picks row 0 of the company's transaction grid and clicks bImportuj.
                // Creating all employees as new then leads to the first contractor, whose JST name
                // is expected in the labels.
                okno.WybierzTransakcje(0);
                okno.Kliknij("button_utworzWszystkichPracownikowJakoNowych");
                Assert.Equal("Gmina Wiśniowa", okno.Tekst("labelnazwajst"));
                Assert.True(okno.Pole<Label>("labelopnipjst").Visible && okno.Pole<Label>("labelnazwajst").Visible);

                // Adding the current contractor as new moves on to the next one, which has no JST.
                // All four JST labels must then be hidden, not left showing the previous
                // contractor's values.
                okno.Kliknij("button_KontrahentDodajNowy");

                Assert.Equal("Biuro Rachunkowe Lex", okno.Tekst("label_kontrahentNAZWA"));
                Assert.False(okno.Pole<Label>("labelopnipjst").Visible || okno.Pole<Label>("labelnipjst").Visible
                    || okno.Pole<Label>("labelopnazwajst").Visible || okno.Pole<Label>("labelnazwajst").Visible);
            }
        }

        [Fact]
        public void StawkaRyczaltu_ZNumeruKolumny_BrakLubSpozaZakresuToPierwsza()
        {
            Thread.CurrentThread.SetCultures();
            // GetUninitializedObject gives a GlowneOkno whose constructor never ran, so no window
            // or connection is made. SuppressFinalize keeps the finalizer from running later on
            // that half-built object.
            GlowneOkno okno = (GlowneOkno)FormatterServices.GetUninitializedObject(typeof(GlowneOkno));
            GC.SuppressFinalize(okno);
            DataTable stawki = new DataTable();
            for (int i = 1; i <= 6; i++)
                stawki.Columns.Add("STAWKA" + i, typeof(double));
            // STAWKA1 to STAWKA6 hold 17, 15, 12, 10, 8.5 and 5.5, all different, so each expected
            // value shows which column was read.
            stawki.Rows.Add(17.0, 15.0, 12.0, 10.0, 8.5, 5.5);
            Func<int?, object> stawka = kolumna => Okno.Wywolaj(okno, typeof(GlowneOkno), "ZaladujWartoscUstalonaDoKsiegowaniaSprzedarzyDlaRyczaltu", kolumna, stawki.Rows[0]);

            // 2 reads STAWKA2 (15), and 5 and 6 read the last two columns. null and 9, which is
            // outside 1 to 6, both fall back to STAWKA1 (17). The comma in "8,5" comes from the
            // culture set at the start of the test.
            Assert.Equal(new object[] { "15", "8,5", "5,5", "17", "17" }, new[] { stawka(2), stawka(5), stawka(6), stawka(null), stawka(9) });
        }

        [Fact]
        public void PolaWyboruKonfiguracji_ZaznaczoneTylkoDla1()
        {
            using (Okno okno = new Okno())
            {
                DataTable konfiguracja = new DataTable();
                konfiguracja.Columns.Add("NieImportujSprzedazyDoKPiREwidencjiPrzychodow", typeof(int));
                konfiguracja.Columns.Add("ImportujSprzedazDoWybranychRejestrowVAT", typeof(int));
                konfiguracja.Columns.Add("ImportujZakupyDoWybranychRejestrowVAT", typeof(int));
                // The values are 1, 2 and NULL, and only 1 may check its box. The other two boxes
                // are checked beforehand, so the test proves that 2 and NULL clear a box rather
                // than leave it as it was.
                konfiguracja.Rows.Add(1, 2, DBNull.Value);
                okno.Pole<CheckBox>("checkBox_ImportujSprzedazDoWybranychRejestrowVAT").Checked = true;
                okno.Pole<CheckBox>("checkBox_ImportujZakupyDoWybranychRejestrowVAT").Checked = true;

                Okno.Wywolaj(okno.Forma, typeof(GlowneOkno), "KonfiguracjaZaladujMiejsceDocelowe", konfiguracja.Rows[0]);

                Assert.Equal(new[] { true, false, false }, new[] { "checkBox_NieImportujSprzedazyDoKPiREwidencjiPrzychodow",
                    "checkBox_ImportujSprzedazDoWybranychRejestrowVAT", "checkBox_ImportujZakupyDoWybranychRejestrowVAT" }
                    .Select(p => okno.Pole<CheckBox>(p).Checked));
            }
        }

        [Theory]
        [InlineData(1, "Wszystkie dokumenty zostały poprawnie zaimportowane.")]
        [InlineData(0, "Zestawienie zostało zapisane.")]
        public void Raport_KomunikatKoncowyWedlugPustychSekcji(int wiersz, string komunikat)
        {
            using (Okno okno = new Okno())
            {
                okno.WybierzTransakcje(wiersz);
                // Only a transaction that opens on the employee step needs the matching below
                // before Importuj can be clicked.
                if (okno.Krok.Name == "tabPage_rozpoznaniePracownikow")
                {
                    // transaction 1: employees and contractors matched as in ZadaniaTesty
                    okno.Kliknij("button_utworzWszystkichPracownikowJakoNowych");
                    okno.Kliknij("button_KontrahentDodajNowy");
                    // Row 0 of the KaPeR contractors grid is selected and linked to the current
                    // contractor; the contractors before and after it are added as new.
                    okno.KliknijWiersz("gridControl_KontrahenciWKaPeRze", 0);
                    okno.Kliknij("button_KontrahentPowiazZeWskazanym");
                    okno.Kliknij("button_KontrahentDodajNowy");
                }
                okno.Importuj();
                // Messages shown during the import are dropped, so the assertion sees only what
                // the report button produces.
                okno.Komunikaty.Clear();
                string plik = Path.Combine(Path.GetTempPath(), "raport_" + okno.Serwer.Port + ".csv");

                // The action is queued before the click because the timer hands the save dialog to
                // it while Kliknij pumps messages. An exception inside the action is rethrown by
                // Kliknij.
                okno.PodczasDialogu(dialog => ZadaniaTesty.ZapiszJako(dialog, plik));
                okno.Kliknij("button_Niezaimportowane");
                File.Delete(plik);

                // Exactly one message box is expected: the all-imported message for transaction 1
                // and the report-saved message for transaction 0.
                Assert.Equal(new[] { komunikat }, okno.Komunikaty);
            }
        }

        [Fact]
        public void Kultury_ZUstawien_BrakUstawieniaToPlPL()
        {
            Thread watek = Thread.CurrentThread;

            // An empty UICulture value counts as missing and yields pl-PL, while Culture takes
            // en-US from the collection.
            watek.SetCultures(new NameValueCollection { { "Culture", "en-US" }, { "UICulture", "" } }, "Culture", "UICulture");

            Assert.Equal(new[] { "en-US", "pl-PL" }, new[] { watek.CurrentCulture.Name, watek.CurrentUICulture.Name });
            // This resets the cultures so that this thread does not keep en-US for a later test.
            watek.SetCultures();
        }

        [Fact]
        public void Ustawienia_ParsowanieZDomyslnymi()
        {
            Thread.CurrentThread.SetCultures();
            NameValueCollection ustawienia = new NameValueCollection { { "Liczba", "42" }, { "Zla", "4x2" }, { "Pusta", "" },
                { "Logika", "true" }, { "Ulamek", "1,5" }, { "Data", "2025-02-28" } };

            Assert.Equal(42, ustawienia.GetInt32("Liczba", 7));
            // "4x2" is not a number and "Brak" is not in the collection, so both give the default
            // 7.
            Assert.Equal(7, ustawienia.GetInt32("Zla", 7));
            Assert.Equal(7, ustawienia.GetInt32("Brak", 7));
            // An empty value counts as missing and gives the null default.
            Assert.Null(ustawienia.GetNullableInt64("Pusta", null));
            Assert.True(ustawienia.GetBoolean("Logika", false));
            // GetBoolean on "4x2" returns the default true instead of failing.
            Assert.True(ustawienia.GetBoolean("Zla", true));
            // "1,5" parses as 1.5 with a decimal comma under the culture set at the start of the
            // test.
            Assert.Equal(1.5m, ustawienia.GetDecimal("Ulamek", 0m));
            Assert.Equal(new DateTime(2025, 2, 28), ustawienia.GetNullableDateTime("Data", null));
            Assert.Null(ustawienia.GetNullableDateTime("Zla", null));
            // An empty string gives the default as well, not an empty result.
            Assert.Equal("domyślna", ustawienia.GetString("Pusta", "domyślna"));

            // a value with a quote and a semicolon reads back whole from a connection string
            string haslo = "ha\"slo;1 2";
            Assert.Equal(haslo, new SqlConnectionStringBuilder("Password=" + Strings.GetSafeConnectionStringValue(haslo)).Password);
        }

        [Fact]
        public void MSSQLHelper_LiczbaAlboDomyslna()
        {
            Assert.Equal(12, MSSQLHelper.GetNullableInt32("12"));
            // "12,5" gives null rather than being rounded or cut to 12.
            Assert.Null(MSSQLHelper.GetNullableInt32("12,5"));
            Assert.Null(MSSQLHelper.GetNullableInt32(""));
            // With an explicit default, empty text gives that default (5) instead of null.
            Assert.Equal(5, MSSQLHelper.GetNullableInt32("", 5));
        }
    }
}
