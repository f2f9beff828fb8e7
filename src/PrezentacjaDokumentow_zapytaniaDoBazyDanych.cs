/*
 * Calls three stored procedures that, by their names, set the default import marking for all
 * documents, list the documents of one type awaiting the import decision, and switch one document
 * between import and no import. Each method builds a new SqlCommand on the connection the caller
 * passes, which must already be open. All three send the same identifying values: the logged-in
 * user id, the usage Guid, ID_MK_ZRDANYCH and PID_TRANSAKCJI. No method rethrows; any exception is
 * shown in a DevExpress error box, and the method then returns normally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Windows;

namespace ImporterMeldaFen
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share nothing but the connection and the
    /// values the caller passes in.
    /// </summary>
    internal class PrezentacjaDokumentow_zapytaniaDoBazyDanych
    {
        /// <summary>
        /// Runs the default-marking procedure once and discards its result, so a failure is visible
        /// only through the message box and the caller cannot tell whether the update happened.
        /// </summary>
        public static void OznaczWszystkieDokumentyJakoDoImportu(SqlConnection connection, int id_uzytkownika_zalogowanego, Guid identyfikator_uzycia, int? ID_MK_ZRDANYCH, int? PID_TRANSAKCJI)
        {
            try
            {
                // A new command is built on every call and nothing is kept between calls.
                SqlCommand command = new SqlCommand();
                command.Connection = connection;

                command.CommandText = "[dbo].[KP_import_ustawienie_domyslne_importu_wszystkich_dokumentow]";
                command.CommandType = CommandType.StoredProcedure;

                SqlParameter IdTransakcji_parameter = new SqlParameter();
                IdTransakcji_parameter.ParameterName = "@ID_TRANSAKCJI";
                IdTransakcji_parameter.SqlDbType = SqlDbType.Int;
                // Casting the nullable int to object gives null when it has no value, and ?? then
                // replaces that with DBNull.Value, so the procedure receives SQL NULL; for example
                // PID_TRANSAKCJI = null sends NULL, while PID_TRANSAKCJI = 7 sends the boxed 7.
                IdTransakcji_parameter.Value = (object)PID_TRANSAKCJI ?? DBNull.Value;

                SqlParameter ID_MK_ZRDANYCH_parameter = new SqlParameter();
                ID_MK_ZRDANYCH_parameter.ParameterName = "@ID_MK_ZRDANYCH";
                ID_MK_ZRDANYCH_parameter.SqlDbType = SqlDbType.Int;
                ID_MK_ZRDANYCH_parameter.Value = (object)ID_MK_ZRDANYCH ?? DBNull.Value;

                SqlParameter ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter = new SqlParameter();
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO";
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.SqlDbType = SqlDbType.Int;
                // The user id is not nullable, so it is always sent as a real value, including 0.
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.Value = id_uzytkownika_zalogowanego;

                SqlParameter identyfikator_uzycia_parameter = new SqlParameter();
                identyfikator_uzycia_parameter.ParameterName = "@identyfikator_uzycia";
                identyfikator_uzycia_parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                identyfikator_uzycia_parameter.Value = identyfikator_uzycia;

                // For a stored procedure SqlClient passes parameters by name, so the order of
                // these Add calls does not matter, but each name must match the procedure's
                // parameter name.
                command.Parameters.Add(IdTransakcji_parameter);
                command.Parameters.Add(ID_MK_ZRDANYCH_parameter);
                command.Parameters.Add(ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter);
                command.Parameters.Add(identyfikator_uzycia_parameter);

                // The affected-row count that ExecuteNonQuery returns is ignored.
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Catching every exception here also covers a closed connection or a missing
                // procedure; the caller continues as if the call had succeeded.
                XtraMessageBox.Show(string.Format("Wystąpił błąd: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the result set of the listing procedure for one document type, using the same
        /// identifying values as the other two methods. A caller that wants the list to reflect
        /// marks changed by those methods must pass the same values to both.
        /// </summary>
        public static DataTable PobierzDokumentyDanegoTypu(SqlConnection connection, int id_uzytkownika_zalogowanego, Guid identyfikator_uzycia, int? ID_MK_ZRDANYCH, int? PID_TRANSAKCJI, string typ_dokumentu)
        {
            // The table is created before the try block, so the method always returns a non-null
            // DataTable; when the query fails, the caller gets an empty table it cannot tell apart
            // from an empty result.
            DataTable TabelaDokumentow = new DataTable();

            try
            {

                SqlCommand command = new SqlCommand();
                command.Connection = connection;

                command.CommandText = "[dbo].[KP_import_pobierz_liste_dokumentow_do_decyzji_czy_importowac]";
                command.CommandType = CommandType.StoredProcedure;

                SqlParameter IdTransakcji_parameter = new SqlParameter();
                IdTransakcji_parameter.ParameterName = "@ID_TRANSAKCJI";
                IdTransakcji_parameter.SqlDbType = SqlDbType.Int;
                IdTransakcji_parameter.Value = (object)PID_TRANSAKCJI ?? DBNull.Value;

                SqlParameter ID_MK_ZRDANYCH_parameter = new SqlParameter();
                ID_MK_ZRDANYCH_parameter.ParameterName = "@ID_MK_ZRDANYCH";
                ID_MK_ZRDANYCH_parameter.SqlDbType = SqlDbType.Int;
                ID_MK_ZRDANYCH_parameter.Value = (object)ID_MK_ZRDANYCH ?? DBNull.Value;

                SqlParameter ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter = new SqlParameter();
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO";
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.SqlDbType = SqlDbType.Int;
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.Value = id_uzytkownika_zalogowanego;

                SqlParameter typ_dokumentu_parameter = new SqlParameter();
                typ_dokumentu_parameter.ParameterName = "@TYP_DOKUMENTU";
                // No Size is set, so SqlClient takes the length from the string value; unlike the
                // nullable ints, a null typ_dokumentu is not replaced with DBNull.Value.
                typ_dokumentu_parameter.SqlDbType = SqlDbType.VarChar;
                typ_dokumentu_parameter.Value = typ_dokumentu;

                SqlParameter identyfikator_uzycia_parameter = new SqlParameter();
                identyfikator_uzycia_parameter.ParameterName = "@identyfikator_uzycia";
                identyfikator_uzycia_parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                identyfikator_uzycia_parameter.Value = identyfikator_uzycia;

                command.Parameters.Add(IdTransakcji_parameter);
                command.Parameters.Add(ID_MK_ZRDANYCH_parameter);
                command.Parameters.Add(ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter);
                command.Parameters.Add(typ_dokumentu_parameter);
                command.Parameters.Add(identyfikator_uzycia_parameter);

                // DataTable.Load builds the columns from the reader's schema and copies its rows.
                SqlDataReader dr = command.ExecuteReader();
                TabelaDokumentow.Load(dr);
                // Closing the reader frees the connection for the next command, because a
                // SqlConnection accepts no other command while a reader is open on it unless MARS
                // is enabled.
                dr.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Wystąpił błąd: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return TabelaDokumentow;
        }

        /// <summary>
        /// Calls the procedure named for switching one document's mark, passing id_dokumentu
        /// together with the same four identifying values that the other two methods send.
        /// </summary>
        public static void ZmienOznaczenieDokumentuImportLubNieImport(SqlConnection connection, int id_uzytkownika_zalogowanego, Guid identyfikator_uzycia, int? ID_MK_ZRDANYCH, int? PID_TRANSAKCJI, int? id_dokumentu)
        {
            try
            {

                SqlCommand command = new SqlCommand();
                command.Connection = connection;

                command.CommandText = "[dbo].[KP_import_zmiana_zaznacznia_dokumentu_z_importuj_na_nie_i_odwrotnie]";
                command.CommandType = CommandType.StoredProcedure;

                SqlParameter IdTransakcji_parameter = new SqlParameter();
                IdTransakcji_parameter.ParameterName = "@ID_TRANSAKCJI";
                IdTransakcji_parameter.SqlDbType = SqlDbType.Int;
                IdTransakcji_parameter.Value = (object)PID_TRANSAKCJI ?? DBNull.Value;

                SqlParameter ID_MK_ZRDANYCH_parameter = new SqlParameter();
                ID_MK_ZRDANYCH_parameter.ParameterName = "@ID_MK_ZRDANYCH";
                ID_MK_ZRDANYCH_parameter.SqlDbType = SqlDbType.Int;
                ID_MK_ZRDANYCH_parameter.Value = (object)ID_MK_ZRDANYCH ?? DBNull.Value;

                SqlParameter ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter = new SqlParameter();
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.ParameterName = "@ID_UZYTKOWNIKA_ZALOGOWANEGO";
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.SqlDbType = SqlDbType.Int;
                ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter.Value = id_uzytkownika_zalogowanego;

                SqlParameter identyfikator_uzycia_parameter = new SqlParameter();
                identyfikator_uzycia_parameter.ParameterName = "@identyfikator_uzycia";
                identyfikator_uzycia_parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                identyfikator_uzycia_parameter.Value = identyfikator_uzycia;

                SqlParameter id_dokumentu_parameter = new SqlParameter();
                id_dokumentu_parameter.ParameterName = "@id_dokumentu";
                id_dokumentu_parameter.SqlDbType = SqlDbType.Int;
                // A null id_dokumentu reaches the procedure as SQL NULL, through the same
                // cast-and-coalesce used for the other nullable ids.
                id_dokumentu_parameter.Value = (object)id_dokumentu ?? DBNull.Value;

                command.Parameters.Add(IdTransakcji_parameter);
                command.Parameters.Add(ID_MK_ZRDANYCH_parameter);
                command.Parameters.Add(ID_UZYTKOWNIKA_ZALOGOWANEGO_parameter);
                command.Parameters.Add(identyfikator_uzycia_parameter);
                command.Parameters.Add(id_dokumentu_parameter);

                // Nothing from the procedure is read back, so the caller has to reload the list to
                // see the changed mark.
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Wystąpił błąd: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
