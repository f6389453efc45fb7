/*
 * Builds a parameterized UPDATE for one table: Add appends "[name]=@name," to the SET text and
 * binds the value, Filter appends "name=@filter_name AND" to an optional WHERE clause, and Execute
 * trims the trailing separators and runs the statement. Adds and filters may be interleaved in any
 * order, since each goes to its own StringBuilder and the parameter names differ by the filter_
 * prefix.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data;
using System.ServiceModel.Web;

namespace SELREVIO.SQLiteHelper
{
    public class UpdateCommand : IDisposable
    {
        private SQLiteCommand cmd;
        private StringBuilder query;
        /// <summary>
        /// Stays null until the first Filter call; Execute then leaves out the WHERE clause
        /// entirely.
        /// </summary>
        private StringBuilder filter;

        public UpdateCommand(SQLiteConnection conn, string table)
        {
            cmd = conn.CreateCommand();

            query = new StringBuilder("UPDATE [" + table + "] SET");
            filter = null;
        }

        public bool Add(string name, string value, string[] list, bool black_list)
        {
            // A null value means the column is left alone: nothing is appended and true is
            // returned, so callers can pass optional fields straight through.
            if (value == null) return true;

            if (value.Validate(list, black_list) == false) return false;

            query.Append(" [" + name + "]=@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.String).Value = value;
            return true;
        }

        public bool Add(string name, int? value, int[] list, bool black_list)
        {
            if (!value.HasValue) return true;

            if (value.Value.Validate(list, black_list) == false) return false;

            query.Append(" [" + name + "]=@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.Int32).Value = value.Value;
            return true;
        }

        public bool Add(string name, int? value, int? min, int? max)
        {
            if (!value.HasValue) return true;

            if (value.Value.Validate(min.HasValue, (min.HasValue) ? min.Value : 0, max.HasValue, (max.HasValue) ? max.Value : 0) == false) return false;

            query.Append(" [" + name + "]=@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.Int32).Value = value.Value;
            return true;
        }

        public bool Add(string name, long? value, long[] list, bool black_list)
        {
            if (!value.HasValue) return true;

            if (value.Value.Validate(list, black_list) == false) return false;

            query.Append(" [" + name + "]=@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.Int64).Value = value.Value;
            return true;
        }

        public bool Add(string name, long? value, long? min, long? max)
        {
            if (!value.HasValue) return true;

            if (value.Value.Validate(min.HasValue, (min.HasValue) ? min.Value : 0, max.HasValue, (max.HasValue) ? max.Value : 0) == false) return false;

            query.Append(" [" + name + "]=@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.Int64).Value = value.Value;
            return true;
        }

        public void Filter(string name, string value)
        {
            if (filter == null)
            {
                filter = new StringBuilder(" WHERE");
            }
            // The filter_ prefix keeps this parameter apart from a SET parameter for the same
            // column, e.g. when updating and filtering on id in one statement. Conditions are
            // joined with AND only.
            filter.Append(" " + name + "=@filter_" + name + " AND");

            cmd.Parameters.Add("@filter_" + name, DbType.String).Value = value;
        }

        public void Filter(string name, int value)
        {
            if (filter == null)
            {
                filter = new StringBuilder(" WHERE");
            }
            filter.Append(" " + name + "=@filter_" + name + " AND");

            cmd.Parameters.Add("@filter_" + name, DbType.Int32).Value = value;
        }

        public void Filter(string name, long value)
        {
            if (filter == null)
            {
                filter = new StringBuilder(" WHERE");
            }
            filter.Append(" " + name + "=@filter_" + name + " AND");

            cmd.Parameters.Add("@filter_" + name, DbType.Int64).Value = value;
        }

        public int Execute()
        {
            // The count includes filter parameters; -1 whenever no column was added, with or
            // without a filter.
            if (cmd.Parameters.Count == 0 || query[query.Length - 1] != ',') return -1;

            // Trims the final comma from SET and the final four characters, " AND", from the
            // filter; e.g. Add on name and Filter on id for table t give "UPDATE [t] SET
            // [name]=@name  WHERE id=@filter_id;".
            cmd.CommandText = query.ToString(0, query.Length - 1) + ((filter == null) ? "" : " " + filter.ToString(0, filter.Length - 4)) + ";";
            // ExecuteNonQuery returns the number of rows changed, so 0 means the filter matched no
            // row.
            return cmd.ExecuteNonQuery();
        }

        public void Dispose()
        {
            cmd.Dispose();
        }
    }
}
