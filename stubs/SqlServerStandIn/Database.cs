// Stand-in for the content manager's SQL Server database (see Program.cs): the SQLite side. Each
// client session has its own SQLite connection; every statement runs as sent, with its parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace SqlServerStandIn
{
    internal sealed class Database : IDisposable
    {
        private readonly SQLiteConnection conn;
        private SQLiteTransaction tran;

        public sealed class Result
        {
            public string[] Names;      // null for a statement that gives no result set
            public bool[] IsInteger;
            public readonly List<object[]> Rows = new List<object[]>();
            public int Count;
        }

        public Database(string file)
        {
            // SQLite locks the whole database file for a write, where SQL Server locks rows, so a
            // session waits up to 30 seconds on another's open write transaction and then fails.
            conn = new SQLiteConnection("Data Source=" + file + ";Default Timeout=30");
            conn.Open();
        }

        // The tables DbControler reads and writes, with the columns it names. Names compare
        // without case, as under SQL Server's default collation.
        public void CreateTables()
        {
            // NOCASE folds only ASCII letters, so names that differ only in the case of an
            // accented letter stay distinct here, unlike under SQL Server's case-insensitive
            // Latin1 collation.
            const string name = " TEXT COLLATE NOCASE NOT NULL";
            using (SQLiteCommand cmd = new SQLiteCommand(
                "CREATE TABLE IF NOT EXISTS T_Server (ServerName" + name + " PRIMARY KEY);" +
                "CREATE TABLE IF NOT EXISTS T_Content (ServerName" + name + ", ContentName" + name + ", ContentTitle TEXT, ContentComment TEXT," +
                " ContentCategoryName TEXT, ContentSystemFlag INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (ServerName, ContentName));" +
                "CREATE TABLE IF NOT EXISTS T_ContentDefinition (ServerName" + name + ", ContentName" + name + ", ContentDefinitionIndex INTEGER NOT NULL," +
                " CommandType INTEGER, CommandParameter1 TEXT, CommandParameter2 INTEGER, CommandParameter3 INTEGER, CommandParameter4 INTEGER," +
                " CommandOption TEXT, ContentDefinitionSystemFlag INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (ServerName, ContentName, ContentDefinitionIndex));" +
                "CREATE TABLE IF NOT EXISTS T_RlyContent (RlyContentID INTEGER PRIMARY KEY AUTOINCREMENT, ServerName" + name + ", ContentName" + name + "," +
                " ContentTitle TEXT, ContentComment TEXT, SourceName TEXT, ContentCategoryName TEXT, RlyContentSystemFlag INTEGER NOT NULL DEFAULT 0," +
                " RlyContentTimeStamp TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP);" +
                "CREATE TABLE IF NOT EXISTS T_Channel (ServerName" + name + ", ChannelName" + name + ", ChannelSystemFlag INTEGER NOT NULL DEFAULT 0," +
                " PRIMARY KEY (ServerName, ChannelName));", conn))
                cmd.ExecuteNonQuery();
        }

        // Runs one statement; a column is sent as an integer when all its values are integers
        // (or, with no rows, when its declared type is one).
        public Result Run(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            Result result = new Result();
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, tran))
            {
                foreach (KeyValuePair<string, object> p in parameters)
                    cmd.Parameters.AddWithValue(p.Key, p.Value);
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    int n = reader.FieldCount;
                    if (n > 0)
                    {
                        result.Names = new string[n];
                        result.IsInteger = new bool[n];
                        while (reader.Read())
                        {
                            object[] row = new object[n];
                            reader.GetValues(row);
                            result.Rows.Add(row);
                        }
                        for (int i = 0; i < n; i++)
                        {
                            result.Names[i] = reader.GetName(i);
                            bool any = false, integers = true;
                            foreach (object[] row in result.Rows)
                            {
                                if (row[i] is DBNull)
                                    continue;
                                any = true;
                                integers &= row[i] is long || row[i] is int;
                            }
                            result.IsInteger[i] = any ? integers : (reader.GetDataTypeName(i) ?? "").ToUpperInvariant().Contains("INT");
                        }
                    }
                    reader.Close();
                    result.Count = n > 0 ? result.Rows.Count : reader.RecordsAffected;
                }
            }
            return result;
        }

        // SQLite has two levels: Serializable (BEGIN IMMEDIATE) and ReadCommitted (deferred).
        public void Begin(IsolationLevel level)
        {
            tran = conn.BeginTransaction(level == IsolationLevel.Serializable || level == IsolationLevel.Snapshot ? IsolationLevel.Serializable : IsolationLevel.ReadCommitted);
        }

        public void End(bool commit)
        {
            if (tran == null)
                throw new InvalidOperationException("no transaction is open");
            try
            {
                if (commit)
                    tran.Commit();
                else
                    tran.Rollback();
            }
            finally
            {
                tran.Dispose();
                tran = null;
            }
        }

        public bool InTransaction
        {
            get { return tran != null; }
        }

        public void Dispose()
        {
            if (tran != null)
                tran.Dispose();
            conn.Dispose();
        }
    }
}
