/*
 * Calls three stored procedures about contractor links tied to the given ID_MK_ZRDANYCH: one loads
 * the linked contractors into a DataTable, one removes the link for a single ID_KONTRAHENTA, and
 * one removes every link. Each method builds a new SqlCommand on the caller's connection, which
 * must already be open. Each sends a nullable id that has no value as SQL NULL. Each catches every
 * exception and shows it in a DevExpress error box instead of rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ImporterMeldaFen
{
    /// <summary>
    /// Only static methods and no fields; calls are independent apart from the shared connection.
    /// </summary>
    internal class PrezentacjaPowiazanychKontrahentow_zapytaniaDoBazyDanych
    {
        /// <summary>
        /// Always returns a non-null DataTable; after an error it is empty, exactly as when the
        /// procedure finds no linked contractors.
        /// </summary>
        public static DataTable PobierzPowiazanychKontrahentow(SqlConnection connection, int? ID_MK_ZRDANYCH)
        {
            DataTable TabelaKontrahentow = new DataTable();

            try
            {

                SqlCommand command = new SqlCommand();
                command.Connection = connection;

                command.CommandText = "[dbo].[KP_import_lista_powiazanych_kontrahentow]";
                command.CommandType = CommandType.StoredProcedure;

                SqlParameter ID_MK_ZRDANYCH_parameter = new SqlParameter();
                ID_MK_ZRDANYCH_parameter.ParameterName = "@ID_MK_ZRDANYCH";
                ID_MK_ZRDANYCH_parameter.SqlDbType = SqlDbType.Int;
                // A null ID_MK_ZRDANYCH becomes DBNull.Value, for example null sends SQL NULL
                // while 12 sends 12.
                ID_MK_ZRDANYCH_parameter.Value = (object)ID_MK_ZRDANYCH ?? DBNull.Value;

                command.Parameters.Add(ID_MK_ZRDANYCH_parameter);

                // Load copies the whole result set, and the reader is then closed so the
                // connection can run the next command.
                SqlDataReader dr = command.ExecuteReader();
                TabelaKontrahentow.Load(dr);
                dr.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Wystąpił błąd: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return TabelaKontrahentow;
        }

        /// <summary>
        /// Removes one link, identified by both ID_MK_ZRDANYCH and ID_KONTRAHENTA; either id may be
        /// null and is then sent as SQL NULL.
        /// </summary>
        public static void RozepnijPowiazanieKontrahentow(SqlConnection connection, int? ID_MK_ZRDANYCH, int? ID_KONTRAHENTA)
        {
            try
            {

                SqlCommand command = new SqlCommand();
                command.Connection = connection;

                command.CommandText = "[dbo].[KP_import_usun_powiazanie_kontrahenta]";
                command.CommandType = CommandType.StoredProcedure;

                SqlParameter ID_MK_ZRDANYCH_parameter = new SqlParameter();
                ID_MK_ZRDANYCH_parameter.ParameterName = "@ID_MK_ZRDANYCH";
                ID_MK_ZRDANYCH_parameter.SqlDbType = SqlDbType.Int;
                ID_MK_ZRDANYCH_parameter.Value = (object)ID_MK_ZRDANYCH ?? DBNull.Value;

                // The variable name differs from the parameter name, but the procedure receives
                // the value under @ID_KONTRAHENTA.
                SqlParameter id_mk_kontrahent_parameter = new SqlParameter();
                id_mk_kontrahent_parameter.ParameterName = "@ID_KONTRAHENTA";
                id_mk_kontrahent_parameter.SqlDbType = SqlDbType.Int;
                id_mk_kontrahent_parameter.Value = (object)ID_KONTRAHENTA ?? DBNull.Value;

                command.Parameters.Add(ID_MK_ZRDANYCH_parameter);
                command.Parameters.Add(id_mk_kontrahent_parameter);

                // No result is read back, so the caller has to reload the list to see the removal.
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Wystąpił błąd: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes all links for the given ID_MK_ZRDANYCH in one procedure call, instead of one
        /// call per contractor.
        /// </summary>
        public static void RozepnijWszystkiePowiazania(SqlConnection connection, int? ID_MK_ZRDANYCH)
        {
            try
            {

                SqlCommand command = new SqlCommand();
                command.Connection = connection;

                command.CommandText = "[dbo].[KP_import_usun_wszystkie_powiazania_kontrahenta]";
                command.CommandType = CommandType.StoredProcedure;

                SqlParameter ID_MK_ZRDANYCH_parameter = new SqlParameter();
                ID_MK_ZRDANYCH_parameter.ParameterName = "@ID_MK_ZRDANYCH";
                ID_MK_ZRDANYCH_parameter.SqlDbType = SqlDbType.Int;
                ID_MK_ZRDANYCH_parameter.Value = (object)ID_MK_ZRDANYCH ?? DBNull.Value;

                command.Parameters.Add(ID_MK_ZRDANYCH_parameter);

                // As in the other methods, a failure leaves the caller unaware apart from the
                // message box.
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Wystąpił błąd: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
