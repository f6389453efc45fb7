/*
 * Keeps file records and their name/value properties in a SQLite database in the App_Data folder
 * beside the assembly's folder, and also resolves a storage data folder on disk for an identity to
 * use. The constructor runs first: it creates the three tables and a trigger when the database
 * file is missing or empty, and it sets connStr and dataFolder, which every later call reads. Each
 * query method opens its own short-lived connection from connStr. Multi-step writes run in one
 * transaction, which is committed only after every step has affected the expected number of rows.
 * Records travel in and out as File objects whose ids are filled in from the database on insert.
 */
using System.Data.SQLite;
using System.Net;
using System.Reflection;
using SELREVIO.SQLiteHelper;
using SELREVIO.version_1_1.storage;
using System.ServiceModel.Web;
using System.IO;
using System.Security.AccessControl;
using System.Collections.Generic;
using System;
using System.Data;

namespace SELREVIO.ipc {
    public class StorageDB : IpcObjectSingleton<StorageDB> {

        //--------
        // fields
        //--------

        readonly string dataFolder;
        /// <summary>
        /// Set only in the constructor; if database preparation fails it holds an error message
        /// rather than a "Data Source=" string, so later methods do not reach the database file.
        /// </summary>
        readonly string connStr;

        //--------
        // levels
        //--------

        [Serializable]
        public class File {
            /// <summary>
            /// Null until the row exists; InsertFile fills it from the new row id, and UpdateFile
            /// refuses a file without it.
            /// </summary>
            public long? id;
            /// <summary>
            /// Overwritten with the local current time by both InsertFile and UpdateFile, so any
            /// value the caller sends is ignored.
            /// </summary>
            public DateTime? last_modified;
            /// <summary>
            /// Unique in T_File and used as the lookup key by SelectFile and DeleteFile.
            /// </summary>
            public string path;
            public string mime_type;
            /// <summary>
            /// Stored as an extended universal-time string, or as an empty string when null;
            /// reading parses it back with TryDateTime.
            /// </summary>
            public DateTime? expiration_date_and_time;
            public string expiration_action;
            /// <summary>
            /// Left null when a file has no properties or was read by SelectFiles. In UpdateFile a
            /// null list deletes every stored property of the file.
            /// </summary>
            public List<Property> properties;

            /// <summary>
            /// One T_Property row; a null id means "insert" and a null name with an id means
            /// "delete" when passed to UpdateFile.
            /// </summary>
            [Serializable]
            public class Property {
                public long? id;
                public string name;
                public string value;
            };
        };

        //--------
        // server
        //--------

