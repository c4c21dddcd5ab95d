/*
 * Runs the DAL's SQL on a SQLite file through Mono.Data.Sqlite, opening a new connection for each
 * call and closing it when the call returns, so nothing is held open between calls. Parameters
 * come from an object's public properties, bound by name.
 */
using Mono.Data.Sqlite;
using System.Data;
using System.IO;

namespace IDataBase
{
    /// <summary>
    /// IDataBase over a SQLite file. Opening it creates the missing tables and reference rows
    /// from the embedded schema.sql.
    /// </summary>
    public class SQLiteDataBase : IDataBase
    {
        private readonly string ConnectionString;

        public SQLiteDataBase(string connectionString)
        {
            ConnectionString = connectionString;
            // The script runs on every construction, so it has to be repeatable on an existing
            // file; a missing resource leaves st null and the StreamReader constructor throws.
            using (Stream st = typeof(SQLiteDataBase).Assembly.GetManifestResourceStream("DAL.schema.sql"))
            using (StreamReader rd = new StreamReader(st))
                Execute(rd.ReadToEnd());
        }

        private SqliteCommand Command(SqliteConnection con, string sql, object parameters)
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            if (parameters != null)
                foreach (var p in parameters.GetType().GetProperties())
                {
                    object v = p.GetValue(parameters, null);
                    // A char becomes a one-character string, and '\0' the empty string, matching
                    // DB.ChangeType, which reads an empty text back as '\0'.
                    if (v is char c) v = c == '\0' ? "" : c.ToString();
                    // Null properties are bound as DBNull, so the SQL sees NULL and tests such as
                    // @shift IS NULL hold.
                    cmd.Parameters.AddWithValue("@" + p.Name, v ?? System.DBNull.Value);
                }
            return cmd;
        }

        public DataTable GetData(string sql, object parameters = null)
        {
            using (SqliteConnection con = new SqliteConnection(ConnectionString))
            {
                con.Open();
                using (SqliteCommand cmd = Command(con, sql, parameters))
                using (SqliteDataReader rd = cmd.ExecuteReader())
                {
                    DataTable dt = new DataTable();
                    // Columns are typed object so each cell keeps the type SQLite returned;
                    // DB.ChangeType converts it to the property type later.
                    for (int i = 0; i < rd.FieldCount; i++)
                        dt.Columns.Add(rd.GetName(i), typeof(object));
                    while (rd.Read())
                    {
                        object[] row = new object[rd.FieldCount];
                        rd.GetValues(row);
                        dt.Rows.Add(row);
                    }
                    return dt;
                }
            }
        }

        public int Execute(string sql, object parameters = null)
        {
            using (SqliteConnection con = new SqliteConnection(ConnectionString))
            {
                con.Open();
                // Returns the count of rows changed, which the update-then-insert callers read to
                // decide whether to insert.
                using (SqliteCommand cmd = Command(con, sql, parameters))
                    return cmd.ExecuteNonQuery();
            }
        }

        public object GetScalar(string sql, object parameters = null)
        {
            using (SqliteConnection con = new SqliteConnection(ConnectionString))
            {
                con.Open();
                using (SqliteCommand cmd = Command(con, sql, parameters))
                    return cmd.ExecuteScalar();
            }
        }
    }
}
