/*
 * Handlers and query helpers on the main import window for linking unrecognised contractors in
 * bulk, opening the linked-contractors view and writing a CSV report of the current import. The
 * bulk handler keeps calling the single-contractor linking routine until the unrecognised-count
 * label reads "0", and stops at the first exception. The report handler runs three stored
 * procedures through the shared `connection`, passing `PID_TRANSAKCJI` and `ID_MK_ZRDANYCH`. It
 * writes each result as a semicolon-separated section, or a one-line note when a section is empty.
 * A weighted sum of the empty sections then picks the closing message. The connection must already
 * be open before any of these run.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace ImporterMeldaFen
{
    public partial class GlowneOkno : Form
    {
        /// <summary>
        /// Each pass calls the linking routine once. The loop ends only when the count label's text
        /// is exactly "0" or when a call throws.
        /// </summary>
        private void button_utworzWszyskichKontrahentowJakoNowy_Click(object sender, EventArgs e)
        {
            while (label_IloscKontrahentowNieRozpoznanych.Text != "0")
            {
                try
                {
                    // Any exception is treated as a duplicate name, NIP or PESEL. The user is told
                    // to link that contractor by hand, and the loop breaks, so the remaining
                    // contractors stay unlinked.
                    WstawienieKontrahentaDoKaperaIPowiazanieGoZMagowym();
                }
                catch (Exception)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Kontrahent o danej nazwie, NIP lub PESEL jest już w systemie. " +
                                         "Proszę go wybrać i z nim powiązać.",
                                         "Błąd użytkownika",
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    break;
                }
            }

            // The success box appears only when the label reads "0". If the loop stopped on an
            // exception with contractors still left, only the error box is shown.
            if (label_IloscKontrahentowNieRozpoznanych.Text == "0")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Wszyscy kontrahenci zostali powiązani.",
                                             "Informacja",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Writes up to three report sections to one CSV file, each separated by three ";" lines,
        /// then shows one of three messages chosen from which sections came back empty.
        /// </summary>
        private void button_Niezaimportowane_Click(object sender, EventArgs e)
        {
            //Sprawdzam czy wszystko zostało Zaimportowane co pyliknu xml....

            saveFileDialog_Niezaimportowane.Filter = "Plik tekstowy dla Excel|*.csv";
            saveFileDialog_Niezaimportowane.Title = "Zapis listy dokumentów handlowych niezaimportowanych";
            // Nothing is written unless the dialog is confirmed with a non-empty FileName; a
            // cancelled dialog keeps the earlier name, so its result is checked too.
            DialogResult wynikDialogu = saveFileDialog_Niezaimportowane.ShowDialog();

            if (wynikDialogu == DialogResult.OK && saveFileDialog_Niezaimportowane.FileName != "")
            {
                // The writer overwrites any existing file at that path. The using block closes it
                // even if one of the queries throws, which can leave a partly written report.
                using (StreamWriter sw = new StreamWriter(saveFileDialog_Niezaimportowane.FileName))
                {
                    DataTable dtDokHandlowe = PobierzDaneDokHandlowychNiezaimportowanych();

                    // Sum of weights for the sections that came back empty: 1 for trade documents,
                    // 2 for financial documents, 6 for the date check. The weights give distinct
                    // sums, so 9 means all three are empty and 0 means all three have rows. For
                    // example, trade and date sections empty with financial rows present gives 1 +
                    // 6 = 7.
                    int czyWszystkoZostaloZaimportowane = 0;

                    if (dtDokHandlowe.Rows.Count == 0)
                    {
                        sw.WriteLine("Wszystkie dokumenty handlowe z pliku XML zimportowano.");
                        czyWszystkoZostaloZaimportowane = 1;
                    }
                    else
                    {
                        // The header row is the column names, each followed by ";", so every line
                        // ends with a trailing semicolon.
                        string line = "";
                        foreach (DataColumn dc in dtDokHandlowe.Columns)
                        {
                            line = line + dc.ColumnName + ";";
                        }
                        sw.WriteLine(line);
                        line = "";

                        foreach (DataRow dr in dtDokHandlowe.Rows)
                        {
                            // Values go out through ToString() with no quoting. DBNull becomes an
                            // empty cell, and a value holding ";" or a line break shifts the
                            // columns in Excel.
                            foreach (var a in dr.ItemArray)
                            {
                                line = line + a.ToString() + ";";
                            }
                            sw.WriteLine(line);
                            line = "";
                        }
                    }

                    // Three lines holding only ";" mark the gap before the next section.
                    sw.WriteLine(";");
                    sw.WriteLine(";");
                    sw.WriteLine(";");

                    // Second section: financial documents, same layout as the first.
                    DataTable dtDokFinansowe = PobierzDaneDokFinansowychNiezaimportowanych();

                    if (dtDokFinansowe.Rows.Count == 0)
                    {
                        sw.WriteLine("Wszystkie dokumenty finansowe z pliku XML zimportowano.");
                        czyWszystkoZostaloZaimportowane = czyWszystkoZostaloZaimportowane + 2;
                    }
                    else
                    {
                        string line = "";
                        foreach (DataColumn dc in dtDokFinansowe.Columns)
                        {
                            line = line + dc.ColumnName + ";";
                        }
                        sw.WriteLine(line);
                        line = "";

                        foreach (DataRow dr in dtDokFinansowe.Rows)
                        {
                            foreach (var a in dr.ItemArray)
                            {
                                line = line + a.ToString() + ";";
                            }
                            sw.WriteLine(line);
                            line = "";
                        }

                    }

                    sw.WriteLine(";");
                    sw.WriteLine(";");
                    sw.WriteLine(";");

                    // Third section: imported trade documents whose VAT date and receipt date fall
                    // in different settlement periods.
                    DataTable dtDokHandlowehZaimportowanychZDatamiWRoznychOkresach = PobierzDaneDokHandlowychZaimportowanychZDatamiWRoznychOkresach();

                    if (dtDokHandlowehZaimportowanychZDatamiWRoznychOkresach.Rows.Count == 0)
                    {
                        sw.WriteLine("Wszystkie dokumenty handlowe mają swoją datę vat i datę wpływu w w tym samy okresie rozrachunkowym.");
                        // An empty date check adds 6, the largest weight, so together with 1 and 2
                        // it brings the total to 9.
                        czyWszystkoZostaloZaimportowane = czyWszystkoZostaloZaimportowane + 6;
                    }
                    else
                    {
                        string line = "";
                        foreach (DataColumn dc in dtDokHandlowehZaimportowanychZDatamiWRoznychOkresach.Columns)
                        {
                            line = line + dc.ColumnName + ";";
                        }
                        sw.WriteLine(line);
                        line = "";

                        foreach (DataRow dr in dtDokHandlowehZaimportowanychZDatamiWRoznychOkresach.Rows)
                        {
                            foreach (var a in dr.ItemArray)
                            {
                                line = line + a.ToString() + ";";
                            }
                            sw.WriteLine(line);
                            line = "";
                        }
                    }



                    // A sum of 0 means every section listed rows, and the user only gets a plain
                    // "saved" confirmation.
                    if (czyWszystkoZostaloZaimportowane == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Zestawienie zostało zapisane.",
                                     "Informacja",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
                    }

                    // A sum of 9 is reached only when all three sections were empty.
                    if (czyWszystkoZostaloZaimportowane == 9)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Wszystkie dokumenty zostały poprawnie zaimportowane.",
                                    "Informacja",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    }

                    // Any mix of empty and non-empty sections lands here. For example, financial
                    // documents alone empty gives 2, and only trade documents listed gives 2 + 6 =
                    // 8.
                    if (czyWszystkoZostaloZaimportowane > 0 && czyWszystkoZostaloZaimportowane < 9)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Istnieją nieprawidłowości w zaimportowanych danych i/lub część danych jest importowana kolejny raz.",
                                  "Informacja",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the stored procedure for trade documents with the current transaction and
        /// ID_MK_ZRDANYCH. It loads every returned row and column into a new DataTable, whose
        /// column names become the CSV header.
        /// </summary>
        private DataTable PobierzDaneDokHandlowychNiezaimportowanych()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            cmd.CommandText = "[dbo].[KP_import_pobierz_liste_dok_handlowych_zaimportowanych_wczesniej]";
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter ID_TRANSAKCJI = new SqlParameter();
            ID_TRANSAKCJI.ParameterName = "@ID_TRANSAKCJI";
            ID_TRANSAKCJI.SqlDbType = SqlDbType.Int;
            // PID_TRANSAKCJI and ID_MK_ZRDANYCH are form fields, so the report covers whatever
            // transaction the window holds at click time.
            ID_TRANSAKCJI.Value = PID_TRANSAKCJI;
            SqlParameter ID_MK_ZRDANYCH = new SqlParameter();
            ID_MK_ZRDANYCH.ParameterName = "@ID_MK_ZRDANYCH";
            ID_MK_ZRDANYCH.SqlDbType = SqlDbType.Int;
            ID_MK_ZRDANYCH.Value = this.ID_MK_ZRDANYCH;

            cmd.Parameters.Add(ID_TRANSAKCJI);
            cmd.Parameters.Add(ID_MK_ZRDANYCH);

            // ExecuteReader needs `connection` to be open already. The method neither opens nor
            // closes it.
            SqlDataReader drWartosc = cmd.ExecuteReader();
            DataTable dtDane = new DataTable();
            dtDane.Load(drWartosc);
            return dtDane;
        }

        /// <summary>
        /// Same pattern as the trade-document query but for financial documents. It returns the
        /// procedure's result set unchanged, so an empty table means that section of the report is
        /// reported as fully imported.
        /// </summary>
        private DataTable PobierzDaneDokFinansowychNiezaimportowanych()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            cmd.CommandText = "[dbo].[KP_import_pobierz_liste_dok_finansowych_zaimportowanych_wczesniej]";
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter ID_TRANSAKCJI = new SqlParameter();
            ID_TRANSAKCJI.ParameterName = "@ID_TRANSAKCJI";
            ID_TRANSAKCJI.SqlDbType = SqlDbType.Int;
            ID_TRANSAKCJI.Value = PID_TRANSAKCJI;
            SqlParameter ID_MK_ZRDANYCH = new SqlParameter();
            ID_MK_ZRDANYCH.ParameterName = "@ID_MK_ZRDANYCH";
            ID_MK_ZRDANYCH.SqlDbType = SqlDbType.Int;
            ID_MK_ZRDANYCH.Value = this.ID_MK_ZRDANYCH;

            cmd.Parameters.Add(ID_TRANSAKCJI);
            cmd.Parameters.Add(ID_MK_ZRDANYCH);

            SqlDataReader drWartosc = cmd.ExecuteReader();
            DataTable dtDane = new DataTable();
            dtDane.Load(drWartosc);
            return dtDane;
        }

        /// <summary>
        /// Same parameters and loading as the other two queries. Its rows form the report's third
        /// section, and a row count of zero adds 6 to the report's sum.
        /// </summary>
        private DataTable PobierzDaneDokHandlowychZaimportowanychZDatamiWRoznychOkresach()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            cmd.CommandText = "[dbo].[KP_import_pobierz_liste_dok_handlowych_zaimportowanych_z_data_vat_data_wplywu_w_roznych_okresach]";
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter ID_TRANSAKCJI = new SqlParameter();
            ID_TRANSAKCJI.ParameterName = "@ID_TRANSAKCJI";
            ID_TRANSAKCJI.SqlDbType = SqlDbType.Int;
            ID_TRANSAKCJI.Value = PID_TRANSAKCJI;
            SqlParameter ID_MK_ZRDANYCH = new SqlParameter();
            ID_MK_ZRDANYCH.ParameterName = "@ID_MK_ZRDANYCH";
            ID_MK_ZRDANYCH.SqlDbType = SqlDbType.Int;
            ID_MK_ZRDANYCH.Value = this.ID_MK_ZRDANYCH;

            cmd.Parameters.Add(ID_TRANSAKCJI);
            cmd.Parameters.Add(ID_MK_ZRDANYCH);

            SqlDataReader drWartosc = cmd.ExecuteReader();
            DataTable dtDane = new DataTable();
            dtDane.Load(drWartosc);
            return dtDane;
        }

        /// <summary>
        /// Opens the linked-contractors window modally, passing it the shared connection, the
        /// logged-in user, ID_MK_ZRDANYCH and the transaction id.
        /// </summary>
        private void button_pokazPowiazanych_Click(object sender, EventArgs e)
        {
            Prezentacja_kontrahenciPowiazanieKaperowi form = new Prezentacja_kontrahenciPowiazanieKaperowi(connection, ID_UZYTKOWNIKA_ZALOGOWANEGO, ID_MK_ZRDANYCH, PID_TRANSAKCJI);
            form.ShowDialog();
            form.Dispose();

            // Runs only after the modal window returns, so it works on the state left by anything
            // done there.
            DopasujKontrahentaRecznie();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when the designer created components needing disposal,
            // hence the null check before disposing them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
