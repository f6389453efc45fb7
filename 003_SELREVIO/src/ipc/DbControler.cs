/*
 * Reads and writes loop-recording contents and relay contents in a SQL Server database, and every
 * query it sends is limited to one server name. Each public method opens its own connection
 * through Connect. Connect reuses a cached connection string and rebuilds it from the registry
 * access info when opening with the cached one fails. GetServerName resolves the server name from
 * T_Server and caches it, and the sync lock guards both caches. Loop-rec contents span T_Content
 * and T_ContentDefinition, so adding, toggling, updating and deleting them run in a Serializable
 * transaction that is left uncommitted when any statement does not affect exactly one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace SELREVIO.ipc
{
    /// <summary>
    /// Singleton gateway whose public methods return or accept the nested serializable record
    /// classes below, so callers never handle SqlClient objects.
    /// </summary>
    public class DbControler : IpcObjectSingleton<DbControler>
    {
        /// <summary>
        /// Cached connection string; null means the next Connect must rebuild it from the registry,
        /// and it is stored only after a connection with it has opened.
        /// </summary>
        private string connstr;
        /// <summary>
        /// Cached server name; it stays null until T_Server holds a row matching the machine name,
        /// because the machine-name fallback is never stored here.
        /// </summary>
        private string servername;
        /// <summary>
        /// Guards only reads and writes of the two cache fields; opening connections and querying
        /// happen outside the lock, so two threads may both rebuild the same string.
        /// </summary>
        private object sync = new object();

        /// <summary>
        /// Converts a scalar to string, returning def for null, DBNull, or any value whose
        /// conversion throws; the exception is swallowed.
        /// </summary>
        private static string GetString(object o, string def)
		{
            try
            {
                if (o != null && !(o is DBNull))
                    return Convert.ToString(o);
            }
            catch (Exception ex)
            {
            }

            return def;
        }

        /// <summary>
        /// Same pattern for integers: a boxed 3 gives 3, DBNull gives def, and a value such as the
        /// string "abc" makes Convert.ToInt32 throw FormatException, which is caught so def is
        /// returned.
        /// </summary>
        private static int? GetInt(object o, int? def)
        {
            try
            {
                if (o != null && !(o is DBNull))
                    return Convert.ToInt32(o);
            }
            catch (Exception ex)
            {
            }

            return def;
        }

        /// <summary>
        /// Maps DBNull to "" and passes other values through Convert.ToString, so an int column
        /// value 0 becomes "0"; record fields filled this way are never null.
        /// </summary>
        private string CheckDbNull(object value)
        {
            return Convert.ToString((value != DBNull.Value) ? value : "");
        }

        /// <summary>
        /// Two-stage open: first the cached connection string, then one freshly built from the
        /// registry; an exception escapes only when the second stage fails.
        /// </summary>
        private SqlConnection Connect()
        {
            SqlConnection conn = null;

            string connstr;
            // Copies the field under the lock so a concurrent thread clearing it cannot change the
            // string used by this attempt.
            lock (sync)
                connstr = this.connstr;

            if (connstr != null)
            {
                try
                {
                    conn = new SqlConnection(connstr);
                    conn.Open();

                    return conn;
                }
                catch (Exception ex)
                {
                    // A failed open is disposed and swallowed here; control falls through to the
                    // registry rebuild instead of returning.
                    if (conn != null)
                        conn.Dispose();
                }

                // Clears the cache so later callers skip the failing string and go straight to the
                // rebuild.
                lock (sync)
                    this.connstr = null;
            }

            try
            {
                // A missing key in the returned dictionary throws KeyNotFoundException, which the
                // catch below disposes around and rethrows.
                Dictionary<string, string> dbAccess = RegistrySVS.GetDbAccessInfo();

                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();

                builder.UserID = dbAccess["SuperVisorUserName"];
                builder.Password = dbAccess["SuperVisorPassword"];

                builder.DataSource = dbAccess["DataSource"];
                builder.InitialCatalog = dbAccess["CatalogName"];

                // Kept in the local only; the field is updated after Open succeeds, so a string
                // that cannot connect is never cached.
                connstr = builder.ConnectionString;

                conn = new SqlConnection(connstr);
                conn.Open();

                lock (sync)
                    this.connstr = connstr;

                return conn;
            }
            catch (Exception ex)
            {
                // The connection is disposed and the exception rethrown with its stack intact; the
                // cache stays null, so the next call rebuilds again.
                if (conn != null)
                    conn.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Takes the caller's transaction because SqlClient rejects a command on a connection with
        /// an open transaction unless the command is enlisted in it; callers without one pass null.
        /// </summary>
        private string GetServerName(SqlConnection conn, SqlTransaction tran)
        {
            string servername;

            lock (sync)
                servername = this.servername;
            if (servername != null)
                return this.servername;

            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tran;
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = Environment.MachineName;
                cmd.CommandText = "SELECT ServerName FROM T_Server WHERE ServerName=@ServerName;";
                // ExecuteScalar yields null when no row matches, and GetString then returns the
                // null default, which selects the fallback branch.
                servername = GetString(cmd.ExecuteScalar(), null);
                if (servername != null)
                {
                    lock (sync)
                        this.servername = servername;
                    return servername;
                }

                // The machine name is used as-is without caching, so every later call queries
                // T_Server again until a matching row exists.
                servername = Environment.MachineName;
            }

            return servername;
        }

        /// <summary>
        /// Row of T_RlyContent; every field is a string, including the flag and timestamp, because
        /// rows are read through CheckDbNull.
        /// </summary>
        [Serializable]
        public class RelayContent
        {
            public string RlyContentID;
            public string ContentName;
            public string ContentTitle;
            public string ContentComment;
            public string SourceName;
            public string ContentCategoryName;
            public string RlyContentSystemFlag;
            public string RlyContentTimeStamp;

        }

        /// <summary>
        /// Returns only rows whose RlyContentSystemFlag is 0 for this server; the list is empty,
        /// not null, when nothing matches.
        /// </summary>
        public List<RelayContent> GetRelayContentList()
        {
            List<RelayContent> ret = new List<RelayContent>();

            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            {
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, null);
                cmd.CommandText = "SELECT * FROM T_RlyContent WHERE ServerName=@ServerName AND RlyContentSystemFlag=0;";
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        RelayContent record = new RelayContent
                        {
                            RlyContentID = CheckDbNull(reader["RlyContentID"]),
                            ContentName = CheckDbNull(reader["ContentName"]),
                            ContentTitle = CheckDbNull(reader["ContentTitle"]),
                            ContentComment = CheckDbNull(reader["ContentComment"]),
                            SourceName = CheckDbNull(reader["SourceName"]),
                            ContentCategoryName = CheckDbNull(reader["ContentCategoryName"]),
                            RlyContentSystemFlag = CheckDbNull(reader["RlyContentSystemFlag"]),
                            RlyContentTimeStamp = CheckDbNull(reader["RlyContentTimeStamp"]),
                        };

                        ret.Add(record);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Loop-rec content as seen by callers; the initial values are also the defaults
        /// AddLoopRecContent uses. For UpdateLoopRecContent a null field means leave unchanged, and
        /// a fresh record has "" and 0, not null, in title, comment, category and loopTime.
        /// </summary>
        [Serializable]
        public class LoopRecRecord
        {
            public string name = "";
            public string title = "";
            public string category = "";
            public string relayContent = "";
            public int? loopTime = 0;
            public int? unitTime = 0;
            public string path;
            public String comment = "";
            public int? ContentSystemFlag = 0;
            public int? DefinitionIndex = 1;
            public int? CommandType = 62;
            public int? Parametar4 = 0;
            public int? DefinitionSystemFlag = 0;
            /// <summary>
            /// Stays null in a fresh record; AddLoopRecContent treats null like false.
            /// </summary>
            public bool? isEnabled;
        }

        /// <summary>
        /// Lists contents that have exactly one definition row for this server, where that row has
        /// command type 62.
        /// </summary>
        public List<LoopRecRecord> GetLoopRecRecordsInfo()
        {
            List<LoopRecRecord> ret = new List<LoopRecRecord>();

            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            {
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, null);
                // The IN subquery filters by definition count: a content with two definition rows,
                // one of them command type 62, is excluded entirely.
                cmd.CommandText = "SELECT * FROM T_Content AS c INNER JOIN T_ContentDefinition AS d ON c.ContentName=d.ContentName AND c.ServerName=d.ServerName WHERE d.CommandType=62 AND c.ServerName=@ServerName AND c.ContentName IN (SELECT c.ContentName FROM T_Content AS c INNER JOIN T_ContentDefinition AS d ON c.ContentName=d.ContentName AND c.ServerName=d.ServerName WHERE c.ServerName=@ServerName GROUP BY c.ContentName HAVING COUNT(*)=1);";
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        LoopRecRecord record = new LoopRecRecord();

                        // Convert.ToInt32 throws on DBNull, so a NULL flag in either table aborts
                        // the whole read.
                        int ContentSystemFlag = Convert.ToInt32(reader["ContentSystemFlag"]);
                        int ContentDefinitionSystemFlag = Convert.ToInt32(reader["ContentDefinitionSystemFlag"]);
                        // Enabled only when both flags are 0; for example ContentSystemFlag 0 with
                        // ContentDefinitionSystemFlag -1 gives false.
                        record.isEnabled = ContentSystemFlag == 0 && ContentDefinitionSystemFlag == 0;


                        record.name = CheckDbNull(reader["ContentName"]);
                        record.title = CheckDbNull(reader["ContentTitle"]);
                        record.comment = CheckDbNull(reader["ContentComment"]);
                        record.category = CheckDbNull(reader["ContentCategoryName"]);
                        record.relayContent = CheckDbNull(reader["CommandParameter1"]);
                        // A NULL parameter becomes "" through CheckDbNull, and Convert.ToInt32("")
                        // throws FormatException, so these columns must hold numbers.
                        record.loopTime = Convert.ToInt32(CheckDbNull(reader["CommandParameter2"]));
                        record.unitTime = Convert.ToInt32(CheckDbNull(reader["CommandParameter3"]));
                        record.path = CheckDbNull(reader["CommandOption"]);
                        ret.Add(record);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Inserts one T_Content row and one T_ContentDefinition row for the content. The name
        /// check runs inside the same Serializable transaction, so the ranges it reads stay locked
        /// until commit.
        /// </summary>
        public void AddLoopRecContent(LoopRecRecord record)
        {
            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            using (var tran = conn.BeginTransaction(System.Data.IsolationLevel.Serializable))
            {
                // Throwing here disposes the uncommitted transaction, so nothing is written.
                if (!CheckNameUniqueness(conn, tran, record.name))
                    throw new Exception("The name specified is already used.");

                // The command was created before the transaction, so it has to be enlisted
                // explicitly.
                cmd.Transaction = tran;
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, tran);
                cmd.Parameters.Add("@ContentName", System.Data.SqlDbType.NVarChar).Value = record.name.TryString("");
                cmd.Parameters.Add("@ContentTitle", System.Data.SqlDbType.NVarChar).Value = record.title.TryString("");
                cmd.Parameters.Add("@ContentComment", System.Data.SqlDbType.NVarChar).Value = record.comment.TryString("");
                cmd.Parameters.Add("@ContentCategoryName", System.Data.SqlDbType.NVarChar).Value = record.category.TryString("");
                // Enabled maps to 0 and anything else, null included, to -1; this one parameter
                // feeds the flag column of both tables.
                cmd.Parameters.Add("@SystemFlag", System.Data.SqlDbType.Int).Value = (record.isEnabled.HasValue && record.isEnabled.Value) ? 0 : -1;

                // The defaults passed to TryInt32 and TryString match the LoopRecRecord field
                // initializers.
                cmd.Parameters.Add("@ContentDefinitionIndex", System.Data.SqlDbType.Int).Value = record.DefinitionIndex.TryInt32(1);
                cmd.Parameters.Add("@CommandType", System.Data.SqlDbType.Int).Value = record.CommandType.TryInt32(62);
                cmd.Parameters.Add("@CommandParameter1", System.Data.SqlDbType.NVarChar).Value = record.relayContent.TryString("");
                cmd.Parameters.Add("@CommandParameter2", System.Data.SqlDbType.Int).Value = record.loopTime.TryInt32(0);
                cmd.Parameters.Add("@CommandParameter3", System.Data.SqlDbType.Int).Value = record.unitTime.TryInt32(0);
                cmd.Parameters.Add("@CommandParameter4", System.Data.SqlDbType.Int).Value = record.Parametar4.TryInt32(0);
                cmd.Parameters.Add("@CommandOption", System.Data.SqlDbType.NVarChar).Value = record.path.TryString("");

                cmd.CommandText = "INSERT INTO T_Content (ServerName,ContentName,ContentTitle,ContentComment,ContentCategoryName,ContentSystemFlag) VALUES (@ServerName,@ContentName,@ContentTitle,@ContentComment,@ContentCategoryName,@SystemFlag);";
                // Anything other than one inserted row is logged and thrown; disposing the
                // transaction without Commit rolls back.
                if (cmd.ExecuteNonQuery() != 1)
                {
                    IpcObjectSingleton<Logger>.instance.InfoFormat("AddLoopRecContent() : Failed add to T_Content : {0}", record.name);
                    throw new Exception("Failed to add a loop_rec content.");
                }

                // The parameter collection is filled once and shared by both inserts, and each
                // statement uses only the names it references.
                cmd.CommandText = "INSERT INTO T_ContentDefinition (ServerName,ContentName,ContentDefinitionIndex,CommandType,CommandParameter1,CommandParameter2,CommandParameter3,CommandParameter4,CommandOption,ContentDefinitionSystemFlag) VALUES (@ServerName,@ContentName,@ContentDefinitionIndex,@CommandType,@CommandParameter1,@CommandParameter2,@CommandParameter3,@CommandParameter4,@CommandOption,@SystemFlag);";
                if (cmd.ExecuteNonQuery() != 1)
                {
                    IpcObjectSingleton<Logger>.instance.InfoFormat("AddLoopRecContent() : Failed add to T_ContentDefinition : {0}", record.name);
                    throw new Exception("Failed to add a loop_rec content.");
                }

                // Reached only after both inserts report one row, so the two tables are written
                // together or not at all.
                tran.Commit();
            }
        }

        /// <summary>
        /// Sets the same flag, 0 for enabled or -1 for disabled, in both tables. Each update must
        /// hit exactly one row, so a content with several definition rows fails and rolls back.
        /// </summary>
        public void StartOrStopLoopRec(bool isEnabled, string contentName)
        {
            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            using (var tran = conn.BeginTransaction(System.Data.IsolationLevel.Serializable))
            {
                cmd.Transaction = tran;
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, tran);
                cmd.Parameters.Add("@ContentName", System.Data.SqlDbType.NVarChar).Value = contentName;
                cmd.Parameters.Add("@SystemFlag", System.Data.SqlDbType.Int).Value = isEnabled ? 0 : -1;

                cmd.CommandText = "UPDATE T_Content SET ContentSystemFlag=@SystemFlag WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                if (cmd.ExecuteNonQuery() != 1)
                {
                    IpcObjectSingleton<Logger>.instance.InfoFormat("StartOrStopLoopRec() : Failed update to T_Content : {0}", contentName);
                    throw new Exception("Failed to update a loop_rec content.");
                }

                cmd.CommandText = "UPDATE T_ContentDefinition SET ContentDefinitionSystemFlag=@SystemFlag WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                if (cmd.ExecuteNonQuery() != 1)
                {
                    IpcObjectSingleton<Logger>.instance.InfoFormat("StartOrStopLoopRec() : Failed update to T_ContentDefinition : {0}", contentName);
                    throw new Exception("Failed to update a loop_rec content.");
                }

                tran.Commit();
            }
        }

        /// <summary>
        /// Issues one UPDATE per non-null field, each in the shared transaction; a parameter is
        /// added only inside its branch, so none is added twice.
        /// </summary>
        public void UpdateLoopRecContent(LoopRecRecord record)
        {
            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            using (var tran = conn.BeginTransaction(System.Data.IsolationLevel.Serializable))
            {
                cmd.Transaction = tran;
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, tran);
                cmd.Parameters.Add("@ContentName", System.Data.SqlDbType.NVarChar).Value = record.name;
                // For example loopTime 30, title, comment and category null: only
                // CommandParameter2 changes. A fresh record has non-null "" and 0, which overwrite
                // all four fields.
                if (record.loopTime != null)
                {
                    cmd.Parameters.Add("@CommandParameter2", System.Data.SqlDbType.Int).Value = record.loopTime.Value;
                    cmd.CommandText = "UPDATE T_ContentDefinition SET CommandParameter2=@CommandParameter2 WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        IpcObjectSingleton<Logger>.instance.InfoFormat("UpdateLoopRecContent() : Failed update to T_ContentDefinition : {0}", record.name);
                        throw new Exception("Failed to update a loop_rec content.");
                    }
                }
                if (record.title != null)
                {
                    cmd.Parameters.Add("@ContentTitle", System.Data.SqlDbType.NVarChar).Value = record.title;
                    cmd.CommandText = "UPDATE T_Content SET ContentTitle=@ContentTitle WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        IpcObjectSingleton<Logger>.instance.InfoFormat("UpdateLoopRecContent() : Failed update to T_Content : {0}", record.name);
                        throw new Exception("Failed to update a loop_rec content.");
                    }
                }
                if (record.comment != null)
                {
                    cmd.Parameters.Add("@ContentComment", System.Data.SqlDbType.NVarChar).Value = record.comment;
                    cmd.CommandText = "UPDATE T_Content SET ContentComment=@ContentComment WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        IpcObjectSingleton<Logger>.instance.InfoFormat("UpdateLoopRecContent() : Failed update to T_Content : {0}", record.name);
                        throw new Exception("Failed to update a loop_rec content.");
                    }
                }
                if (record.category != null)
                {
                    cmd.Parameters.Add("@ContentCategoryName", System.Data.SqlDbType.NVarChar).Value = record.category;
                    cmd.CommandText = "UPDATE T_Content SET ContentCategoryName=@ContentCategoryName WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        IpcObjectSingleton<Logger>.instance.InfoFormat("UpdateLoopRecContent() : Failed update to T_Content : {0}", record.name);
                        throw new Exception("Failed to update a loop_rec content.");
                    }
                }

                // If every field was null, no statement runs and an empty transaction commits, so
                // a content that does not exist is not reported.
                tran.Commit();
            }
        }

        /// <summary>
        /// The content must first appear in GetLoopRecRecordsInfo, which runs on its own connection
        /// before the transaction. Only a single-definition, command-type-62 content can be deleted
        /// here, and record receives its pre-delete snapshot.
        /// </summary>
        public void DeleteLoopRecContent(string contentName, out LoopRecRecord record)
        {
            record = null;

            LoopRecRecord temprecord = null;

            List<LoopRecRecord> records = GetLoopRecRecordsInfo();
            foreach (var r in records)
            {
                // Case-insensitive comparison; the first match in list order wins.
                if (string.Compare(contentName, r.name, true) == 0)
                {
                    temprecord = r;
                    break;
                }
            }
            if (temprecord == null)
                throw new Exception("The content specified is not found.");

            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            using (var tran = conn.BeginTransaction(System.Data.IsolationLevel.Serializable))
            {
                cmd.Transaction = tran;
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, tran);
                // The name as passed is sent, not the matched record's spelling, so the database
                // collation decides which rows the deletes hit.
                cmd.Parameters.Add("@ContentName", System.Data.SqlDbType.NVarChar).Value = contentName;

                cmd.CommandText = "DELETE FROM T_Content WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                if (cmd.ExecuteNonQuery() != 1)
                {
                    IpcObjectSingleton<Logger>.instance.InfoFormat("DbControler.DeleteLoopRecContent() : Failed delete from T_Content : ContentName={0}", contentName);

                    throw new Exception("Failed to delete a loop_rec content.");
                }

                cmd.CommandText = "DELETE FROM T_ContentDefinition WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                if (cmd.ExecuteNonQuery() != 1)
                {
                    IpcObjectSingleton<Logger>.instance.InfoFormat("DbControler.DeleteLoopRecContent() : Failed delete from T_ContentDefinition : ContentName={0}", contentName);

                    throw new Exception("Failed to delete a loop_rec content.");
                }

                // Assigned only after both deletes succeed, so on the not-found path and on a
                // failed delete record stays null.
                record = temprecord;

                tran.Commit();
            }
        }

        /// <summary>
        /// Overwrites the caller's RlyContentSystemFlag with "0" before inserting. No transaction
        /// is opened, so the name check and the insert run as separate statements.
        /// </summary>
        public void AddRelayContent(RelayContent record)
        {
            record.RlyContentSystemFlag = "0";

            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            {
                if (!CheckNameUniqueness(conn, null, record.ContentName))
                    throw new Exception("The name specified is already used.");

                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, null);
                cmd.Parameters.Add("@ContentName", System.Data.SqlDbType.NVarChar).Value = record.ContentName.TryString("");
                cmd.Parameters.Add("@ContentTitle", System.Data.SqlDbType.NVarChar).Value = record.ContentTitle.TryString("");
                cmd.Parameters.Add("@ContentComment", System.Data.SqlDbType.NVarChar).Value = record.ContentComment.TryString("");
                cmd.Parameters.Add("@SourceName", System.Data.SqlDbType.NVarChar).Value = record.SourceName.TryString("");
                // ContentCategoryName is always stored as "", whatever the record holds.
                cmd.Parameters.Add("@ContentCategoryName", System.Data.SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@SystemFlag", System.Data.SqlDbType.Int).Value = record.RlyContentSystemFlag.TryInt32(0);

                cmd.CommandText = "INSERT INTO T_RlyContent (ServerName,ContentName,ContentTitle,ContentComment,SourceName,ContentCategoryName,RlyContentSystemFlag) VALUES (@ServerName,@ContentName,@ContentTitle,@ContentComment,@SourceName,@ContentCategoryName,@SystemFlag);";
                if (cmd.ExecuteNonQuery() != 1)
                {
                    IpcObjectSingleton<Logger>.instance.InfoFormat("AddLoopRecContent() : Failed add to T_RlyContent : {0}", record.ContentName);
                    throw new Exception("Failed to add a relay content.");
                }
            }
        }

        /// <summary>
        /// Same pattern as UpdateLoopRecContent against T_RlyContent: null fields are skipped, each
        /// present field must update exactly one row, and nothing commits on failure.
        /// </summary>
        public void UpdateRelayContent(string contentName, RelayContent record)
        {
            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            using (var tran = conn.BeginTransaction(System.Data.IsolationLevel.Serializable))
            {
                cmd.Transaction = tran;
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, tran);
                cmd.Parameters.Add("@ContentName", System.Data.SqlDbType.NVarChar).Value = contentName;
                if (record.ContentTitle != null)
                {
                    cmd.Parameters.Add("@ContentTitle", System.Data.SqlDbType.NVarChar).Value = record.ContentTitle;

                    cmd.CommandText = "UPDATE T_RlyContent SET ContentTitle=@ContentTitle WHERE ServerName=@ServerName AND ContentName=@ContentName;\n";
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        IpcObjectSingleton<Logger>.instance.InfoFormat("UpdateRelayContent() : Failed update to T_RlyContent : {0}", contentName);
                        throw new Exception("Failed to update a relay content.");
                    }
                }

                if (record.ContentComment != null)
                {
                    cmd.Parameters.Add("@ContentComment", System.Data.SqlDbType.NVarChar).Value = record.ContentComment;
                    cmd.CommandText = "UPDATE T_RlyContent SET ContentComment=@ContentComment WHERE ServerName=@ServerName AND ContentName=@ContentName;\n";
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        IpcObjectSingleton<Logger>.instance.InfoFormat("UpdateRelayContent() : Failed update to T_RlyContent : {0}", contentName);
                        throw new Exception("Failed to update a relay content.");
                    }
                }
                if (record.SourceName != null)
                {
                    cmd.Parameters.Add("@SourceName", System.Data.SqlDbType.NVarChar).Value = record.SourceName;
                    cmd.CommandText = "UPDATE T_RlyContent SET SourceName=@SourceName WHERE ServerName=@ServerName AND ContentName=@ContentName;\n";
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        IpcObjectSingleton<Logger>.instance.InfoFormat("UpdateRelayContent() : Failed update to T_RlyContent : {0}", contentName);
                        throw new Exception("Failed to update a relay content.");
                    }
                }

                tran.Commit();
            }
        }

        /// <summary>
        /// Runs without a transaction; zero matching rows is reported as not found, and more than
        /// one row also throws.
        /// </summary>
        public void DeleteRelayContent(string contentName)
        {
            using (var conn = Connect())
            using (var cmd = conn.CreateCommand())
            {
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, null);
                cmd.Parameters.Add("@ContentName", System.Data.SqlDbType.NVarChar).Value = contentName;

                cmd.CommandText = "DELETE FROM T_RlyContent WHERE ServerName=@ServerName AND ContentName=@ContentName;";
                if (cmd.ExecuteNonQuery() != 1)
                {
                    IpcObjectSingleton<Logger>.instance.InfoFormat("DbControler.DeleteRelayContent() : Failed delete from T_RlyContent : ContentName={0}", contentName);

                    throw new Exception("The content specified is not found.");
                }
            }
        }

        /// <summary>
        /// Returns true only when the name is unused on this server, counting active contents,
        /// active channels, active relay contents and single-definition command-type-62 contents.
        /// </summary>
        private bool CheckNameUniqueness(SqlConnection conn, SqlTransaction tran, string name)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tran;
                cmd.Parameters.Add("@ServerName", System.Data.SqlDbType.NVarChar).Value = GetServerName(conn, tran);
                cmd.Parameters.Add("@name", System.Data.SqlDbType.NVarChar).Value = name;
                // The last term ignores system flags. A disabled loop-rec content "X" with one
                // command-type-62 row gives 0 from the first term and 1 from the last, so "X"
                // still counts as taken.
                cmd.CommandText =
                    "SELECT " +
                    "(SELECT COUNT(*) FROM T_Content WHERE ServerName=@ServerName AND ContentName=@name AND ContentSystemFlag=0) + " +
                    "(SELECT COUNT(*) FROM T_Channel WHERE ServerName=@ServerName AND ChannelName=@name AND ChannelSystemFlag=0) + " +
                    "(SELECT COUNT(*) FROM T_RlyContent WHERE ServerName=@ServerName AND ContentName=@name AND RlyContentSystemFlag=0) + " +
                     "(SELECT COUNT(*) FROM T_Content AS c INNER JOIN T_ContentDefinition AS d ON c.ServerName=d.ServerName AND c.ServerName=@ServerName AND c.ContentName=d.ContentName WHERE d.CommandType=62 AND c.ContentName IN ( SELECT c.ContentName FROM T_Content AS c INNER JOIN T_ContentDefinition AS d ON c.ServerName=d.ServerName AND c.ContentName=d.ContentName WHERE c.ServerName=@ServerName AND c.ContentName=@name GROUP BY c.ContentName HAVING COUNT(*)=1));";
                // GetInt with default 0 never returns null, so .Value is always available, and a
                // null scalar counts as unique.
                int? count = GetInt(cmd.ExecuteScalar(), 0);
                return count.Value == 0;
            }
        }
    }
}