        public StorageDB() {
            // get database path
            var curDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Resolves to the App_Data folder that sits beside the assembly's folder, not inside
            // it, because of the "..".
            var dbPath = Path.GetFullPath(Path.Combine(curDir, @"..\App_Data\Storage.sqlite"));
            var dbFile = new FileInfo(dbPath);
            // A zero-length file counts as new, so an empty file left by an earlier failed run is
            // initialised again instead of being opened without tables.
            var needsToInitialize = !dbFile.Exists || dbFile.Length == 0;

            // prepare database
            connStr = "Data Source=" + dbPath;
            // Opening the connection creates the file when it does not exist, which is why the
            // existence test above must be taken before this point.
            using (var conn = new SQLiteConnection(connStr)) {
                try {
                    conn.Open();
                    using (var tran = conn.BeginTransaction())
                    using (var comm = conn.CreateCommand()) {
                        if (needsToInitialize) {
                            IpcObjectSingleton<Logger>.instance.Info("Preparing the Storage.sqlite" + " of revision " + "1.0" + "...");

                            // Holds name/value settings; only the quota row is created here, and
                            // SetConfiguration can only update existing rows.
                            comm.CommandText = "CREATE TABLE [T_Configuration] (" +
                                                   "[id] integer PRIMARY KEY AUTOINCREMENT NOT NULL" +
                                                   ",[name] text NOT NULL" +
                                                   ",[value] text NOT NULL);";
                            comm.ExecuteNonQuery();

                            comm.CommandText = "INSERT INTO [T_Configuration] (" +
                                                   "[name],[value]" +
                               ") VALUES (" +
                                                   "@name,@value" +
                                               ");";
                            comm.Parameters.Add("@name", DbType.String).Value = "quota";
                            // 100 * 1024 * 1024 = 104857600 bytes, the same default that Quota
                            // falls back to when the row cannot be read.
                            comm.Parameters.Add("@value", DbType.String).Value = (100 * 1024 * 1024).ToString();
                            comm.ExecuteNonQuery();

                            // The path column is UNIQUE, so inserting a second record with the
                            // same path fails on the constraint.
                            comm.CommandText = "CREATE TABLE [T_File] (" +
                                                   "[id] integer PRIMARY KEY AUTOINCREMENT NOT NULL" +
                                                   ",[last_modified] text NOT NULL" +
                                                   ",[path] text NOT NULL UNIQUE" +
                                                   ",[mime_type] text NOT NULL" +
                                                   ",[expiration_date_time] text NOT NULL" +
                                                   ",[expiration_action] text NOT NULL" +
                                               ");";
                            comm.ExecuteNonQuery();

                            comm.CommandText = "CREATE TABLE [T_Property] (" +
                                                   "[id] integer PRIMARY KEY AUTOINCREMENT NOT NULL" +
                                                   ",[file_id] integer NOT NULL" +
                                                   ",[name] text NOT NULL" +
                                                   ",[value] text NOT NULL" +
                                                   ",CONSTRAINT [FK_T_Property_file_id_T_File_id]" +
                                                       " FOREIGN KEY ([file_id]) REFERENCES [T_File] ([id])" +
                                                       " ON DELETE CASCADE);";
                            comm.ExecuteNonQuery();

                            // SQLite leaves foreign-key enforcement off on a connection unless it
                            // is switched on, and connStr does not switch it on. This trigger is
                            // what actually removes a file's properties when its T_File row is
                            // deleted, for example by DeleteFile.
                            comm.CommandText = "CREATE TRIGGER [DELETE_T_File]" +
                                                 " BEFORE DELETE ON [T_File]" +
                                                 " FOR EACH ROW BEGIN" +
                                                     " DELETE FROM [T_Property]" +
                                                         " WHERE [T_Property].[file_id] = [OLD].[id];" +
                                                 "END;";
                            comm.ExecuteNonQuery();
                        }
                        // Also runs when no initialisation was needed; the empty transaction then
                        // only confirms that the database can be opened and written.
                        tran.Commit();
                    }
                }
                catch (Exception ex) {
                    IpcObjectSingleton<Logger>.instance.Warn("An error occurred while preparing the Storage.sqlite. : " + ex.Message.ToLogStr());
                    // The return also skips the data-folder step below, so dataFolder is never
                    // assigned and PrepareDataFolder then has no folder to offer.
                    connStr = "Storage.sqlite is not ready " + ex.Message;
                    return;
                }
            }

            // storage settings
            try {
                // A missing setting leaves the storage folder off; PrepareDataFolder then returns
                // an empty string.
                dataFolder = RegistryAPI.Settings.DataFolder;
                if (dataFolder.IsNullOrEmpty()) {
                    return;
                }
                if (!Path.IsPathRooted(dataFolder)) {
                    // Relative settings are taken under App_Data; for example "data" becomes
                    // <assembly folder>\..\App_Data\data before "Storage\" is appended.
                    dataFolder = Path.Combine(curDir, @"..\App_Data", dataFolder);
                }
                // The trailing separator makes the result a folder path, e.g.
                // ...\App_Data\data\Storage\.
                dataFolder = Path.GetFullPath(Path.Combine(dataFolder, @"Storage\"));
                var dirInfo = new DirectoryInfo(dataFolder);
                IpcObjectSingleton<Logger>.instance.Debug("'" + dataFolder.ToLogStr() + "' has been set to the storage data folder.");
            }
            catch (Exception ex) {
                IpcObjectSingleton<Logger>.instance.Warn("An exception occurred while deciding storage data folder. : " + ex.Message.ToLogStr());
                // Any failure while resolving the folder leaves an empty string, which turns
                // PrepareDataFolder into a no-op returning "".
                dataFolder = "";
            }
        }

        /// <summary>
        /// No connection is held between calls, so there is nothing to release here.
        /// </summary>
        protected override void OnDisconnect() {
        }

        //---------------
        // configuration
        //---------------

        string GetConfiguration(string name, string def) {
            // Reads one value by name; def is handed to TryString as the fallback for the scalar
            // result, which is null when no row matches.
            using (var conn = new SQLiteConnection(connStr))
            using (var comm = conn.CreateCommand()) {
                conn.Open();
                comm.CommandText = "SELECT [value] FROM [T_Configuration] WHERE [name]=@name;";
                comm.Parameters.Add("@name", DbType.String).Value = name;
                return comm.ExecuteScalar().TryString(def);
            }
        }

        /// <summary>
        /// Only updates an existing row. An unknown name matches 0 rows and throws, and because the
        /// transaction is then disposed without Commit, nothing is changed.
        /// </summary>
        void SetConfiguration(string name, string value) {
            if (name.IsNullOrEmpty()) {
                throw new WebFaultException<string>("name is missing.", HttpStatusCode.InternalServerError);
            }
            using (var conn = new SQLiteConnection(connStr)) {
                conn.Open();
                using (var tran = conn.BeginTransaction()) {
                    using (var comm = conn.CreateCommand()) {
                        comm.CommandText = "UPDATE [T_Configuration] SET [value]=@value WHERE [name]=@name;";
                        comm.Parameters.Add("@name", DbType.String).Value = name;
                        // NOT NULL column, so a null value is stored as an empty string.
                        comm.Parameters.Add("@value", DbType.String).Value = (value == null ? "" : value);
                        if (comm.ExecuteNonQuery() != 1) {
                            throw new WebFaultException<string>("failed to update configuration '" + name + "' to '" + value + "'.", HttpStatusCode.InternalServerError);
                        }
                        tran.Commit();
                    }
                }
            }
        }

        //----------
        // settings
        //----------

        public long Quota {
            get {
                // The default is given twice: once for a missing row and once for a stored value
                // that TryInt64 cannot parse as a 64-bit integer.
                return GetConfiguration("quota", 104857600L.ToString()).TryInt64(104857600L);
            }
            set {
                // Goes through SetConfiguration, so it throws if the quota row was never created.
                SetConfiguration("quota", value.ToString());
            }
        }

        /// <summary>
        /// Creates the storage folder if needed and grants identity full control over it. It
        /// returns the folder path on success, and an empty string when no folder is configured or
        /// any step throws.
        /// </summary>
        public string PrepareDataFolder(string identity) {
            try {
                if (dataFolder.IsNullOrEmpty()) {
                    return "";
                }
                Directory.CreateDirectory(dataFolder);
                // Mono has no Windows access control for folders; the folder is used as it is.
                if (Type.GetType("Mono.Runtime") != null) {
                    return dataFolder;
                }
                // Only the access rules are read, so the security privilege that reading audit
                // rules would need is not required.
                var security = Directory.GetAccessControl(dataFolder, AccessControlSections.Access);
                // ContainerInherit with ObjectInherit and no propagation limits makes the grant
                // apply to the folder, its subfolders and its files.
                var rule = new FileSystemAccessRule(identity,
                                                    FileSystemRights.FullControl,
                                                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                                    PropagationFlags.None,
                                                    AccessControlType.Allow);
                security.AddAccessRule(rule);
                // Writes back the full access list read above with the new rule added, so existing
                // rules are kept.
                Directory.SetAccessControl(dataFolder, security);
                return dataFolder;
            }
            catch (Exception ex) {
                IpcObjectSingleton<Logger>.instance.Warn("An exception occurred while preparing the storage folder. : " + ex.Message.ToLogStr());
                return "";
            }
        }

        //------
        // file
        //------

        public List<File> SelectFiles() {
            // Lists every file ordered by path without loading properties, so each returned File
            // has properties left null.
            using (var conn = new SQLiteConnection(connStr)) {
                conn.Open();
                var list = new List<File>();
                using (var comm = conn.CreateCommand()) {
                    comm.CommandText = "SELECT * FROM [T_File] ORDER BY path;";
                    using (var r = new DataReader(comm.ExecuteReader())) {
                        while (r.Read()) {
                            var file = new File {
                                id = r.GetInt64("id", null),
                                last_modified = r.GetString("last_modified", "").TryDateTime(),
                                path = r.GetString("path", null),
                                mime_type = r.GetString("mime_type", ""),
                                expiration_date_and_time = r.GetString("expiration_date_time", "").TryDateTime(),
                                expiration_action = r.GetString("expiration_action", expiration_t.action_t.no_action.ToString()),
                            };
                            // Rows whose id or path cannot be read are skipped instead of being
                            // returned half-filled.
                            if (file.id != null && !file.path.IsNullOrEmpty()) {
                                list.Add(file);
                            }
                        }
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Returns null when no valid row has this path. Otherwise it returns the file with its
        /// properties, loaded on the same connection by a second query.
        /// </summary>
        public File SelectFile(string path) {
            using (var conn = new SQLiteConnection(connStr)) {
                conn.Open();

                File res = null;
                using (var comm = conn.CreateCommand()) {
                    // Since path is UNIQUE at most one row matches, so the ORDER BY and the break
                    // below only guard the first valid row.
                    comm.CommandText = "SELECT * FROM [T_File] WHERE path=@path ORDER BY path;";
                    comm.Parameters.Add("@path", DbType.String).Value = path;
                    using (var r = new DataReader(comm.ExecuteReader())) {
                        while (r.Read()) {
                            var file = new File {
                                id = r.GetInt64("id", null),
                                last_modified = r.GetString("last_modified", "").TryDateTime(),
                                path = r.GetString("path", null),
                                mime_type = r.GetString("mime_type", ""),
                                expiration_date_and_time = r.GetString("expiration_date_time", "").TryDateTime(),
                                expiration_action = r.GetString("expiration_action", expiration_t.action_t.no_action.ToString()),
                            };
                            if (file.id != null && !file.path.IsNullOrEmpty()) {
                                res = file;
                                break;
                            }
                        }
                    }
                }

                // The property query runs only for a found file; it needs res.id, which the check
                // above ensured is not null.
                if (res != null) {
                    using (var comm = conn.CreateCommand()) {
                        comm.CommandText = "SELECT * FROM [T_Property] WHERE file_id=@file_id ORDER BY name;";
                        comm.Parameters.Add("@file_id", DbType.Int64).Value = res.id.Value;
                        using (var r = new DataReader(comm.ExecuteReader())) {
                            while (r.Read()) {
                                var prop = new File.Property {
                                    id = r.GetInt64("id", null),
                                    name = r.GetString("name", ""),
                                    value = r.GetString("value", ""),
                                };
                                if (prop.id != null) {
                                    // The list is created on the first property, so a file without
                                    // properties keeps properties == null, matching what
                                    // SelectFiles returns.
                                    if (res.properties == null) {
                                        res.properties = new List<File.Property>();
                                    }
                                    res.properties.Add(prop);
                                }
                            }
                        }
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// Fills defaults on the caller's object, inserts the file row and then each property in
        /// one transaction, and writes the new ids back into the same objects before returning
        /// them.
        /// </summary>
        public File InsertFile(File file) {
            if (file.path.IsNullOrEmpty()) {
                throw new WebFaultException<string>("missing file.path.", HttpStatusCode.BadRequest);
            }
            if (file.mime_type == null) {
                file.mime_type = "";
            }
            if (file.expiration_action == null) {
                file.expiration_action = expiration_t.action_t.no_action.ToString();
            }

            // The modification time is stored as a local-time string while the expiration time
            // below uses universal time.
            file.last_modified = DateTime.Now;
            var expiration_date_and_time = file.expiration_date_and_time == null ? "" : file.expiration_date_and_time.Value.ToExtendedUniversalString();
            // These two values are handed to AddEx together with the path.
            var path_reserved_regex = new string[] { null, "" };
            // The three accepted expiration action names, passed to AddEx for the
            // expiration_action column.
            var expiration_action_list = new string[]{
                                expiration_t.action_t.no_action.ToString(),
                                expiration_t.action_t.delete.ToString(),
                                expiration_t.action_t.mark_as_deletable.ToString()
                            };

            using (var conn = new SQLiteConnection(connStr)) {
                conn.Open();

                using (var tran = conn.BeginTransaction()) {
                    using (var cmd = new InsertCommandEx(conn, "T_File")) {
                        cmd.AddEx("last_modified", file.last_modified.Value.ToExtendedLocalString(), null, true, "unexpected error '{0}'.");
                        cmd.AddEx("path", file.path, path_reserved_regex, true, "invalid file.path '{0}'.");
                        cmd.AddEx("mime_type", file.mime_type, null, true, "invalid file.mime_type '{0}'.");
                        cmd.AddEx("expiration_date_time", expiration_date_and_time, null, true, "invalid file.expiration_date_and_time '{0}'.");
                        cmd.AddEx("expiration_action", file.expiration_action, expiration_action_list, false, "invalid file.expiration_action '{0}'.");
                        // A count other than 1 throws before Commit, so disposing the transaction
                        // discards the whole insert.
                        if (cmd.Execute() != 1) {
                            throw new WebFaultException<string>(string.Format("failed to create properties of file '{0}'.", file.path), HttpStatusCode.InternalServerError);
                        }
                        // The id of the row just inserted on this connection; the property rows
                        // below use it as their file_id.
                        file.id = conn.LastInsertRowId;
                    }

                    if (file.properties != null) {
                        foreach (var prop in file.properties) {
                            // Null name or value would break the NOT NULL columns, so both become
                            // empty strings; the caller's property objects are changed as well.
                            if (prop.name == null) {
                                prop.name = "";
                            }
                            if (prop.value == null) {
                                prop.value = "";
                            }

                            using (var cmd = new InsertCommandEx(conn, "T_Property")) {
                                cmd.AddEx("file_id", file.id.Value, null, true, "unexpected error '{0}'.");
                                cmd.AddEx("name", prop.name, null, true, "invalid file.property.name '{0}'.");
                                cmd.AddEx("value", prop.value, null, true, "invalid file.property.value '{0}'.");
                                if (cmd.Execute() != 1) {
                                    throw new WebFaultException<string>(string.Format("failed to create properties of file '{0}'.", file.path), HttpStatusCode.InternalServerError);
                                }
                                prop.id = conn.LastInsertRowId;
                            }
                        }
                    }

                    tran.Commit();
                }
            }

            return file;
        }

        /// <summary>
        /// Rewrites the file row selected by id, then applies each property by its state: with id
        /// and name it is updated, with id but no name it is deleted, and without id it is
        /// inserted. Stored properties missing from the list are left unchanged.
        /// </summary>
        public File UpdateFile(File file) {
            if (file.id == null) {
                // A missing id is reported as a server error, while a missing path below is
                // reported as a bad request.
                throw new WebFaultException<string>("missing file.id.", HttpStatusCode.InternalServerError);
            }
            if (file.path.IsNullOrEmpty()) {
                throw new WebFaultException<string>("missing file.path.", HttpStatusCode.BadRequest);
            }
            if (file.mime_type == null) {
                file.mime_type = "";
            }
            if (file.expiration_action == null) {
                file.expiration_action = expiration_t.action_t.no_action.ToString();
            }

            file.last_modified = DateTime.Now;
            var expiration_date_and_time = file.expiration_date_and_time == null ? "" : file.expiration_date_and_time.Value.ToExtendedUniversalString();
            var path_reserved_regex = new string[] { null, "" };
            var expiration_action_list = new string[]{
                                expiration_t.action_t.no_action.ToString(),
                                expiration_t.action_t.delete.ToString(),
                                expiration_t.action_t.mark_as_deletable.ToString()
                            };

            using (var conn = new SQLiteConnection(connStr)) {
                conn.Open();

                using (var tran = conn.BeginTransaction()) {
                    using (var cmd = new UpdateCommandEx(conn, "T_File")) {
                        cmd.AddEx("last_modified", file.last_modified.Value.ToExtendedLocalString(), null, true, "unexpected error '{0}'.");
                        cmd.AddEx("path", file.path, path_reserved_regex, true, "invalid file.path '{0}'.");
                        cmd.AddEx("mime_type", file.mime_type, null, true, "invalid file.mime_type '{0}'.");
                        cmd.AddEx("expiration_date_time", expiration_date_and_time, null, true, "invalid file.expiration_date_and_time '{0}'.");
                        cmd.AddEx("expiration_action", file.expiration_action, expiration_action_list, false, "invalid file.expiration_action '{0}'.");
                        // The row is chosen by id, so path may change here, subject to its UNIQUE
                        // constraint.
                        cmd.Filter("id", file.id.Value);
                        // Throws when no row has this id, and the transaction then rolls back on
                        // dispose.
                        if (cmd.Execute() != 1) {
                            throw new WebFaultException<string>(string.Format("failed to update properties of file '{0}'.", file.path), HttpStatusCode.InternalServerError);
                        }
                    }

                    // A null list is read as "no properties", so every stored property of the file
                    // is removed.
                    if (file.properties == null) {
                        using (var comm = conn.CreateCommand()) {
                            comm.CommandText = "DELETE FROM T_Property WHERE file_id=@file_id";
                            comm.Parameters.Add("@file_id", DbType.Int64).Value = file.id.Value;
                            comm.ExecuteNonQuery();
                        }
                    }
                    else {
                        foreach (var prop in file.properties) {
                            // Example: a list holding {id 5, name "a"}, {id 6, name null} and {id
                            // null, name "b"} updates row 5, deletes row 6 and inserts "b" with
                            // its new id.
                            if (prop.id != null) {
                                if (prop.name != null) {
                                    if (prop.value == null) {
                                        prop.value = "";
                                    }

                                    using (var cmd = new UpdateCommandEx(conn, "T_Property")) {
                                        cmd.AddEx("name", prop.name, null, true, "invalid file.property.name '{0}'.");
                                        cmd.AddEx("value", prop.value, null, true, "invalid file.property.value '{0}'.");
                                        cmd.Filter("id", prop.id.Value);
                                        if (cmd.Execute() != 1) {
                                            throw new WebFaultException<string>(string.Format("failed to update properties of file '{0}'.", file.path), HttpStatusCode.InternalServerError);
                                        }
                                    }
                                }
                                else {
                                    using (var comm = conn.CreateCommand()) {
                                        comm.CommandText = "DELETE FROM T_Property WHERE id=@id";
                                        comm.Parameters.Add("@id", DbType.Int64).Value = prop.id.Value;
                                        // Throws when the property id does not exist, which undoes
                                        // everything done so far in this update.
                                        if (comm.ExecuteNonQuery() != 1) {
                                            throw new WebFaultException<string>(string.Format("failed to update properties of file '{0}'.", file.path), HttpStatusCode.InternalServerError);
                                        }
                                    }
                                }
                            }
                            else {
                                if (prop.name == null) {
                                    prop.name = "";
                                }
                                if (prop.value == null) {
                                    prop.value = "";
                                }

                                using (var cmd = new InsertCommandEx(conn, "T_Property")) {
                                    cmd.AddEx("file_id", file.id.Value, null, true, "unexpected error '{0}'.");
                                    cmd.AddEx("name", prop.name, null, true, "invalid file.property.name '{0}'.");
                                    cmd.AddEx("value", prop.value, null, true, "invalid file.property.value '{0}'.");
                                    if (cmd.Execute() != 1) {
                                        throw new WebFaultException<string>(string.Format("failed to update properties of file '{0}'.", file.path), HttpStatusCode.InternalServerError);
                                    }
                                    // The new id is written back so the returned file can be sent
                                    // to UpdateFile again without inserting this property a second
                                    // time.
                                    prop.id = conn.LastInsertRowId;
                                }
                            }
                        }
                    }

                    tran.Commit();
                }
            }

            return file;
        }

        /// <summary>
        /// Deletes the record with this path; its properties go through the DELETE_T_File trigger.
        /// A path that matches no row deletes nothing and raises no error, since the row count is
        /// not checked.
        /// </summary>
        public void DeleteFile(string path) {
            using (var conn = new SQLiteConnection(connStr))
            using (var comm = conn.CreateCommand()) {
                conn.Open();
                comm.CommandText = "DELETE FROM [T_File] WHERE path=@path;";
                comm.Parameters.Add("@path", DbType.String).Value = path;
                comm.ExecuteNonQuery();
            }
        }
    }
}
