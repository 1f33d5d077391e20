/*
 * Reads and writes rows of the Teacher table in the SQLite database named by the "Database"
 * connection string. Each public method hands SQL with positional ? marks and its values to Run,
 * which binds them, executes through the adapter's Fill and returns the rows.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace DataSetTableAdapters
{
    public class TeacherTableAdapter
    {
        public DataTable GetDatabyTeid(string Te_id)
        {
            return Run("SELECT * FROM Teacher WHERE Te_id = ?", Te_id);
        }

        public DataTable GetDataByTe_name(string Te_name)
        {
            return Run("SELECT * FROM Teacher WHERE Te_name = ?", Te_name);
        }

        public DataTable GetDataByCollege_id(string College_id)
        {
            return Run("SELECT * FROM Teacher WHERE College_id = ?", College_id);
        }

        public void Insert(params object[] values)
        {
            // Exactly seventeen values, in the table's own column order.
            Run("INSERT INTO Teacher VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", values);
        }

        public void UpdateByid(params object[] values)
        {
            // Fourteen values: thirteen new column values, then the current Te_id picking the row,
            // so Te_id itself can change.
            Run("UPDATE Teacher SET Te_id = ?, Te_name = ?, Te_sex = ?, Te_age = ?, Nation = ?, College_id = ?, College_name = ?, Title_id = ?, Title_name = ?, Tel_number = ?, Ps_id = ?, Ps_name = ?, ID_number = ? WHERE Te_id = ?", values);
        }

        public void DeleteByTe_id(string Te_id)
        {
            Run("DELETE FROM Teacher WHERE Te_id = ?", Te_id);
        }

        private DataTable Run(string sql, params object[] values)
        {
            SqliteDataAdapter da = new SqliteDataAdapter(sql, ConfigurationManager.ConnectionStrings["Database"].ConnectionString);
            foreach (object v in values)
            {
                // Unnamed parameters bind by position, so values must follow the ? order.
                da.SelectCommand.Parameters.Add(new SqliteParameter { Value = v });
            }
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
    }
}
