/*
 * Builds a parameterized INSERT for one table column by column and then runs it. Each successful
 * Add appends the column name to one StringBuilder and its @name placeholder to another, and binds
 * the value as a typed parameter; Execute trims the trailing commas and joins both halves. Table
 * and column names go into the SQL text itself, only values go through parameters.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data;
using System.ServiceModel.Web;

namespace SELREVIO.SQLiteHelper
{
    public class InsertCommand : IDisposable
    {
        private SQLiteCommand cmd;
        private StringBuilder columns;
        private StringBuilder values;

        public InsertCommand(SQLiteConnection conn, string table)
        {
            cmd = conn.CreateCommand();

            columns = new StringBuilder("INSERT INTO [" + table + "] (");
            values = new StringBuilder(") VALUES (");
        }

        public bool Add(string name, string value, string defval, string[] list, bool black_list)
        {
            // A null value takes defval; if that is null too, the column is left out of the
            // statement, so the table's own default or NULL applies, and true is returned because
            // nothing was rejected.
            if (value == null) value = defval;
            if (value == null) return true;

            // A rejected value returns false before anything is appended, so the statement being
            // built is unchanged.
            if (value.Validate(list, black_list) == false) return false;

            columns.Append(name + ",");
            values.Append("@" + name + ",");
            
            cmd.Parameters.Add("@" + name, DbType.String).Value = value;
            return true;
        }

        public bool Add(string name, int? value, int? defval, int[] list, bool black_list)
        {
            if (!value.HasValue) value = defval;
            if (!value.HasValue) return true;

            if (value.Value.Validate(list, black_list) == false) return false;

            columns.Append(name + ",");
            values.Append("@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.Int32).Value = value.Value;
            return true;
        }

        public bool Add(string name, int? value, int? defval, int? min, int? max)
        {
            if (!value.HasValue) value = defval;
            if (!value.HasValue) return true;

            // Nullable bounds become a has-flag plus a value; the 0 passed for a missing bound is
            // ignored because its flag is false.
            if (value.Value.Validate(min.HasValue, (min.HasValue) ? min.Value : 0, max.HasValue, (max.HasValue) ? max.Value : 0) == false) return false;

            columns.Append(name + ",");
            values.Append("@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.Int32).Value = value.Value;
            return true;
        }

        public bool Add(string name, long? value, long? defval, long[] list, bool black_list)
        {
            if (!value.HasValue) value = defval;
            if (!value.HasValue) return true;

            if (value.Value.Validate(list, black_list) == false) return false;

            columns.Append(name + ",");
            values.Append("@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.Int64).Value = value.Value;
            return true;
        }

        public bool Add(string name, long? value, long? defval, long? min, long? max)
        {
            if (!value.HasValue) value = defval;
            if (!value.HasValue) return true;

            if (value.Value.Validate(min.HasValue, (min.HasValue) ? min.Value : 0, max.HasValue, (max.HasValue) ? max.Value : 0) == false) return false;

            columns.Append(name + ",");
            values.Append("@" + name + ",");

            cmd.Parameters.Add("@" + name, DbType.Int64).Value = value.Value;
            return true;
        }

        public int Execute()
        {
            // With no column added, both builders still end in "(" or "VALUES (", and trimming the
            // last character would cut that; -1 reports that nothing ran.
            if (cmd.Parameters.Count == 0) return -1;
            // E.g. Add for a and then b on table t gives "INSERT INTO [t] (a,b) VALUES (@a,@b);".
            cmd.CommandText = columns.ToString(0, columns.Length - 1) + values.ToString(0, values.Length - 1) + ");";
            return cmd.ExecuteNonQuery();
        }

        public void Dispose()
        {
            cmd.Dispose();
        }
    }
}
