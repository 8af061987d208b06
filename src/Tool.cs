using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Bliss
{
    /// <summary>
    /// Runs the program's queries. An error is shown to the user over the given window and then
    /// thrown on, so the caller's own finally blocks still run.
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// Returns all rows of the query.
        /// </summary>
        public static DataTable myExecuteReader(SQLiteCommand cmd, Form okno)
        {
            DataTable dt = new DataTable();
            using (SQLiteDataReader odczyt = myExecuteReader(cmd, true, okno))
            {
                dt.Load(odczyt);
            }
            return dt;
        }

        /// <summary>
        /// With czytaj the open reader is returned, and the caller closes it. Otherwise the
        /// statement is run and null is returned.
        /// </summary>
        public static SQLiteDataReader myExecuteReader(SQLiteCommand cmd, bool czytaj, Form okno)
        {
            try
            {
                if (czytaj)
                    return cmd.ExecuteReader();
                cmd.ExecuteNonQuery();
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(okno, ex.Message, "Błąd bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }
    }
}
