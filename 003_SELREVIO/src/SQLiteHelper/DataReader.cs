/*
 * Thin wrapper over SQLiteDataReader that reads columns by name as nullable values, with a
 * caller-given default in place of SQL NULL. Read must return true before the getters are used,
 * and Dispose disposes the wrapped reader, which this object owns.
 */
using System;
using System.Data.SQLite;
using System.ServiceModel.Web;

namespace SELREVIO.SQLiteHelper
{
    public class DataReader : IDisposable
    {
        private SQLiteDataReader reader;

        public DataReader(SQLiteDataReader reader_)
        {
            reader = reader_;
        }
        public string GetString(string name, string defval = null)
        {
            object val = reader[name];
            try
            {
                // DBNull is how the provider reports SQL NULL, so NULL columns yield defval.
                if (val != null && !(val is DBNull))
                {
                    return Convert.ToString(val);
                }
            }
            catch (FormatException)
            {
            }
            return defval;
        }

        public int? GetInt32(string name, int? defval = null)
        {
            object val = reader[name];
            // Only FormatException falls back to defval; an OverflowException or
            // InvalidCastException from Convert, e.g. a stored 2^40 read through GetInt32, reaches
            // the caller.
            try
            {
                if (val != null && !(val is DBNull))
                {
                    return Convert.ToInt32(val);
                }
            }
            catch (FormatException)
            {
            }
            return defval;
        }

        public long? GetInt64(string name, long? defval = null)
        {
            object val = reader[name];
            try
            {
                if (val != null && !(val is DBNull))
                {
                    return Convert.ToInt64(val);
                }
            }
            catch (FormatException)
            {
            }
            return defval;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
