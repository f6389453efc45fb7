/*
 * Runs a monitoring service on top of a local SQLite database: the constructor creates or upgrades
 * the database, then builds an IssuePool, a Watcher, a LogDeleter and a SyslogServer and hands
 * each the stored settings. Public properties and the Select/Insert/Update/Delete methods read and
 * write configuration, watches, mail recipients and issue definitions. After each write they push
 * the fresh rows into the running part that uses them: watcher.Update, issuePool.issueDefinitions,
 * issuePool.reset, logDeleter.Update or syslogServer.Update. Each watch polls its address on
 * timers for a status document and for log lines, and status failures or matching conditions count
 * toward issues. IssuePool gathers those issues per definition and mails them on its own timer,
 * while collected logs and received syslog lines go to per-address daily files that LogDeleter
 * prunes.
 */
using System;
using System.Web;
using System.Net;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Security.Principal;
using System.Data.SQLite;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;
using System.Net.Mail;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Web;
using SELREVIO.SQLiteHelper;
using SELREVIO.util;
using log4net;

namespace SELREVIO.ipc
{
    /// <summary>
    /// Owns the connection string and the running monitoring parts. The parts are created once, in
    /// the constructor, and stay null when database preparation fails; OnDisconnect stops whichever
    /// of them exist.
    /// </summary>
    public class WatchesDB : IpcObjectSingleton<WatchesDB>
    {
        /// <summary>
        /// Uses the same name as monitoringLoggerName, so the file appender that GetOperationLogDir
        /// reports is the one this logger writes through.
        /// </summary>
        private static ILog logger = LogManager.GetLogger("monitoring.Logger");

        /// <summary>
        /// Names and first values of the rows in T_Configuration. Every value is stored as text, so
        /// numbers and flags are parsed again by the properties and start-up code that read them.
        /// </summary>
        private static class Config
        {
            public static class Name
            {
                /// <summary>
                /// The constructor compares the stored row with this name against
                /// Default.DatabaseRevision to decide whether the schema upgrade runs.
                /// </summary>
                public const string DatabaseRevision = "database_revision";
                public const string LogRetentionDays = "log_retention_days";
                public const string SyslogServerEnabled = "syslog_server_enabled";
                public const string SyslogRelayEnabled = "syslog_relay_enabled";
                public const string SyslogRelay = "syslog_relay";
                public const string MailInterval = "mail_interval";
                public const string MailTitle = "mail_title";
                public const string MailCaptionOccurred = "mail_caption_occurred";
                public const string MailCaptionOngoing = "mail_caption_ongoing";
                public const string MailCaptionRecovered = "mail_caption_recovered";
                public const string MailEnabled = "mail_enabled";
                public const string SmtpSenderAddress = "SMTP_sender_address";
                public const string SmtpHostName = "SMTP_host_name";
                public const string SmtpPort = "SMTP_port";
                public const string SmtpUser = "SMTP_user";
                public const string SmtpPassword = "SMTP_password";
                public const string SmtpSSLEnabled = "SMTP_SSL_enabled";
            }
            public static class Default
            {
                /// <summary>
                /// Written into a new database and again after an upgrade. The upgrade only runs
                /// when the stored text sorts lower than this text in a string comparison.
                /// </summary>
                public const string DatabaseRevision = "2.0";
                /// <summary>
                /// Counted in days. A value of 0 or less makes LogDeleter.Update stop deleting
                /// altogether.
                /// </summary>
                public const string LogRetentionDays = "100";
                public const string SyslogServerEnabled = "false";
                public const string SyslogRelayEnabled = "false";
                public const string SyslogRelay = "";
                /// <summary>
                /// Milliseconds between IssuePool mail passes: 600000 ms is 10 minutes.
                /// </summary>
                public const string MailInterval = "600000";
                public const string MailTitle = "";
                /// <summary>
                /// Captions become part of the mail subject as title + caption + definition
                /// caption. For example, an empty title, "[occurred]" and "Access Exception" give
                /// the subject "[occurred]Access Exception".
                /// </summary>
                public const string MailCaptionOccurred = "[occurred]";
                public const string MailCaptionOngoing = "[ongoing]";
                public const string MailCaptionRecovered = "[recovered]";
                public const string MailEnabled = "false";
                public const string SmtpSenderAddress = "";
                public const string SmtpHostName = "";
                /// <summary>
                /// Parsed with TryInt32 by Smtp.Create, where 0 is the fallback when the text is
                /// not a number.
                /// </summary>
                public const string SmtpPort = "25";
                public const string SmtpUser = "";
                public const string SmtpPassword = "";
                public const string SmtpSSLEnabled = "true";
            }
        }

        /// <summary>
        /// One watched address as stored in a T_Watch row. The members are nullable so that a
        /// request can leave fields out; FillDefault, or the fallbacks in CreateWatch, supply the
        /// missing values.
        /// </summary>
        [Serializable()]
        public class Watch
        {
            /// <summary>
            /// Time slots are counted in seconds since local midnight, so the range 0 to 86400
            /// covers the whole day.
            /// </summary>
            public const int defTimeSlotBegin = 0;
            public const int defTimeSlotEnd = 60 * 60 * 24;
            public const DayOfWeek defDayOfWeek = DayOfWeek.Everyday;
            [Serializable()]
            public class Log
            {
                /// <summary>
                /// Log polling defaults in milliseconds: a fetch every 300000 ms (5 minutes), a
                /// 60000 ms timeout, and 100 lines per fetch.
                /// </summary>
                public const int defInterval = 300 * 1000;
                public const int defTimeout = 60 * 1000;
                public const int defLines = 100;
                /// <summary>
                /// Holds the text "true" or "false". Target.Log.Update compares it without regard
                /// to case, and any other text counts as disabled.
                /// </summary>
                public string enabled;
                public int? interval;
                public int? timeout;
                public int? lines;
            }
            [Serializable()]
            public class Status
            {
                /// <summary>
                /// Status polling defaults in milliseconds: a poll every 60000 ms (1 minute) with a
                /// 30000 ms timeout.
                /// </summary>
                public const int defInterval = 60 * 1000;
                public const int defTimeout = 30 * 1000;
                public string enabled;
                public int? interval;
                public int? timeout;
            }
            /// <summary>
            /// A bit set of allowed weekdays, stored in the database as an int. Everyday is all
            /// seven bits, 127. For example, Mon+Tue+Wed+Thu+Fri = 2+4+8+16+32 = 62.
            /// </summary>
            [Flags]
            public enum DayOfWeek
            {
                Sun = (1 << 0),
                Mon = (1 << 1),
                Tue = (1 << 2),
                Wed = (1 << 3),
                Thu = (1 << 4),
                Fri = (1 << 5),
                Sat = (1 << 6),
                Everyday = (Sun + Mon + Tue + Wed + Thu + Fri + Sat),
            }
            /// <summary>
            /// Row id from T_Watch. The Select, Update and Delete methods look watches up by
            /// address, never by this id.
            /// </summary>
            public long? id;
            /// <summary>
            /// Unique key of the watch. It also names the folder of its collected logs, through
            /// CreateLogDir.
            /// </summary>
            public string address;
            public string caption;
            public string description;
            public string user_name;
            public string password;
            public Log log;
            public Status status;
            /// <summary>
            /// Seconds since midnight. CheckTimeSlot explains how an end of 0 is treated.
            /// </summary>
            public int? time_slot_begin;
            public int? time_slot_end;
            public DayOfWeek? day_of_week;
            /// <summary>
            /// This column is only added by the revision upgrade, so rows from older databases may
            /// hold null, which CreateWatch reads as an empty string.
            /// </summary>
            public string type;
        }

        /// <summary>
        /// One row of T_MailRecipient. Smtp.Create only adds recipients whose enabled text equals
        /// "true", in any case.
        /// </summary>
        [Serializable()]
        public class MailRecipient
        {
            public long? id;
            public string enabled;
            public string address;
            public string caption;
            public string description;
        }

        /// <summary>
        /// A named issue with its detection threshold and conditions. The name is the key of the
        /// IssuePool pools and of the two exception issues raised by Target.Status.Run.
        /// </summary>
        [Serializable()]
        public class IssueDefinition
        {
            /// <summary>
            /// Number of counted detections needed before Pool.CreateIssue raises an issue.
            /// </summary>
            public const int defDetectionCount = 3;
            [Serializable()]
            public class Condition
            {
                public long? id;
                public string type;
                public string op;
                public string lhs;
                public string rhs;
            }
            public long? id;
            public string enabled;
            public string name;
            public string caption;
            public string description;
            public string description_at_recovery;
            public int? detection_count;
            /// <summary>
            /// Either "all" or "any one". ApplyCondition treats every text other than "all" like
            /// "any one".
            /// </summary>
            public string condition_policy;
            public List<Condition> conditions;
        }

        /// <summary>
        /// The handle a watch target receives when an issue is raised. Through it the target can
        /// later mark the issue recovered or interrupted without touching the lists of IssuePool.
        /// </summary>
        private interface IIssue
        {
            void Interrupted();
            void Recovered();
        }

        /// <summary>
        /// Root folder for the per-address log files and syslog files. It stays null when database
        /// preparation failed, because the constructor returns before assigning it.
        /// </summary>
        public readonly string collected_log_dir;
        public readonly string operation_log_dir;
        private readonly WatchesDB.Watcher watcher;
        private readonly WatchesDB.LogDeleter logDeleter;
        private readonly WatchesDB.SyslogServer syslogServer;
        private readonly WatchesDB.IssuePool issuePool;
        private const string monitoringLoggerName = "monitoring.Logger";
        private const string monitoringAppenderName = "monitoring.Appender";
        /// <summary>
        /// 86400 seconds. It is the upper limit for time slots, and CheckTimeSlot uses it as the
        /// end of a slot whose end is 0.
        /// </summary>
        private const int day_in_sec = 60 * 60 * 24;
        /// <summary>
        /// SQLite connection string built by the constructor. Every method opens its own
        /// short-lived connection from it rather than keeping one open.
        /// </summary>
        private readonly string connStr;

        public WatchesDB()
        {
            // Read before the database work, so this field is set even when preparation fails.
            operation_log_dir = GetOperationLogDir();
            // The database sits in App_Data one level above the folder of the executing assembly.
            // For example, <root>\bin\x.dll gives <root>\App_Data\Watches.sqlite.
            string db_path = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"..\App_Data\Watches.sqlite"));
            FileInfo db_fi = new FileInfo(db_path);
            // A zero-length file counts as missing, so an empty file left on disk still gets the
            // full schema.
            bool is_new_db = (!db_fi.Exists || (db_fi.Length == 0));
            connStr = "Data Source=" + db_path;
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                try
                {
                    conn.Open();
                    // All schema creation and seeding run in one transaction, so a failure rolls
                    // back every table and row together.
                    using(SQLiteTransaction t = conn.BeginTransaction())
                    {
                        using(SQLiteCommand cmd = conn.CreateCommand())
                        {
                            bool is_updated = false;
                            if(is_new_db)
                            {
                                logger.Info("Preparing the WatchesDB.sqlite of revision 1.0...");
                                cmd.CommandText = "CREATE TABLE [T_Configuration] (" +
                                                    "[id] integer PRIMARY KEY NOT NULL," +
                                                    "[name] text NOT NULL," +
                                                    "[value] text NOT NULL" +
                                                  ");";
                                cmd.ExecuteNonQuery();
                                // The same command and its two parameters are reused for every
                                // configuration row; only the parameter values change between
                                // ExecuteNonQuery calls.
                                cmd.CommandText = "INSERT INTO [T_Configuration] ([name],[value]) VALUES (@name,@value);";
                                cmd.Parameters.Add("@name", System.Data.DbType.String).Value = Config.Name.DatabaseRevision;
                                cmd.Parameters.Add("@value", System.Data.DbType.String).Value = Config.Default.DatabaseRevision;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.LogRetentionDays;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.LogRetentionDays;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SyslogServerEnabled;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SyslogServerEnabled;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SyslogRelayEnabled;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SyslogRelayEnabled;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SyslogRelay;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SyslogRelay;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.MailInterval;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.MailInterval;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.MailTitle;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.MailTitle;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.MailCaptionOccurred;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.MailCaptionOccurred;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.MailCaptionOngoing;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.MailCaptionOngoing;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.MailCaptionRecovered;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.MailCaptionRecovered;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.MailEnabled;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.MailEnabled;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SmtpSenderAddress;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SmtpSenderAddress;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SmtpHostName;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SmtpHostName;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SmtpPort;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SmtpPort;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SmtpUser;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SmtpUser;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SmtpPassword;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SmtpPassword;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters["@name"].Value = WatchesDB.Config.Name.SmtpSSLEnabled;
                                cmd.Parameters["@value"].Value = WatchesDB.Config.Default.SmtpSSLEnabled;
                                cmd.ExecuteNonQuery();
                                // The UNIQUE constraint on address is what lets the watch methods
                                // use the address as the key. The type column is the only one here
                                // that allows null.
                                cmd.CommandText = "CREATE TABLE [T_Watch] (" +
                                                    "[id] integer PRIMARY KEY AUTOINCREMENT NOT NULL," +
                                                    "[address] text NOT NULL UNIQUE," +
                                                    "[caption] text NOT NULL," +
                                                    "[description] text NOT NULL," +
                                                    "[user_name] text NOT NULL," +
                                                    "[password] text NOT NULL," +
                                                    "[log_enabled] text NOT NULL," +
                                                    "[log_interval] int NOT NULL," +
                                                    "[log_timeout] int NOT NULL," +
                                                    "[log_lines] int NOT NULL," +
                                                    "[status_enabled] text NOT NULL," +
                                                    "[status_interval] int NOT NULL," +
                                                    "[status_timeout] int NOT NULL," +
                                                    "[time_slot_begin] int NOT NULL," +
                                                    "[time_slot_end] int NOT NULL," +
                                                    "[day_of_week] int NOT NULL," +
                                                    "[type] text" +
                                                  ");";
                                cmd.ExecuteNonQuery();
                                // The address column is UNIQUE here too, so recipients are also
                                // looked up by address.
                                cmd.CommandText = "CREATE TABLE [T_MailRecipient] (" +
                                                    "[id] integer PRIMARY KEY AUTOINCREMENT NOT NULL," +
                                                    "[address] text NOT NULL UNIQUE," +
                                                    "[enabled] text NOT NULL," +
                                                    "[caption] text NOT NULL," +
                                                    "[description] text NOT NULL" +
                                                  ");";
                                cmd.ExecuteNonQuery();
                                cmd.CommandText = "CREATE TABLE [T_IssueDefinition] (" +
                                                    "[id] integer PRIMARY KEY AUTOINCREMENT NOT NULL," +
                                                    "[name] text NOT NULL UNIQUE," +
                                                    "[enabled] text NOT NULL," +
                                                    "[caption] text NOT NULL," +
                                                    "[description] text NOT NULL," +
                                                    "[description_at_recovery] text NOT NULL," +
                                                    "[detection_count] int NOT NULL," +
                                                    "[condition_policy] text NOT NULL" +
                                                  ");";
                                cmd.ExecuteNonQuery();
                                // The conditions reference their definition by id, and each
                                // condition row has its own id, which the condition methods use.
                                cmd.CommandText = "CREATE TABLE [T_IssueCondition] (" +
                                                    "[id] integer PRIMARY KEY AUTOINCREMENT NOT NULL," +
                                                    "[issue_definition_id] integer NOT NULL," +
                                                    "[type] text NOT NULL," +
                                                    "[op] text NOT NULL," +
                                                    "[lhs] text NOT NULL," +
                                                    "[rhs] text NOT NULL" +
                                                    ",CONSTRAINT [FK_T_IssueCondition_issue_definition_id_T_IssueDefinition_id] " +
                                                      "FOREIGN KEY (" +
                                                        "[issue_definition_id]) " +
                                                      "REFERENCES [T_IssueDefinition] ([id]) " +
                                                      "ON DELETE CASCADE" +
                                                  ");";
                                cmd.ExecuteNonQuery();
                                cmd.CommandText = "CREATE TRIGGER [DELETE_T_IssueDefinition] " +
                                                  "BEFORE DELETE ON [T_IssueDefinition] " +
                                                  "FOR EACH ROW " +
                                                  "BEGIN " +
                                                  "DELETE " +
                                                  "FROM [T_IssueCondition] " +
                                                  "WHERE [T_IssueCondition].[issue_definition_id] = [OLD].[id];" +
                                                  "END;";
                                cmd.ExecuteNonQuery();
                                // Seeds the two definitions whose names Target.Status.Run raises
                                // on access failures and on status-evaluation failures. Both start
                                // with no conditions and with a detection count of 3.
                                cmd.CommandText = "INSERT INTO [T_IssueDefinition] " +
                                                    "([name],[enabled],[caption],[description],[description_at_recovery],[detection_count],[condition_policy]) " +
                                                  "VALUES " +
                                                    "(@name,@enabled,@caption,@description,@description_at_recovery,@detection_count,@condition_policy);";
                                // Cleared first because the configuration inserts left @name and
                                // @value in the parameter collection.
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add("@name", System.Data.DbType.String).Value = "AccessException";
                                cmd.Parameters.Add("@enabled", System.Data.DbType.String).Value = "true";
                                cmd.Parameters.Add("@caption", System.Data.DbType.String).Value = "Access Exception";
                                cmd.Parameters.Add("@description", System.Data.DbType.String).Value = "An exception occurred while getting the status.";
                                cmd.Parameters.Add("@description_at_recovery", System.Data.DbType.String).Value = "";
                                cmd.Parameters.Add("@detection_count", System.Data.DbType.Int32).Value = 3;
                                cmd.Parameters.Add("@condition_policy", System.Data.DbType.String).Value = "all";
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add("@name", System.Data.DbType.String).Value = "StatusException";
                                cmd.Parameters.Add("@enabled", System.Data.DbType.String).Value = "true";
                                cmd.Parameters.Add("@caption", System.Data.DbType.String).Value = "Status Exception";
                                cmd.Parameters.Add("@description", System.Data.DbType.String).Value = "An exception occurred while evaluating of the status.";
                                cmd.Parameters.Add("@description_at_recovery", System.Data.DbType.String).Value = "";
                                cmd.Parameters.Add("@detection_count", System.Data.DbType.Int32).Value = 3;
                                cmd.Parameters.Add("@condition_policy", System.Data.DbType.String).Value = "all";
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // For an existing database, reads the stored revision and upgrades
                                // when it sorts lower as a string. For example, a stored "1.0" is
                                // lower than "2.0", so the type column is added to T_Watch.
                                cmd.CommandText = "SELECT [value] FROM [T_Configuration] WHERE [name]=@name;";
                                cmd.Parameters.Add("@name", System.Data.DbType.String).Value = Config.Name.DatabaseRevision;
                                if(string.Compare(cmd.ExecuteScalar().ToString(), Config.Default.DatabaseRevision) < 0)
                                {
                                    is_updated = true;
                                    cmd.CommandText = "ALTER TABLE [T_Watch] ADD COLUMN [type] text;";
                                    cmd.ExecuteNonQuery();
                                }
                                if(is_updated)
                                {
                                    cmd.CommandText = "UPDATE [T_Configuration] SET " +
                                                        "[value]=@value " +
                                                      "WHERE " +
                                                        "[name]=@name;";
                                    cmd.Parameters.Add("@name", System.Data.DbType.String).Value = Config.Name.DatabaseRevision;
                                    cmd.Parameters.Add("@value", System.Data.DbType.String).Value = Config.Default.DatabaseRevision;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            // The transaction must be committed before VACUUM can run.
                            t.Commit();
                            if(is_updated)
                            {
                                // SQLite refuses VACUUM inside a transaction, which is why it
                                // follows Commit. It only runs after an upgrade, to compact the
                                // file.
                                cmd.CommandText = "VACUUM;";
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                catch(Exception e)
                {
                    // On any failure the connection string is replaced by a text holding the
                    // error, and the constructor returns before the monitoring parts are built, so
                    // their fields stay null.
                    logger.Warn("An error occurred while preparing the WatchesDB.sqlite. : " + e.Message.ToLogStr());
                    this.connStr = "watches.sqlite is not ready " + e.Message;
                    return;
                }
            }
            logger.Info("Monitoring service is starting.");
            try
            {
                // The order matters here. The watcher needs the issue pool, and the definitions
                // are loaded into the pool before its timer starts and before any target runs,
                // because status runs read issuePool.issueDefinitions.
                collected_log_dir = GetLogDir();
                issuePool = new WatchesDB.IssuePool(this);
                watcher = new WatchesDB.Watcher(issuePool, collected_log_dir);
                logDeleter = new WatchesDB.LogDeleter(collected_log_dir);
                syslogServer = new WatchesDB.SyslogServer(collected_log_dir);
                issuePool.issueDefinitions = SelectIssueDefinitions();
                // The interval falls back in steps: first the stored mail_interval, then the
                // default text parsed, then 600000 ms. The first mail pass is scheduled with
                // offset 0.
                issuePool.Start(0, this.mail_interval.TryInt32(WatchesDB.Config.Default.MailInterval.TryInt32(600000)));
                logDeleter.Update(this.log_retention_days.TryInt32(WatchesDB.Config.Default.LogRetentionDays.TryInt32(100)));
                // The relay address is passed only when relaying is enabled; an empty string means
                // no relay.
                syslogServer.Update((this.syslog_server_enabled.CompareNoCase("true") == 0), (this.syslog_relay_enabled.CompareNoCase("true") == 0) ? this.syslog_relay : "");
                // Started last, so every target begins polling with its definitions, mail settings
                // and log folders already in place.
                watcher.Update(SelectWatches());
            }
            catch(Exception e)
            {
                // A failure here is logged and thrown again, so the object is never returned
                // half-started.
                logger.Warn("Failed to start monitoring service. : " + e.Message.ToLogStr());
                throw e;
            }
            logger.Info("Monitoring service has started.");
        }

        /// <summary>
        /// Stops the issue pool's timer first, then the syslog listener, then every watch target.
        /// It ends with one mail pass run by hand, so issues gathered since the last timer run are
        /// still handled.
        /// </summary>
        protected override void OnDisconnect()
        {
            logger.Info("Monitoring service is stopping.");
            if(issuePool != null)
            {
                issuePool.Dispose();
            }
            if(syslogServer != null)
            {
                syslogServer.Update(false, null);
            }
            if(watcher != null)
            {
                // An empty list makes Watcher.Update terminate every target, which also marks
                // their notified issues as interrupted.
                watcher.Update(new List<WatchesDB.Watch>());
            }
            if(issuePool != null)
            {
                // Called directly because the timer was disposed above; this final pass turns the
                // interrupted flags into list changes and sends any pending mails.
                issuePool.RunSub();
            }
            logger.Info("Monitoring service has stopped.");
        }

        /// <summary>
        /// Picks the root folder for collected logs in three steps. It tries the registry
        /// LogDirectory value plus a Client subfolder, then a Watches folder under
        /// RegistryAPI.Settings.DataFolder, then App_Data\Watches beside the application. An
        /// exception in any step just moves on to the next step.
        /// </summary>
        private static string GetLogDir()
        {
            string dir = "";
            if(RegistryDCM.Has("Log", "LogDirectory"))
            {
                try
                {
                    dir = RegistryDCM.ReadString("Log", "LogDirectory", "");
                    if(!dir.IsNullOrEmpty())
                    {
                        dir = Path.Combine(dir, "Client");
                    }
                }
                catch(Exception)
                {
                    dir = "";
                }
            }
            if(dir.IsNullOrEmpty())
            {
                try
                {
                    string data_folder = RegistryAPI.Settings.DataFolder;
                    if(!data_folder.IsNullOrEmpty())
                    {
                        dir = Path.Combine(data_folder, "Watches");
                    }
                }
                catch(Exception)
                {
                    dir = "";
                }
            }
            // Building a DirectoryInfo checks the form of the path without touching the disk. A
            // rejected path, the empty string included, is cleared so that the last fallback
            // applies.
            try
            {
                DirectoryInfo di = new DirectoryInfo(dir);
            }
            catch(Exception)
            {
                dir = "";
            }
            if(dir.IsNullOrEmpty())
            {
                // Location is the assembly file itself, so the first ".." removes the file name
                // and the second goes up from its folder. For example, <root>\bin\x.dll gives
                // <root>\App_Data\Watches\.
                dir = Path.GetFullPath(Path.Combine(Assembly.GetExecutingAssembly().Location, @"..\..\App_Data\Watches\"));
            }
            logger.Debug("'" + dir.ToLogStr() + "' has been set to the directory where to save collected logs.");
            return dir;
        }

        // The folder of the monitoring log's file appender; null when there is none.
        private static string GetOperationLogDir()
        {
            // Both lookups use as-casts, so a logger that is not a hierarchy logger, or an
            // appender that is not a file appender, simply leads to null.
            log4net.Repository.Hierarchy.Logger l = LogManager.GetLogger(monitoringLoggerName).Logger as log4net.Repository.Hierarchy.Logger;
            log4net.Appender.FileAppender appender = (l == null) ? null : l.GetAppender(monitoringAppenderName) as log4net.Appender.FileAppender;
            return (appender == null || appender.File.IsNullOrEmpty()) ? null : Path.GetDirectoryName(appender.File);
        }

        private static string CreateLogDir(string parentDir, string address)
        {
            return Path.Combine(parentDir, address.Replace('.', '_').Replace (':', '='));
        }

        /// <summary>
        /// Creates the folder when needed and returns the file for the current local day, named
        /// prefix + yyyyMMdd + ".log". LogDeleter later reads the date back from the eight
        /// characters that follow the prefix.
        /// </summary>
        private static string CreateLogFile(string logDir, string prefix)
        {
            Directory.CreateDirectory(logDir);
            return Path.Combine(logDir, prefix + DateTime.Now.ToString("yyyyMMdd") + ".log");
        }

        /// <summary>
        /// Maps one T_Watch row to a Watch. Numeric columns that TryInt32 cannot use fall back to
        /// the Watch defaults, and the enabled flags fall back to "false". The weekday mask goes
        /// through uint on its way to the enum.
        /// </summary>
        private static Watch CreateWatch(SQLiteDataReader reader)
        {
            return (new Watch()
            {
                id = reader["id"].TryInt64(),
                address = reader["address"].TryString(""),
                caption = reader["caption"].TryString(""),
                description = reader["description"].TryString(""),
                user_name = reader["user_name"].TryString(""),
                password = reader["password"].TryString(""),
                log = (new Watch.Log()
                {
                    enabled = reader["log_enabled"].TryString("false"),
                    interval = reader["log_interval"].TryInt32(Watch.Log.defInterval),
                    timeout = reader["log_timeout"].TryInt32(Watch.Log.defTimeout),
                    lines = reader["log_lines"].TryInt32(Watch.Log.defLines),
                }),
                status = (new Watch.Status()
                {
                    enabled = reader["status_enabled"].TryString("false"),
                    interval = reader["status_interval"].TryInt32(Watch.Status.defInterval),
                    timeout = reader["status_timeout"].TryInt32(Watch.Status.defTimeout),
                }),
                time_slot_begin = reader["time_slot_begin"].TryInt32(Watch.defTimeSlotBegin),
                time_slot_end = reader["time_slot_end"].TryInt32(Watch.defTimeSlotEnd),
                day_of_week = (Watch.DayOfWeek)((uint)((reader["day_of_week"].TryInt32((int)Watch.defDayOfWeek)))),
                type = reader["type"].TryString(""),
            });
        }

        /// <summary>
        /// Replaces every null member of a watch, in place, with its default. Code that reads
        /// .Value afterwards needs no null checks, and both InsertWatch and Target call it before
        /// use.
        /// </summary>
        private static void FillDefault(Watch watch)
        {
            if(!watch.id.HasValue)
            {
                watch.id = 0;
            }
            if(watch.address == null)
            {
                watch.address = "";
            }
            if(watch.caption == null)
            {
                watch.caption = "";
            }
            if(watch.description == null)
            {
                watch.description = "";
            }
            if(watch.user_name == null)
            {
                watch.user_name = "";
            }
            if(watch.password == null)
            {
                watch.password = "";
            }
            if(watch.log == null)
            {
                watch.log = new Watch.Log();
            }
            // Runs after the null check above, so the nested Log always exists before its own
            // members are filled.
            FillDefault(watch.log);
            if(watch.status == null)
            {
                watch.status = new Watch.Status();
            }
            FillDefault(watch.status);
            if(!watch.time_slot_begin.HasValue)
            {
                watch.time_slot_begin = Watch.defTimeSlotBegin;
            }
            if(!watch.time_slot_end.HasValue)
            {
                watch.time_slot_end = Watch.defTimeSlotEnd;
            }
            if(!watch.day_of_week.HasValue)
            {
                watch.day_of_week = Watch.DayOfWeek.Everyday;
            }
            if(watch.type == null)
            {
                watch.type = "";
            }
        }

        /// <summary>
        /// Same filling for the log settings; a missing enabled flag becomes "false", which turns
        /// log polling off.
        /// </summary>
        private static void FillDefault(Watch.Log log)
        {
            if(log.enabled == null)
            {
                log.enabled = "false";
            }
            if(!log.interval.HasValue)
            {
                log.interval = Watch.Log.defInterval;
            }
            if(!log.timeout.HasValue)
            {
                log.timeout = Watch.Log.defTimeout;
            }
            if(!log.lines.HasValue)
            {
                log.lines = Watch.Log.defLines;
            }
        }

        /// <summary>
        /// Same filling for the status settings, with "false" as the enabled flag when none is
        /// given.
        /// </summary>
        private static void FillDefault(Watch.Status status)
        {
            if(status.enabled == null)
            {
                status.enabled = "false";
            }
            if(!status.interval.HasValue)
            {
                status.interval = Watch.Status.defInterval;
            }
            if(!status.timeout.HasValue)
            {
                status.timeout = Watch.Status.defTimeout;
            }
        }

        /// <summary>
        /// Maps a T_MailRecipient row; a missing enabled value reads as "false", so such a
        /// recipient gets no mail.
        /// </summary>
        private static MailRecipient CreateMailRecipient(SQLiteDataReader reader)
        {
            return (new MailRecipient()
            {
                id = reader["id"].TryInt64(),
                enabled = reader["enabled"].TryString("false"),
                address = reader["address"].TryString(""),
                caption = reader["caption"].TryString(""),
                description = reader["description"].TryString(""),
            });
        }

        /// <summary>
        /// Maps a definition row and leaves conditions null; the Select methods fill the conditions
        /// afterwards.
        /// </summary>
        private static IssueDefinition CreateIssueDefinition(SQLiteDataReader reader)
        {
            return (new IssueDefinition()
            {
                id = reader["id"].TryInt64(),
                enabled = reader["enabled"].TryString("false"),
                name = reader["name"].TryString(""),
                caption = reader["caption"].TryString(""),
                description = reader["description"].TryString(""),
                description_at_recovery = reader["description_at_recovery"].TryString(""),
                detection_count = reader["detection_count"].TryInt32(IssueDefinition.defDetectionCount),
                condition_policy = reader["condition_policy"].TryString("all"),
            });
        }

        /// <summary>
        /// Maps one T_IssueCondition row; the owning definition id is not copied into the object.
        /// </summary>
        private static IssueDefinition.Condition CreateIssueCondition(SQLiteDataReader reader)
        {
            return (new IssueDefinition.Condition()
            {
                id = reader["id"].TryInt64(),
                type = reader["type"].TryString(""),
                op = reader["op"].TryString(""),
                lhs = reader["lhs"].TryString(""),
                rhs = reader["rhs"].TryString(""),
            });
        }

        /// <summary>
        /// Opens a new connection on every call, so each property read costs a database query.
        /// ExecuteScalar gives null when the name has no row, and def is the fallback handed to
        /// TryString.
        /// </summary>
        private string GetConfiguration(string name, string def)
        {
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                using(SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT [value] FROM [T_Configuration] WHERE [name]=@name;";
                    cmd.Parameters.Add("@name", System.Data.DbType.String).Value = name;
                    return cmd.ExecuteScalar().TryString(def);
                }
            }
        }

        /// <summary>
        /// Only updates rows that already exist. A name with no row changes 0 rows and throws, and
        /// the transaction is then disposed without Commit, which rolls it back.
        /// </summary>
        private void SetConfiguration(string name, string value)
        {
            if(name.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("name is missing.", HttpStatusCode.InternalServerError);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "UPDATE [T_Configuration] SET [value]=@value WHERE [name]=@name;";
                        cmd.Parameters.Add("@name", System.Data.DbType.String).Value = name;
                        // A null value is written as "" because the value column is NOT NULL.
                        cmd.Parameters.Add("@value", System.Data.DbType.String).Value = (null == value) ?  "" : value;
                        if(cmd.ExecuteNonQuery() != 1)
                        {
                            throw new WebFaultException<string>("failed to update configuration '" + name + "' to '" + value + "'.", HttpStatusCode.InternalServerError);
                        }
                        t.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored text, which the constructor parses as a day count.
        /// </summary>
        public string log_retention_days
        {
            get
            {
                return GetConfiguration(Config.Name.LogRetentionDays, Config.Default.LogRetentionDays);
            }
            // A null value leaves the setting unchanged. Any integer is accepted; after it is
            // stored, LogDeleter restarts at once with the new value, and 0 or a negative number
            // stops deletion.
            set
            {
                if(null == value)
                {
                    return;
                }
                int? days = value.TryInt32();
                if(!days.HasValue)
                {
                    throw new WebFaultException<string>("invalid logging.collected_log.retention_days value '" + value + "'.", HttpStatusCode.BadRequest);
                }
                SetConfiguration(Config.Name.LogRetentionDays, value);
                logDeleter.Update(days.Value);
            }
        }

        public string syslog_server_enabled
        {
            get
            {
                return GetConfiguration(Config.Name.SyslogServerEnabled, Config.Default.SyslogServerEnabled);
            }
            // Accepts only "true" or "false", in any case. The value is stored first and the
            // server is then restarted with the stored relay settings, so a start error comes back
            // as a 500 although the new value has already been saved.
            set
            {
                if(null == value)
                {
                    return;
                }
                if((value.CompareNoCase("true") != 0) && (value.CompareNoCase("false") != 0))
                {
                    throw new WebFaultException<string>("invalid syslog_server.enabled value '" + value + "'.", HttpStatusCode.BadRequest);
                }
                SetConfiguration(Config.Name.SyslogServerEnabled, value);
                string err = syslogServer.Update((value.CompareNoCase("true") == 0), (this.syslog_relay_enabled.CompareNoCase("true") == 0) ? this.syslog_relay : "");
                if(!err.IsNullOrEmpty())
                {
                    throw new WebFaultException<string>(err, HttpStatusCode.InternalServerError);
                }
            }
        }

        public string syslog_relay_enabled
        {
            get
            {
                return GetConfiguration(Config.Name.SyslogRelayEnabled, Config.Default.SyslogRelayEnabled);
            }
            // Works like the server setter, but here the relay address is sent to
            // syslogServer.Update only when the new value is "true"; otherwise an empty relay is
            // sent, which closes the relay socket.
            set
            {
                if(null == value)
                {
                    return;
                    }
                if((value.CompareNoCase("true") != 0) && (value.CompareNoCase("false") != 0))
                {
                    throw new WebFaultException<string>("invalid syslog_server.relay.enabled value '" + value + "'.", HttpStatusCode.BadRequest);
                }
                SetConfiguration(Config.Name.SyslogRelayEnabled, value);
                string err = syslogServer.Update((this.syslog_server_enabled.CompareNoCase("true") == 0), (value.CompareNoCase("true") == 0) ? this.syslog_relay : "");
                if(!err.IsNullOrEmpty())
                {
                    throw new WebFaultException<string>(err, HttpStatusCode.InternalServerError);
                }
            }
        }

        public string syslog_relay
        {
            get
            {
                return GetConfiguration(Config.Name.SyslogRelay, Config.Default.SyslogRelay);
            }
            // Any text is stored. It takes effect at once only while relaying is enabled;
            // otherwise an empty relay is passed on.
            set
            {
                if(null == value)
                {
                        return;
                    }
                SetConfiguration(Config.Name.SyslogRelay, value);
                syslogServer.Update((this.syslog_server_enabled.CompareNoCase("true") == 0), (this.syslog_relay_enabled.CompareNoCase("true") == 0) ? value : "");
            }
        }

        public string mail_interval
        {
            get
            {
                return GetConfiguration(Config.Name.MailInterval, Config.Default.MailInterval);
        }
            // The interval must be a positive number of milliseconds. After it is stored, the
            // issue pool's timer is started again with offset 0 and the new period.
            set
        {
                if(null == value)
                {
                return;
            }
                int? interval = value.TryInt32();
                if(!interval.HasValue || (interval.Value <= 0))
                {
                    throw new WebFaultException<string>("invalid mail_notification.interval value '" + value + "'.", HttpStatusCode.BadRequest);
                }
                SetConfiguration(Config.Name.MailInterval, value);
                issuePool.Start(0, interval.Value);
            }
        }

        public string mail_title
        {
            get
            {
                return GetConfiguration(Config.Name.MailTitle, Config.Default.MailTitle);
            }
            // Mail text settings are not pushed into the pool directly. Setting reset makes the
            // next RunSub reload the title, the captions and the SMTP settings together.
            set
            {
                if(null == value)
                {
                return;
            }
                SetConfiguration(Config.Name.MailTitle, value);
                issuePool.reset = true;
            }
        }

        public string mail_caption_occurred
        {
            get
            {
                return GetConfiguration(Config.Name.MailCaptionOccurred, Config.Default.MailCaptionOccurred);
            }
            set
            {
                if(null == value)
                {
                    return;
                }
                SetConfiguration(Config.Name.MailCaptionOccurred, value);
                issuePool.reset = true;
            }
        }

        public string mail_caption_ongoing
        {
            get
            {
                return GetConfiguration(Config.Name.MailCaptionOngoing, Config.Default.MailCaptionOngoing);
            }
            set
            {
                if(null == value)
                {
                    return;
                }
            SetConfiguration(Config.Name.MailCaptionOngoing, value);
            issuePool.reset = true;
        }
        }

        public string mail_caption_recovered
        {
            get
            {
                return GetConfiguration(Config.Name.MailCaptionRecovered, Config.Default.MailCaptionRecovered);
            }
            set
            {
                if(null == value)
                {
                    return;
                }
            SetConfiguration(Config.Name.MailCaptionRecovered, value);
            issuePool.reset = true;
        }
        }

        public string mail_enabled
        {
            get
            {
                return GetConfiguration(Config.Name.MailEnabled, Config.Default.MailEnabled);
            }
            // Only "true" or "false" are accepted. When the reset is processed, "false" sets the
            // pool's smtp to null, so the mails built in that pass are not sent.
            set
            {
                if(null == value)
                {
                return;
            }
                if((value.CompareNoCase("true") != 0) && (value.CompareNoCase("false") != 0))
                {
                    throw new WebFaultException<string>("invalid mail_notification.enabled value '" + value + "'.", HttpStatusCode.BadRequest);
                }
                SetConfiguration(Config.Name.MailEnabled, value);
                issuePool.reset = true;
            }
        }

        public string SMTP_sender_address
        {
            get
            {
                return GetConfiguration(Config.Name.SmtpSenderAddress, Config.Default.SmtpSenderAddress);
            }
            set
            {
                if(null == value)
                {
                return;
            }
                SetConfiguration(Config.Name.SmtpSenderAddress, value);
                issuePool.reset = true;
            }
        }

        public string SMTP_host_name
        {
            get
            {
                return GetConfiguration(Config.Name.SmtpHostName, Config.Default.SmtpHostName);
            }
            set
            {
                if(null == value)
                {
                return;
            }
                SetConfiguration(Config.Name.SmtpHostName, value);
                issuePool.reset = true;
            }
        }

        public string SMTP_port
        {
            get
            {
                return GetConfiguration(Config.Name.SmtpPort, Config.Default.SmtpPort);
            }
            // The port must be a number from 0 to 65535. Like the other SMTP settings, it only
            // takes effect at the next RunSub.
            set
            {
                if(null == value)
                {
                return;
            }
                int? port = value.TryInt32();
                if(!port.HasValue || (port.Value < 0) || (65535 < port.Value))
                {
                    throw new WebFaultException<string>("invalid SMTP_server.port value '" + value + "'.", HttpStatusCode.BadRequest);
                }
                SetConfiguration(Config.Name.SmtpPort, value);
                issuePool.reset = true;
            }
        }

        public string SMTP_user
        {
            get
            {
                return GetConfiguration(Config.Name.SmtpUser, Config.Default.SmtpUser);
            }
            set
            {
                if(null == value)
                {
                return;
            }
                SetConfiguration(Config.Name.SmtpUser, value);
            issuePool.reset = true;
        }
        }

        public string SMTP_password
        {
            get
            {
                return GetConfiguration(Config.Name.SmtpPassword, Config.Default.SmtpPassword);
            }
            set
            {
                if(null == value)
                {
                    return;
                }
            SetConfiguration(Config.Name.SmtpPassword, value);
                issuePool.reset = true;
            }
        }

        public string SMTP_SSL_enabled
        {
            get
            {
                return GetConfiguration(Config.Name.SmtpSSLEnabled, Config.Default.SmtpSSLEnabled);
            }
            set
            {
                if(null == value)
                {
                return;
            }
                if((value.CompareNoCase("true") != 0) && (value.CompareNoCase("false") != 0))
                {
                    throw new WebFaultException<string>("invalid SMTP_server.SSL.enabled value '" + value + "'.", HttpStatusCode.BadRequest);
                }
                SetConfiguration(Config.Name.SmtpSSLEnabled, value);
                issuePool.reset = true;
            }
        }

        /// <summary>
        /// Reads every watch row. The result feeds watcher.Update after each change to the watch
        /// table.
        /// </summary>
        public List<Watch> SelectWatches()
        {
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                using(SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT * FROM [T_Watch];";
                    List<Watch> watches = new List<Watch>();
                    using(SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while(reader.Read())
                        {
                            watches.Add(CreateWatch(reader));
                        }
                        return watches;
                    }
                }
            }
        }

        /// <summary>
        /// Returns 400 for an empty address and 404 when no row has that address.
        /// </summary>
        public Watch SelectWatch(string address)
        {
            if(address.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing address.", HttpStatusCode.BadRequest);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                using(SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT * FROM [T_Watch] WHERE [address]=@address;";
                    cmd.Parameters.Add("@address", System.Data.DbType.String).Value = address;
                    using(SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        if(!reader.Read())
                        {
                            throw new WebFaultException<string>("'" + address + "' is not found.", HttpStatusCode.NotFound);
                        }
                        return CreateWatch(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the defaults first, so every .Value read below is set. After the commit the whole
        /// table is read again and handed to the watcher, which starts polling the new address.
        /// </summary>
        public void InsertWatch(Watch watch)
        {
            if(watch.address.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing watch.address.", HttpStatusCode.BadRequest);
            }
            // Changes the caller's object in place, so the caller sees the defaults that were
            // filled in.
            FillDefault(watch);
            string[] null_str_arr = { null, "" };
            string[] bool_str_arr = { "true", "false" };

            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(InsertCommandEx cmd = new InsertCommandEx(conn, "T_Watch"))
                    {
                        // Each AddEx call receives the column, the value, the values or limits to
                        // check it against, and the message used when the value is rejected.
                        cmd.AddEx("address", watch.address, null_str_arr, true, "invalid watch.address '{0}'.");
                        cmd.AddEx("caption", watch.caption, null, true, "invalid watch.caption '{0}'.");
                        cmd.AddEx("description", watch.description, null, true, "invalid watch.description '{0}'.");
                        cmd.AddEx("user_name", watch.user_name, null, true, "invalid watch.user_name '{0}'.");
                        cmd.AddEx("password", watch.password, null, true, "invalid watch.password.");
                        cmd.AddEx("log_enabled", watch.log.enabled, bool_str_arr, false, "invalid watch.log.enabled '{0}'.");
                        cmd.AddEx("log_interval", watch.log.interval.Value, 1, null, "invalid watch.log.interval '{0}'.");
                        cmd.AddEx("log_timeout", watch.log.timeout.Value, 1, null, "invalid watch.log.timeout '{0}'.");
                        cmd.AddEx("log_lines", watch.log.lines.Value, 0, null, "invalid watch.log.lines '{0}'.");
                        cmd.AddEx("status_enabled", watch.status.enabled, bool_str_arr, false, "invalid watch.status.enabled '{0}'.");
                        cmd.AddEx("status_interval", watch.status.interval.Value, 1, null, "invalid watch.status.interval '{0}'.");
                        cmd.AddEx("status_timeout", watch.status.timeout.Value, 1, null, "invalid watch.status.timeout '{0}'.");
                        cmd.AddEx("time_slot_begin", watch.time_slot_begin.Value, 0, day_in_sec, "invalid watch.limitation.time_slot.begin '{0}'.");
                        cmd.AddEx("time_slot_end", watch.time_slot_end.Value, 0, day_in_sec, "invalid watch.limitation.time_slot.end '{0}'.");
                        cmd.AddEx("day_of_week", (int)(watch.day_of_week.Value), 0, (int)Watch.DayOfWeek.Everyday, "invalid watch.limitation.day_of_the_week '{0}'.");
                        cmd.AddEx("type", watch.type, null, true, "invalid watch.type '{0}'.");

                        // A duplicate address breaks the UNIQUE constraint. The exception then
                        // leaves the transaction uncommitted.
                        cmd.Execute();

                        t.Commit();
                    }
                }
            }
            watcher.Update(SelectWatches());
        }

        /// <summary>
        /// The address argument names the existing row, while watch.address holds the value to
        /// store and may rename the watch. The values are passed as they are, without FillDefault,
        /// and exactly one row must match.
        /// </summary>
        public void UpdateWatch(Watch watch, string address)
        {
            if(address.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing address.", HttpStatusCode.BadRequest);
            }
            string[] null_str_arr = { null, "" };
            string[] bool_str_arr = { "true", "false" };

            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(UpdateCommandEx cmd = new UpdateCommandEx(conn, "T_Watch"))
                    {
                        cmd.AddEx("address", watch.address, null_str_arr, true, "invalid watch.address '{0}'.");
                        cmd.AddEx("caption", watch.caption, null, true, "invalid watch.caption '{0}'.");
                        cmd.AddEx("description", watch.description, null, true, "invalid watch.description '{0}'.");
                        cmd.AddEx("user_name", watch.user_name, null, true, "invalid watch.user_name '{0}'.");
                        cmd.AddEx("password", watch.password, null, true, "invalid watch.password.");
                        // The log and status columns are only added when the nested object was
                        // sent.
                        if(watch.log != null)
                        {
                            cmd.AddEx("log_enabled", watch.log.enabled, bool_str_arr, false, "invalid watch.log.enabled '{0}'.");
                            cmd.AddEx("log_interval", watch.log.interval, 1, null, "invalid watch.log.interval '{0}'.");
                            cmd.AddEx("log_timeout", watch.log.timeout, 1, null, "invalid watch.log.timeout '{0}'.");
                            cmd.AddEx("log_lines", watch.log.lines, 0, null, "invalid watch.log.lines '{0}'.");
                        }
                        if(watch.status != null)
                        {
                            cmd.AddEx("status_enabled", watch.status.enabled, bool_str_arr, false, "invalid watch.status.enabled '{0}'.");
                            cmd.AddEx("status_interval", watch.status.interval, 1, null, "invalid watch.status.interval '{0}'.");
                            cmd.AddEx("status_timeout", watch.status.timeout, 1, null, "invalid watch.status.timeout '{0}'.");
                        }
                        cmd.AddEx("time_slot_begin", watch.time_slot_begin, 0, day_in_sec, "invalid watch.limitation.time_slot.begin '{0}'.");
                        cmd.AddEx("time_slot_end", watch.time_slot_end, 0, day_in_sec, "invalid watch.limitation.time_slot.end '{0}'.");
                        cmd.AddEx("day_of_week", (int?)(watch.day_of_week), 0, (int)Watch.DayOfWeek.Everyday, "invalid watch.limitation.day_of_the_seek '{0}'.");
                        cmd.AddEx("type", watch.type, null, true, "invalid watch.type '{0}'.");
                        // Restricts the update to the row with the old address; when Execute
                        // reports a row count other than 1, the method answers 404 and the
                        // transaction is never committed.
                        cmd.Filter("address", address);

                        if(cmd.Execute() != 1) 
                        {
                            throw new WebFaultException<string>("'" + address + "' is not found.", HttpStatusCode.NotFound);
                        }

                        t.Commit();
                    }
                }
            }
            // Watcher.Update pairs targets with watches by address. After a rename, the target
            // under the old address stops and a new target starts under the new one.
            watcher.Update(SelectWatches());
            logger.Info("UpdateWatch addr[" + watch.address + "] type[" + watch.type + "]");
        }

        /// <summary>
        /// When no row has the address, the method answers 404 without committing. Otherwise the
        /// watcher is refreshed, and that terminates the removed target.
        /// </summary>
        public void DeleteWatch(string address)
        {
            if(address.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing address.", HttpStatusCode.BadRequest);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "DELETE FROM [T_Watch] WHERE [address]=@address;";
                        cmd.Parameters.Add("@address", System.Data.DbType.String).Value = address;
                        if(cmd.ExecuteNonQuery() == 0)
                        {
                            throw new WebFaultException<string>("'" + address + "' is not found.", HttpStatusCode.NotFound);
                        }
                        t.Commit();
                    }
                }
            }
            watcher.Update(SelectWatches());
        }

        /// <summary>
        /// Reads every recipient row, enabled or not. Smtp.Create does the filtering.
        /// </summary>
        public List<MailRecipient> SelectMailRecipients()
        {
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                using(SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT * FROM [T_MailRecipient];";
                    List<MailRecipient> mailRecipients = new List<MailRecipient>();
                    using(SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while(reader.Read())
                        {
                            mailRecipients.Add(CreateMailRecipient(reader));
                        }
                        return mailRecipients;
                    }
                }
            }
        }

        /// <summary>
        /// Returns 400 for an empty address and 404 when no row has that address.
        /// </summary>
        public MailRecipient SelectMailRecipient(string address)
        {
            if(address.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing address.", HttpStatusCode.BadRequest);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                using(SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT * FROM [T_MailRecipient] WHERE [address]=@address;";
                    cmd.Parameters.Add("@address", System.Data.DbType.String).Value = address;
                    using(SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        if(!reader.Read())
                        {
                            throw new WebFaultException<string>("'" + address + "' is not found.", HttpStatusCode.NotFound);
                        }
                        return CreateMailRecipient(reader);
                    }
                }
            }
        }

        /// <summary>
        /// New recipients default to disabled. Setting reset makes the next mail pass rebuild the
        /// recipient list.
        /// </summary>
        public void InsertMailRecipient(MailRecipient mailRecipient)
        {
            if(mailRecipient.address.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing address.", HttpStatusCode.BadRequest);
            }
            if(mailRecipient.enabled == null)
            {
                mailRecipient.enabled = "false";
            }
            if(mailRecipient.caption == null)
            {
                mailRecipient.caption = "";
            }
            if(mailRecipient.description == null)
            {
                mailRecipient.description = "";
            }
            string[] null_str_arr = { null, "" };
            string[] bool_str_arr = { "true", "false" };

            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(InsertCommandEx cmd = new InsertCommandEx(conn, "T_MailRecipient"))
                    {
                        cmd.AddEx("address", mailRecipient.address, null_str_arr, true, "invalid mail_notification.recipients.recipient.address '{0}'.");
                        cmd.AddEx("enabled", mailRecipient.enabled, bool_str_arr, false, "invalid mail_notification.recipients.recipient.enabled '{0}'.");
                        cmd.AddEx("caption", mailRecipient.caption, null, true, "invalid mail_notification.recipients.recipient.caption '{0}'.");
                        cmd.AddEx("description", mailRecipient.description, null, true, "invalid mail_notification.recipients.recipient.description '{0}'.");

                        cmd.Execute();

                        t.Commit();
                    }
                }
            }
            issuePool.reset = true;
        }

        /// <summary>
        /// The address argument selects the row, while mailRecipient.address is the value to store.
        /// Exactly one row must change.
        /// </summary>
        public void UpdateMailRecipient(MailRecipient mailRecipient, string address)
        {
            if(address.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing address.", HttpStatusCode.BadRequest);
            }
            string[] null_str_arr = { null, "" };
            string[] bool_str_arr = { "true", "false" };

            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(UpdateCommandEx cmd = new UpdateCommandEx(conn, "T_MailRecipient"))
                    {
                        cmd.AddEx("address", mailRecipient.address, null_str_arr, true, "invalid mail_notification.recipients.recipient.address '{0}'.");
                        cmd.AddEx("enabled", mailRecipient.enabled, bool_str_arr, false, "invalid mail_notification.recipients.recipient.enabled '{0}'.");
                        cmd.AddEx("caption", mailRecipient.caption, null, true, "invalid mail_notification.recipients.recipient.caption '{0}'.");
                        cmd.AddEx("description", mailRecipient.description, null, true, "invalid mail_notification.recipients.recipient.description '{0}'.");
                        cmd.Filter("address", address);

                        if(cmd.Execute() != 1)
                        {
                            throw new WebFaultException<string>("'" + address + "' is not found.", HttpStatusCode.NotFound);
                        }

                        t.Commit();
                    }
                }
            }
            issuePool.reset = true;
        }

        /// <summary>
        /// A missing address gives 404. The recipient list takes effect at the next mail pass
        /// through reset.
        /// </summary>
        public void DeleteMailRecipient(string address)
        {
            if(address.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing address.", HttpStatusCode.BadRequest);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "DELETE FROM [T_MailRecipient] WHERE [address]=@address;";
                        cmd.Parameters.Add("@address", System.Data.DbType.String).Value = address;
                        if(cmd.ExecuteNonQuery() == 0)
                        {
                            throw new WebFaultException<string>("'" + address + "' is not found.", HttpStatusCode.NotFound);
                        }
                        t.Commit();
                    }
                }
            }
            issuePool.reset = true;
        }

        public List<IssueDefinition> SelectIssueDefinitions()
        {
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM [T_IssueDefinition];";
                        List<IssueDefinition> issueDefinitions = new List<IssueDefinition>();
                        // This reader is closed by its using block before the same command runs
                        // the condition queries.
                        using(SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            while(reader.Read())
                            {
                                issueDefinitions.Add(CreateIssueDefinition(reader));
                            }
                        }
                        cmd.CommandText = "SELECT * FROM [T_IssueCondition] WHERE [issue_definition_id]=@issue_definition_id;";
                        cmd.Parameters.Add("@issue_definition_id", System.Data.DbType.Int64);
                        foreach(IssueDefinition issueDefinition in issueDefinitions)
                        {
                            // Every returned definition gets a list, empty when it has no
                            // conditions, so ApplyCondition can tell "no conditions" apart from
                            // null.
                            issueDefinition.conditions = new List<IssueDefinition.Condition>();
                            cmd.Parameters["@issue_definition_id"].Value = issueDefinition.id.Value;
                            using(SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                                while(reader.Read())
                                {
                                    issueDefinition.conditions.Add(CreateIssueCondition(reader));
                                }
                            }
                        }
                        return issueDefinitions;
                    }
                }
            }
        }

        /// <summary>
        /// Loads one definition by its name plus its conditions; an unknown name gives 404 before
        /// the condition query runs.
        /// </summary>
        public IssueDefinition SelectIssueDefinition(string name)
        {
            if(name.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing name.", HttpStatusCode.BadRequest);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM [T_IssueDefinition] WHERE [name]=@name;";
                        cmd.Parameters.Add("@name", System.Data.DbType.String).Value = name;
                        IssueDefinition issueDefinition;
                        using(SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            if(!reader.Read())
                            {
                                throw new WebFaultException<string>("'" + name + "' is not found.", HttpStatusCode.NotFound);
                            }
                            issueDefinition = CreateIssueDefinition(reader);
                        }
                        cmd.CommandText = "SELECT * FROM [T_IssueCondition] WHERE [issue_definition_id]=@issue_definition_id;";
                        cmd.Parameters.Add("@issue_definition_id", System.Data.DbType.Int64).Value = issueDefinition.id.Value;
                        issueDefinition.conditions = new List<IssueDefinition.Condition>();
                        using(SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            while(reader.Read())
                            {
                                issueDefinition.conditions.Add(CreateIssueCondition(reader));
                            }
                        }
                        return issueDefinition;
                    }
                }
            }
        }

        /// <summary>
        /// The defaults differ from those of recipients: a new definition starts enabled, with a
        /// detection count of 3 and the policy "all".
        /// </summary>
        public void InsertIssueDefinition(IssueDefinition issueDefinition)
        {
            if(issueDefinition.name.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing name.", HttpStatusCode.BadRequest);
            }
            if(issueDefinition.enabled == null)
            {
                issueDefinition.enabled = "true";
            }
            if(issueDefinition.caption == null)
            {
                issueDefinition.caption = "";
            }
            if(issueDefinition.description == null)
            {
                issueDefinition.description = "";
            }
            if(issueDefinition.description_at_recovery == null)
            {
                issueDefinition.description_at_recovery = "";
            }
            if(!issueDefinition.detection_count.HasValue)
            {
                issueDefinition.detection_count = 3;
            }
            if(issueDefinition.condition_policy == null)
            {
                issueDefinition.condition_policy = "all";
            }
            string[] null_str_arr = { null, "" };
            string[] bool_str_arr = { "true", "false" };
            // Only these two policies are accepted when storing, although ApplyCondition itself
            // only tests for "all".
            string[] policy_str_arr = { "all", "any one" };

            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(InsertCommandEx cmd = new InsertCommandEx(conn, "T_IssueDefinition"))
                    {
                        cmd.AddEx("name", issueDefinition.name, null_str_arr, true, "invalid issue_definition.name '{0}'.");
                        cmd.AddEx("enabled", issueDefinition.enabled, bool_str_arr, false, "invalid issue_definition.enabled '{0}'.");
                        cmd.AddEx("caption", issueDefinition.caption, null, true, "invalid issue_definition.caption '{0}'.");
                        cmd.AddEx("description", issueDefinition.description, null, true, "invalid issue_definition.description '{0}'.");
                        cmd.AddEx("description_at_recovery", issueDefinition.description_at_recovery, null, true, "invalid issue_definition.description_at_recovery '{0}'.");
                        // The detection count is given 1 as its lower limit; with 1, the first
                        // detection already raises the issue.
                        cmd.AddEx("detection_count", issueDefinition.detection_count.Value, 1, null, "invalid issue_definition.detection_count '{0}'.");
                        cmd.AddEx("condition_policy", issueDefinition.condition_policy, policy_str_arr, false, "invalid issue_definition.conditions.assessment_policy '{0}'.");

                        cmd.Execute();

                        t.Commit();
                    }
                }
            }
            // After every change to definitions or conditions, the whole set is read again and
            // pushed into the pool. The pool updates its pools and logs the differences.
            issuePool.issueDefinitions = SelectIssueDefinitions();
        }

        /// <summary>
        /// The name argument selects the row, so the name in the body can rename the definition.
        /// The pool then keys the renamed definition under its new name.
        /// </summary>
        public void UpdateIssueDefinition(IssueDefinition issueDefinition, string name)
        {
            if(name.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing name.", HttpStatusCode.BadRequest);
            }
            string[] null_str_arr = { null, "" };
            string[] bool_str_arr = { "true", "false" };
            string[] policy_str_arr = { "all", "any one" };

            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(UpdateCommandEx cmd = new UpdateCommandEx(conn, "T_IssueDefinition"))
                    {
                        cmd.AddEx("name", issueDefinition.name, null_str_arr, true, "invalid issue_definition.name '{0}'.");
                        cmd.AddEx("enabled", issueDefinition.enabled, bool_str_arr, false, "invalid issue_definition.enabled '{0}'.");
                        cmd.AddEx("caption", issueDefinition.caption, null, true, "invalid issue_definition.caption '{0}'.");
                        cmd.AddEx("description", issueDefinition.description, null, true, "invalid issue_definition.description '{0}'.");
                        cmd.AddEx("description_at_recovery", issueDefinition.description_at_recovery, null, true, "invalid issue_definition.description_at_recovery '{0}'.");
                        cmd.AddEx("detection_count", issueDefinition.detection_count, 1, null, "invalid issue_definition.detection_count '{0}'.");
                        cmd.AddEx("condition_policy", issueDefinition.condition_policy, policy_str_arr, false, "invalid issue_definition.conditions.assessment_policy '{0}'.");
                        cmd.Filter("name", name);

                        if(cmd.Execute() != 1)
                        {
                            throw new WebFaultException<string>("'" + name + "' is not found.", HttpStatusCode.NotFound);
                        }

                        t.Commit();
                    }
                }
            }
            issuePool.issueDefinitions = SelectIssueDefinitions();
        }

        /// <summary>
        /// The trigger created with the schema deletes this definition's conditions before its row
        /// goes.
        /// </summary>
        public void DeleteIssueDefinition(string name)
        {
            if(name.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing address.", HttpStatusCode.BadRequest);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                using(SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    using(SQLiteTransaction t = conn.BeginTransaction())
                    {
                        cmd.CommandText = "DELETE FROM [T_IssueDefinition] WHERE [name]=@name;";
                        cmd.Parameters.Add("@name", System.Data.DbType.String).Value = name;
                        if(cmd.ExecuteNonQuery() == 0)
                        {
                            throw new WebFaultException<string>("'" + name + "' is not found.", HttpStatusCode.NotFound);
                        }
                        t.Commit();
                    }
                }
            }
            issuePool.issueDefinitions = SelectIssueDefinitions();
        }

        /// <summary>
        /// Reads one condition by id inside a transaction. A missing id gives 404.
        /// </summary>
        public IssueDefinition.Condition SelectIssueCondition(long? id)
        {
            if(!id.HasValue)
            {
                throw new WebFaultException<string>("missing ID.", HttpStatusCode.BadRequest);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                using(SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    using(SQLiteTransaction t = conn.BeginTransaction())
                    {
                        cmd.CommandText = "SELECT * FROM [T_IssueCondition] WHERE [id]=@id;";
                        cmd.Parameters.Add("@id", System.Data.DbType.Int64).Value = id.Value;
                        using(SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            if(!reader.Read())
                            {
                                throw new WebFaultException<string>("thd ID value '" + id.Value + "' is invalid.", HttpStatusCode.NotFound);
                            }
                            return CreateIssueCondition(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the owning definition by name first, so an unknown name gives 404 before
        /// anything is inserted. Null members become empty strings.
        /// </summary>
        public void InsertIssueCondition(string name, IssueDefinition.Condition condition)
        {
            if(name.IsNullOrEmpty())
            {
                throw new WebFaultException<string>("missing name.", HttpStatusCode.BadRequest);
            }
            if(condition.type == null)
            {
                condition.type = "";
            }
            if(condition.op == null)
            {
                condition.op = "";
            }
            if(condition.lhs == null)
            {
                condition.lhs = "";
            }
            if(condition.rhs == null)
            {
                condition.rhs = "";
            }
            // These three types are exactly the branches in ApplyCondition; a condition with any
            // other type is rejected here.
            string[] type_str_arr = { "status.xpath.xpath", "status.xpath.value", "status.value.xpath" };

            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                        long issueDefinitionID = 0;
                    using(SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT [id] FROM T_IssueDefinition WHERE [name]=@name;";
                        cmd.Parameters.Add("@name", System.Data.DbType.String).Value = name;
                        long? rt = cmd.ExecuteScalar().TryInt64();
                        if(!rt.HasValue)
                        {
                            throw new WebFaultException<string>("'" + name + "' is not found.", HttpStatusCode.NotFound);
                        }
                        issueDefinitionID = rt.Value;
                    }
                    using(InsertCommandEx cmd = new InsertCommandEx(conn, "T_IssueCondition"))
                    {
                        cmd.AddEx("issue_definition_id", issueDefinitionID, null, true, "invalid condition.ID '{0}'.");
                        cmd.AddEx("type", condition.type, type_str_arr, false, "invalid condition.type '{0}'.");
                        cmd.AddEx("op", condition.op, null, true, "invalid condition.operator '{0}'.");
                        cmd.AddEx("lhs", condition.lhs, null, true, "invalid condition.lhs '{0}'.");
                        cmd.AddEx("rhs", condition.rhs, null, true, "invalid condition.rhs '{0}'.");
                        cmd.Execute();
                    }
                    t.Commit();
                }
            }
            issuePool.issueDefinitions = SelectIssueDefinitions();
        }

        /// <summary>
        /// The id in the path selects the row. An id in the body must either be absent or match it,
        /// so a condition cannot move to another row.
        /// </summary>
        public void UpdateIssueCondition(long? id, IssueDefinition.Condition condition)
        {
            if(!id.HasValue)
            {
                throw new WebFaultException<string>("missing ID.", HttpStatusCode.BadRequest);
            }
            if(condition.id.HasValue && (condition.id.Value != id.Value))
            {
                throw new WebFaultException<string>("cannot change the ID.", HttpStatusCode.BadRequest);
            }
            string[] type_str_arr = { "status.xpath.xpath", "status.xpath.value", "status.value.xpath" };

            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                conn.Open();
                using(SQLiteTransaction t = conn.BeginTransaction())
                {
                    using(UpdateCommandEx cmd = new UpdateCommandEx(conn, "T_IssueCondition"))
                    {
                        cmd.AddEx("type", condition.type, type_str_arr, false, "invalid condition.type '{0}'.");
                        cmd.AddEx("op", condition.op, null, true, "invalid condition.operator '{0}'.");
                        cmd.AddEx("lhs", condition.lhs, null, true, "invalid condition.lhs '{0}'.");
                        cmd.AddEx("rhs", condition.rhs, null, true, "invalid condition.rhs '{0}'.");
                        cmd.Filter("id", id.Value);

                        if(cmd.Execute() != 1)
                        {
                            throw new WebFaultException<string>("thd ID value '" + id.Value + "' is invalid.", HttpStatusCode.NotFound);
                        }

                        t.Commit();
                    }
                }
            }
            issuePool.issueDefinitions = SelectIssueDefinitions();
        }

        /// <summary>
        /// Deletes one condition by id; when no row matches, the method answers 404 without
        /// committing.
        /// </summary>
        public void DeleteIssueCondition(long? id)
        {
            if(!id.HasValue)
            {
                throw new WebFaultException<string>("missing ID.", HttpStatusCode.BadRequest);
            }
            using(SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                using(SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    using(SQLiteTransaction t = conn.BeginTransaction())
                    {
                        cmd.CommandText = "DELETE FROM [T_IssueCondition] WHERE [id]=@id;";
                        cmd.Parameters.Add("@id", System.Data.DbType.Int64).Value = id.Value;
                        if(cmd.ExecuteNonQuery() == 0)
                        {
                            throw new WebFaultException<string>("thd ID value '" + id.Value + "' is invalid.", HttpStatusCode.NotFound);
                        }
                        t.Commit();
                    }
                }
            }
            issuePool.issueDefinitions = SelectIssueDefinitions();
        }

        /// <summary>
        /// Builds an Smtp object from the stored settings and the enabled recipients, then sends
        /// one message. It does not check mail_enabled, and Smtp.Send only logs SMTP failures.
        /// </summary>
        public void SendMail(string subject, string body)
        {
            WatchesDB.Smtp.Create(this).Send(subject, body);
        }

        /// <summary>
        /// Keeps one Target for each watch address. Update reconciles that set with a fresh list of
        /// watches.
        /// </summary>
        private class Watcher
        {
            /// <summary>
            /// Pairs a status poller and a log poller for one address. Both hold the same Watch
            /// object, which Update replaces rather than edits.
            /// </summary>
            private class Target
            {
                private Watch watch = null;

                /// <summary>
                /// A timer-driven status poller. Each Run fetches the status, turns it into XML,
                /// evaluates every issue definition against it, and tracks per-issue detection
                /// counts in occurredIssues.
                /// </summary>
                private class Status : TimerWrapper
                {
                    /// <summary>
                    /// A per-target record of one named issue. The count rises with detections
                    /// through IssuePool and falls with recoveries, and notifiedIssue is set once
                    /// the threshold is reached.
                    /// </summary>
                    private class OccurredIssue
                    {
                        public string name = null;
                        public int count = 0;
                        public IIssue notifiedIssue = null;
                    };

                    private string address = null;
                    private Watch watch = null;
                    private IssuePool issuePool = null;
                    private bool logStarted = false;
                    private bool logSkipped = false;
                    private bool logPaused = false;
                    private List<OccurredIssue> occurredIssues = null;
                    /// <summary>
                    /// Cleared by Terminate so that a Run already in progress on the timer thread
                    /// stops raising or recovering issues. It is volatile so that thread sees the
                    /// change.
                    /// </summary>
                    private volatile bool enabled = true;
                    /// <summary>
                    /// The last exception message logged. An error that repeats on every run is
                    /// logged once, until a successful run clears it.
                    /// </summary>
                    private string logException = "";

                    public Status(string address_, IssuePool issuePool_) : base()
                    {
                        address = address_;
                        watch = null;
                        issuePool = issuePool_;
                        occurredIssues = new List<OccurredIssue>();
                    }

                    /// <summary>
                    /// Clears enabled before disposing the timer, and only then interrupts the
                    /// issues this target has raised. The records are cleared, so a later restart
                    /// counts from zero.
                    /// </summary>
                    public void Terminate(List<string> logs)
                    {
                        this.enabled = false;
                        Dispose();
                        foreach(OccurredIssue issue in occurredIssues)
                        {
                            if(issue.notifiedIssue != null)
                            {
                                issue.notifiedIssue.Interrupted();
                            }
                        }
                        occurredIssues.Clear();
                        if(logStarted)
                        {
                            logs.Add("Monitoring of status for '" + address.ToLogStr() + "' has stopped.");
                            logStarted = false;
                        }
                    }

                    /// <summary>
                    /// The watch is swapped under the base class's sync lock because Run reads it
                    /// on the timer thread. The start offset is the random number modulo the
                    /// interval: 123456789 with an interval of 60000 gives 36789 ms, so targets
                    /// sharing an interval get spread out.
                    /// </summary>
                    public void Update(int random, Watch watch_, List<string> logs)
                    {
                        lock(sync)
                        {
                            watch = watch_;
                        }
                        if(watch.status.enabled.CompareNoCase("true") == 0)
                        {
                            this.enabled = true;
                            int interval = (int)(watch.status.interval.Value);
                            int offset = (interval > 0) ? ((int)random % interval) : (0);
                            Start(offset, interval);
                            if(!logStarted)
                            {
                                logStarted = true;
                                logs.Add("Monitoring of status for '" + address.ToLogStr() + "' has started.");
                            }
                        }
                        else
                        {
                            // Polling disabled: Terminate stops the timer and interrupts the open
                            // issues.
                            Terminate(logs);
                        }
                    }

                    /// <summary>
                    /// Copies the needed watch fields under the lock, so that a concurrent Update
                    /// cannot change them partway through the run.
                    /// </summary>
                    protected override void Run()
                    {
                        logSkipped = false;
                        string u0, p0, t0;
                        int to, ts0, ts1;
                        Watch.DayOfWeek wk;
                        lock(sync)
                        {
                            u0 = watch.user_name;
                            p0 = watch.password;
                            // Issues are reported under the watch's caption, or under its address
                            // when the caption is empty.
                            t0 = (watch.caption.IsNullOrEmpty()) ? (address) : (watch.caption);
                            to = watch.status.timeout.Value;
                            ts0 = watch.time_slot_begin.Value;
                            ts1 = watch.time_slot_end.Value;
                            wk = watch.day_of_week.Value;
                        }

                        DateTime dtNow = DateTime.Now;
                        // Outside the allowed days or time slot the run returns without polling.
                        // The pause and the resume are each logged once per change.
                        if(!CheckDayOfWeek(dtNow, wk) || !CheckTimeSlot(dtNow, ts0, ts1))
                        {
                            if(!logPaused)
                            {
                                logPaused = true;
                                logger.Info("Monitoring of status for '" + address.ToLogStr() + "' was paused because of limitation.");
                            }
                            return;
                        }
                        else
                        {
                            if(logPaused)
                            {
                                logPaused = false;
                                logger.Info("Monitoring of status for '" + address.ToLogStr() + "' was resumed.");
                            }
                        }

                        version_1_1.relay.status.status_t s = null;
                        try
                        {
                            version_1_1.util.TimeKeeper tk = new version_1_1.util.TimeKeeper(to);
                            version_1_1.util.IAccessor acc = version_1_1.util.AccessorFactory.Create(tk.remain, address, u0, p0, RegistryDCM.Proxy);
                            s = version_1_1.relay.status.status_t.Create("", int.MaxValue, tk, acc, null);
                            // A successful fetch counts as one recovery step for AccessException.
                            // A failed fetch is counted as an AccessException detection and ends
                            // the run.
                            Recovered("AccessException", t0);
                        }
                        catch(Exception e)
                        {
                            ExceptionOccurred("AccessException", t0, e);
                            return;
                        }

                        try
                        {
                            // Errors while evaluating, including invalid XPath, which makes
                            // SelectNodes throw, count as a StatusException detection.
                            ApplyCondition(MakeXmlDocument(s), t0);
                            Recovered("StatusException", t0);
                        }
                        catch(Exception e)
                        {
                            ExceptionOccurred("StatusException", t0, e);
                            return;
                        }
                        logException = "";
                    }

                    /// <summary>
                    /// Logs a skipped run only once; the next Run resets logSkipped.
                    /// </summary>
                    protected override bool OnSkip()
                    {
                        if(!logSkipped)
                        {
                            logSkipped = true;
                            logger.Info("Monitoring of status for '" + address.ToLogStr() + "' was skipped because previous one has not been finished yet.");
                        }
                        return true;
                    }

                    /// <summary>
                    /// Logs the exception once per distinct message. It then counts a detection
                    /// only when a definition with this name exists and is enabled.
                    /// </summary>
                    private bool ExceptionOccurred(string name, string message, Exception e)
                    {
                        if(logException != e.Message)
                        {
                            logException = e.Message;
                            logger.Info("A '" + e.GetType().Name.ToLogStr() + "' occurred while accessing to '" + address.ToLogStr() + "'. : " + e.Message.ToLogStr());
                        }
                        List<IssueDefinition> issueDefinitions = issuePool.issueDefinitions;
                        if(issueDefinitions == null)
                        {
                            return false;
                        }
                        foreach(IssueDefinition issueDefinition in issueDefinitions)
                        {
                            if((issueDefinition.name.CompareNoCase(name) == 0) && (issueDefinition.enabled.CompareNoCase("true") == 0))
                            {
                                return Occurred(name, message);
                            }
                        }
                        return false;
                    }

                    /// <summary>
                    /// Finds or creates the record for the name and lets IssuePool count the
                    /// detection. With a threshold of 3, three calls raise counts 1, 2 and 3, and
                    /// the third returns an issue.
                    /// </summary>
                    private bool Occurred(string name, string message)
                    {
                        if(!enabled)
                        {
                            return false;
                        }
                        OccurredIssue occurredIssue = null;
                        // Searches from the newest record. When that record already holds a
                        // notified issue, the method returns at once, so the count stays at the
                        // threshold while the issue is open.
                        for(int i = (occurredIssues.Count - 1); i >= 0; i--)
                        {
                            if(occurredIssues[i].name.CompareNoCase(name) == 0)
                            {
                                occurredIssue = occurredIssues[i];
                                if(null == occurredIssue.notifiedIssue)
                                {
                                    break;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        if(occurredIssue == null)
                        {
                            occurredIssue = new OccurredIssue()
                            {
                                name = name,
                                count = 0,
                                notifiedIssue = null,
                            };
                            occurredIssues.Add(occurredIssue);
                        }
                        // The count is passed by reference, so IssuePool both reads and advances
                        // it. The pool resets it to 0 when the definition is missing or disabled.
                        occurredIssue.notifiedIssue = issuePool.IssueOccurred(name, message, ref occurredIssue.count);
                        if(occurredIssue.notifiedIssue != null)
                        {
                            logger.Info("An issue of '" + name.ToLogStr() + "' occurred at '" + message.ToLogStr() + "'.");
                            return true;
                        }
                        else
                        {
                            logger.Debug("An issue of '" + name.ToLogStr() + "' was detected at '" + message.ToLogStr() + "' for " + occurredIssue.count.ToLogStr() + " times.");
                            return false;
                        }
                    }

                    /// <summary>
                    /// Each call lowers the count of every matching record by one, and a record is
                    /// removed once its count reaches 0. After a raise at 3, three calls lower it
                    /// to 2, 1 and 0, and then the open issue is marked recovered.
                    /// </summary>
                    private bool Recovered(string name, string message)
                    {
                        if(!enabled)
                        {
                            return false;
                        }
                        for(int i = (occurredIssues.Count - 1); i >= 0; i--)
                        {
                            OccurredIssue occurredIssue = occurredIssues[i];
                            if(name.CompareNoCase(occurredIssue.name) == 0)
                            {
                                // A record that never reached the threshold is removed quietly.
                                // For example, a count of 1 followed by one recovery step reaches
                                // 0 and is removed without any notice.
                                if(--occurredIssue.count <= 0)
                                {
                                    if(occurredIssue.notifiedIssue != null)
                                    {
                                        occurredIssue.notifiedIssue.Recovered();
                                        logger.Info("An issue of '" + name.ToLogStr() + "' recovered at '" + message.ToLogStr() + "'.");
                                    }
                                    occurredIssues.RemoveAt(i);
                                }
                            }
                        }
                        return true;
                    }

                    /// <summary>
                    /// Serializes the status object to XML and loads it with Namespaces off. The
                    /// elements then carry no namespace, so condition XPath works without prefixes.
                    /// </summary>
                    private XmlDocument MakeXmlDocument(version_1_1.relay.status.status_t s)
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(version_1_1.relay.status.status_t));
                        MemoryStream mst = new MemoryStream();
                        ser.Serialize(mst, s);
                        mst.Position = 0;
                        using(XmlTextReader reader = new XmlTextReader(mst))
                        {
                            reader.Namespaces = false;
                            XmlDocument doc = new XmlDocument();
                            doc.Load(reader);
                            return doc;
                        }
                    }

                    /// <summary>
                    /// For each definition, decides whether its conditions hit, under the "all" or
                    /// the "any one" policy. A hit counts a detection, and anything else counts a
                    /// recovery step.
                    /// </summary>
                    private void ApplyCondition(XmlDocument doc, string message)
                    {
                        if(doc == null)
                        {
                            return;
                        }
                        List<IssueDefinition> issueDefinitions = issuePool.issueDefinitions;
                        if(issueDefinitions == null)
                        {
                            return;
                        }
                        foreach(IssueDefinition issueDefinition in issueDefinitions)
                        {
                            if(issueDefinition.conditions == null)
                            {
                                continue;
                            }
                            bool all_ = (issueDefinition.condition_policy.CompareNoCase("all") == 0) ? (true) : (false);
                            bool touched = false;
                            // For "all", hit starts true and the first failed condition clears it.
                            // Otherwise hit starts false and the first matching condition sets it.
                            bool hit = all_ ? true : false;
                            foreach(IssueDefinition.Condition condition in issueDefinition.conditions)
                            {
                                string[] lvals;
                                string[] rvals;
                                if(condition.type.CompareNoCase("status.xpath.xpath") == 0)
                                {
                                    lvals = GetValues(doc, condition.lhs);
                                    rvals = GetValues(doc, condition.rhs);
                                }
                                else if(condition.type.CompareNoCase("status.xpath.value") == 0)
                                {
                                    lvals = GetValues(doc, condition.lhs);
                                    rvals = new string[] {
                                        condition.rhs,
                                    };
                                }
                                else if(condition.type.CompareNoCase("status.value.xpath") == 0)
                                {
                                    lvals = new string[] {
                                        condition.lhs,
                                    };
                                    rvals = GetValues(doc, condition.rhs);
                                }
                                else
                                {
                                    // A condition of unknown type is skipped and does not set
                                    // touched, so a definition made only of such conditions never
                                    // hits.
                                    continue;
                                }
                                touched = true;
                                bool match_ = false;
                                // A condition matches when any left value and any right value
                                // satisfy op. For example, with left values "3" and "7", a right
                                // value "5" and op "gt", 7 > 5 matches.
                                for(int i = 0; !match_ && i < lvals.Length; i++)
                                {
                                    for(int j = 0; !match_ && j < rvals.Length; j++)
                                    {
                                        if(Evaluate(condition.op, lvals[i], rvals[j]))
                                        {
                                            match_ = true;
                                        }
                                    }
                                }
                                if(match_ && !all_)
                                {
                                    hit = true;
                                    break;
                                }
                                else if(!match_ && all_)
                                {
                                    hit = false;
                                    break;
                                }
                            }
                            // Only enabled definitions raise issues; a disabled definition that
                            // hits is neither raised nor recovered. Definitions with no usable
                            // conditions, or that do not hit, count a recovery step.
                            if(touched && hit)
                            {
                                if(issueDefinition.enabled.CompareNoCase("true") == 0)
                                {
                                    Occurred(issueDefinition.name, message);
                                }
                            }
                            else
                            {
                                Recovered(issueDefinition.name, message);
                            }
                        }
                    }

                    /// <summary>
                    /// Collects the inner text of matched elements and the values of matched
                    /// attributes; other node types, such as text nodes, are skipped. When nothing
                    /// matches, the empty array lets no condition match.
                    /// </summary>
                    private static string[] GetValues(XmlDocument doc, string xpath)
                    {
                        List<string> values = new List<string>();
                        foreach(XmlNode node in doc.SelectNodes(xpath))
                        {
                            if(node is XmlElement)
                            {
                                values.Add(((XmlElement)node).InnerText);
                            }
                            else if(node is XmlAttribute)
                            {
                                values.Add(((XmlAttribute)node).Value);
                            }
                        }
                        return values.ToArray();
                    }

                    /// <summary>
                    /// Compares as numbers when both sides parse as invariant-culture floats, and
                    /// as culture-aware strings otherwise. For example, "10" against "9" compares
                    /// as 10 &gt; 9, while "10" against "9a" compares as strings, where "1" sorts
                    /// before "9".
                    /// </summary>
                    private static int CompareValues(string lval, string rval)
                    {
                        double l, r;
                        if(double.TryParse(lval, NumberStyles.Float, CultureInfo.InvariantCulture, out l) && double.TryParse(rval, NumberStyles.Float, CultureInfo.InvariantCulture, out r))
                        {
                            return l.CompareTo(r);
                        }
                        return string.Compare(lval, rval);
                    }

                    /// <summary>
                    /// Null values never match. The operator is lower-cased before matching, so
                    /// "EQ" and "eq" work alike, and any unknown operator gives false.
                    /// </summary>
                    private static bool Evaluate(string op, string lval, string rval)
                    {
                        if(lval == null || rval == null)
                        {
                            return false;
                        }
                        switch(op.ToLower())
                        {
                        case "=":
                        case "==":
                        case "is":
                        case "equal":
                        case "eq":
                            // Plain equality is ordinal and case-sensitive; the "ignore case"
                            // forms use string.Compare with ignoreCase.
                            return (lval == rval);
                        case "equal ignore case":
                        case "iequal":
                        case "ieq":
                            return (string.Compare(lval, rval, true) == 0);
                        case "!=":
                        case "<>":
                        case "is not":
                        case "not equal":
                        case "neq":
                            return (lval != rval);
                        case "not equal ignore case":
                        case "inequal":
                        case "ineq":
                            return (string.Compare(lval, rval, true) != 0);
                        case ">=":
                        case "greater than or equal to":
                        case "gte":
                        case "ge":
                            return (CompareValues(lval, rval) >= 0);
                        case ">":
                        case "greater than":
                        case "gt":
                            return (CompareValues(lval, rval) > 0);
                        case "<=":
                        case "less than or equal to":
                        case "lte":
                        case "le":
                            return (CompareValues(lval, rval) <= 0);
                        case "<":
                        case "less than":
                        case "lt":
                            return (CompareValues(lval, rval) < 0);
                        case "contains":
                            // The containment checks are case-sensitive and ordinal. For example,
                            // "disk error" contains "error" but not "Error".
                            return lval.Contains(rval);
                        case "not contains":
                            return !lval.Contains(rval);
                        }
                        return false;
                    }
                }

                /// <summary>
                /// A timer-driven log poller. Each Run fetches log lines from the address and
                /// passes them to a LogAppender, which writes them to the day file.
                /// </summary>
                private class Log : TimerWrapper
                {
                    private string address = null;
                    private Watch watch = null;
                    /// <summary>
                    /// Created once per target. Its folder is the log root plus the address turned
                    /// into a folder name.
                    /// </summary>
                    private WatchesDB.Watcher.LogAppender cgiLogAppender = null;
                    private bool logStarted = false;
                    private bool logSkipped = false;
                    private bool logPaused = false;
                    private string logException = "";

                    public Log(string address_, string logDir) : base()
                    {
                        address = address_;
                        cgiLogAppender = new WatchesDB.Watcher.LogAppender(WatchesDB.CreateLogDir(logDir, address), WatchesDB.Watcher.getlog_prefix);
                    }

                    public void Terminate(List<string> logs)
                    {
                        Dispose();
                        if(logStarted)
                        {
                            logs.Add("Monitoring of log for '" + address.ToLogStr() + "' has stopped.");
                            logStarted = false;
                        }
                    }

                    /// <summary>
                    /// Unlike Status, this poller has no enabled flag, so once Terminate disposes
                    /// the timer a run already in progress can still append.
                    /// </summary>
                    public void Update(int random, Watch watch_, List<string> logs)
                    {
                        lock(sync)
                        {
                            watch = watch_;
                        }
                        if(watch.log.enabled.CompareNoCase("true") == 0)
                        {
                            int interval = (int)(watch.log.interval.Value);
                            int offset = (interval > 0) ? ((int)random % interval) : (0);
                            Start(offset, interval);
                            if(!logStarted)
                            {
                                logStarted = true;
                                logs.Add("Monitoring of log for '" + address.ToLogStr() + "' has started.");
                            }
                        }
                        else
                        {
                            Terminate(logs);
                        }
                    }

                    /// <summary>
                    /// Copies the watch fields under the lock, then applies the same day and
                    /// time-slot limits as the status poller.
                    /// </summary>
                    protected override void Run()
                    {
                        logSkipped = false;
                        string u0, p0;
                        int to, li, ts0, ts1;
                        Watch.DayOfWeek wk;
                        lock(sync)
                        {
                            u0 = watch.user_name;
                            p0 = watch.password;
                            to = watch.log.timeout.Value;
                            li = watch.log.lines.Value;
                            ts0 = watch.time_slot_begin.Value;
                            ts1 = watch.time_slot_end.Value;
                            wk = watch.day_of_week.Value;
                        }

                        DateTime dtNow = DateTime.Now;
                        if(!CheckDayOfWeek(dtNow, wk) || !CheckTimeSlot(dtNow, ts0, ts1))
                        {
                            if(!logPaused)
                            {
                                logPaused = true;
                                logger.Info("Monitoring of log for '" + address.ToLogStr() + "' was paused because of limitation.");
                            }
                            return;
                        }
                        else
                        {
                            if(logPaused)
                            {
                                logPaused = false;
                                logger.Info("Monitoring of log for '" + address.ToLogStr() + "' was resumed.");
                            }
                        }

                        try
                        {
                            // The timestamp of the last stored line goes to GetLog together with
                            // the timeout, the level "debug" and the line count. Append then drops
                            // lines up to and including the last stored line.
                            DateTime? lastLineDateTime = cgiLogAppender.lastLineDateTime;
                            version_1_1.util.IAccessor acc = version_1_1.util.AccessorFactory.Create(to, address, u0, p0, RegistryDCM.Proxy);
                            string[] logs = acc.GetLog(to, "debug", li, lastLineDateTime, null);
                            cgiLogAppender.Append(logs);
                        }
                        catch(Exception e)
                        {
                            if(logException != e.Message)
                            {
                                logException = e.Message;
                                logger.Info("An exception occurred while getting logs of '" + address.ToLogStr() + "'. : " + e.Message.ToLogStr());
                            }
                            return;
                        }
                        logException = "";
                    }

                    protected override bool OnSkip()
                    {
                        if(!logSkipped)
                        {
                            logSkipped = true;
                            logger.Info("Monitoring of log for '" + address.ToLogStr() + "' was skipped because previous one has not finished yet.");
                        }
                        return true;
                    }
                }

                /// <summary>
                /// Set once from the first watch. Watcher.Update matches targets to watches by this
                /// value.
                /// </summary>
                public string address
                {
                    get;
                    private set;
                }

                /// <summary>
                /// FillDefault fills the passed watch in place, so the object from the
                /// SelectWatches list is completed too. Each poller gets its own random number, so
                /// the two start at different offsets.
                /// </summary>
                public Target(System.Random rng, WatchesDB.Watch watch_, IssuePool issuePool, string logDir, List<string> logs)
                {
                    FillDefault(watch_);
                    this.watch = watch_;
                    address = watch.address;
                    status = new Status(address, issuePool);
                    log = new Log(address, logDir);
                    status.Update(rng.Next(), watch, logs);
                    log.Update(rng.Next(), watch, logs);
                }

                /// <summary>
                /// Keeps the previous watch so that LogChanges can report which settings differ
                /// after both pollers have been updated.
                /// </summary>
                public void Update(System.Random rng, WatchesDB.Watch watch_, List<string> logs)
                {
                    FillDefault(watch_);
                    Watch w0 = watch;
                    watch = watch_;

                    status.Update(rng.Next(), watch, logs);
                    log.Update(rng.Next(), watch, logs);

                    LogChanges(w0, watch, logs);
                }

                public void Terminate(List<string> logs)
                {
                    status.Terminate(logs);
                    log.Terminate(logs);
                }

                /// <summary>
                /// Nothing is logged when either watch is null or the addresses differ. A password
                /// change is logged without its values.
                /// </summary>
                private static void LogChanges(WatchesDB.Watch o, WatchesDB.Watch n, List<string> logs)
                {
                    if(o == null || n == null)
                    {
                        return;
                    }
                    if(o.address != n.address)
                    {
                        return;
                    }
                    string addr = o.address.ToLogStr();
                    if(o.caption != n.caption)
                    {
                        logs.Add("Changed watch(" + addr + ").caption. '" + o.caption.ToLogStr() + "'=>'" + n.caption.ToLogStr() + "'.");
                    }
                    if(o.description != n.description)
                    {
                        logs.Add("Changed watch(" + addr + ").description. '" + o.description.ToLogStr() + "'=>'" + n.description.ToLogStr() + "'.");
                    }
                    if(o.user_name != n.user_name)
                    {
                        logs.Add("Changed watch(" + addr + ").user_name. '" + o.user_name.ToLogStr() + "'=>'" + n.user_name.ToLogStr() + "'.");
                    }
                    if(o.password != n.password)
                    {
                        logs.Add("Changed watch(" + addr + ").password.");
                    }
                    if(o.log.enabled != n.log.enabled)
                    {
                        logs.Add("Changed watch(" + addr + ").log.enabled. '" + o.log.enabled.ToLogStr() + "'=>'" + n.log.enabled.ToLogStr() + "'.");
                    }
                    if(o.log.interval.Value != n.log.interval.Value)
                    {
                        logs.Add("Changed watch(" + addr + ").log.interval. '" + o.log.interval.ToLogStr() + "'=>'" + n.log.interval.ToLogStr() + "'.");
                    }
                    if(o.log.timeout.Value != n.log.timeout.Value)
                    {
                        logs.Add("Changed watch(" + addr + ").log.timeout. '" + o.log.timeout.ToLogStr() + "'=>'" + n.log.timeout.ToLogStr() + "'.");
                    }
                    if(o.log.lines.Value != n.log.lines.Value)
                    {
                        logs.Add("Changed watch(" + addr + ").log.lines. '" + o.log.lines.ToLogStr() + "'=>'" + n.log.lines.ToLogStr() + "'.");
                    }
                    if(o.status.enabled != n.status.enabled)
                    {
                        logs.Add("Changed watch(" + addr + ").status.enabled. '" + o.status.enabled.ToLogStr() + "'=>'" + n.status.enabled.ToLogStr() + "'.");
                    }
                    if(o.status.interval.Value != n.status.interval.Value)
                    {
                        logs.Add("Changed watch(" + addr + ").status.interval. '" + o.status.interval.ToLogStr() + "'=>'" + n.status.interval.ToLogStr() + "'.");
                    }
                    if(o.status.timeout.Value != n.status.timeout.Value)
                    {
                        logs.Add("Changed watch(" + addr + ").status.timeout. '" + o.status.timeout.ToLogStr() + "'=>'" + n.status.timeout.ToLogStr() + "'.");
                    }
                    if((o.time_slot_begin.Value != n.time_slot_begin.Value) || (o.time_slot_end.Value != n.time_slot_end.Value))
                    {
                        logs.Add("Changed watch(" + addr + ").limitation.time_slot. '" + TimeSlotStr(o).ToLogStr() + "'=>'" + TimeSlotStr(n).ToLogStr() + "'.");
                    }
                    if(o.day_of_week.Value != n.day_of_week.Value)
                    {
                        logs.Add("Changed watch(" + addr + ").limitation.day_of_the_week. '" + DayOfWeekStr(o).ToLogStr() + "'=>'" + DayOfWeekStr(n).ToLogStr() + "'.");
                    }
                }
                /// <summary>
                /// Formats the slot as HH:mm:ss-HH:mm:ss. TotalHours is used so the end can show
                /// 24: for example, 32400 gives 09:00:00 and 86400 gives 24:00:00.
                /// </summary>
                private static string TimeSlotStr(WatchesDB.Watch w)
                {
                    string t0 = "";
                    string t1 = "";
                    if(w.time_slot_begin.HasValue)
                    {
                        TimeSpan ts = TimeSpan.FromSeconds(w.time_slot_begin.Value);
                        t0 = string.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
                    }
                    if(w.time_slot_end.HasValue)
                    {
                        TimeSpan ts = TimeSpan.FromSeconds(w.time_slot_end.Value);
                        t1 = string.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
                    }
                    return t0 + "-" + t1;
                }
                /// <summary>
                /// Returns "Everyday" for all seven bits and "N/A" for none; otherwise it lists the
                /// days, with bits above 127 masked away. For example, 62 gives
                /// Monday,Tuesday,Wednesday,Thursday,Friday.
                /// </summary>
                private static string DayOfWeekStr(WatchesDB.Watch w)
                {
                    if(!w.day_of_week.HasValue)
                    {
                        return "";
                    }
                    if((w.day_of_week.Value & Watch.DayOfWeek.Everyday) == Watch.DayOfWeek.Everyday)
                    {
                        return "Everyday";
                    }
                    if((w.day_of_week.Value & Watch.DayOfWeek.Everyday) == 0)
                    {
                        return "N/A";
                    }
                    StringBuilder sb = new StringBuilder();
                    if((w.day_of_week.Value & Watch.DayOfWeek.Sun) == Watch.DayOfWeek.Sun)
                    {
                        sb.Append("Sunday,");
                    }
                    if((w.day_of_week.Value & Watch.DayOfWeek.Mon) == Watch.DayOfWeek.Mon)
                    {
                        sb.Append("Monday,");
                    }
                    if((w.day_of_week.Value & Watch.DayOfWeek.Tue) == Watch.DayOfWeek.Tue)
                    {
                        sb.Append("Tuesday,");
                    }
                    if((w.day_of_week.Value & Watch.DayOfWeek.Wed) == Watch.DayOfWeek.Wed)
                    {
                        sb.Append("Wednesday,");
                    }
                    if((w.day_of_week.Value & Watch.DayOfWeek.Thu) == Watch.DayOfWeek.Thu)
                    {
                        sb.Append("Thursday,");
                    }
                    if((w.day_of_week.Value & Watch.DayOfWeek.Fri) == Watch.DayOfWeek.Fri)
                    {
                        sb.Append("Friday,");
                    }
                    if((w.day_of_week.Value & Watch.DayOfWeek.Sat) == Watch.DayOfWeek.Sat)
                    {
                        sb.Append("Saturday,");
                    }
                    return sb.ToString().TrimEnd(',');
                }
                /// <summary>
                /// Both ends are inclusive and the time of day is cut to whole seconds; an end of 0
                /// means the end of the day. For example, 32400..64800 matches at 12:00 (43200). A
                /// slot does not wrap past midnight, so 79200..21600 matches no time.
                /// </summary>
                private static bool CheckTimeSlot(DateTime now, int time_slot_begin, int time_slot_end)
                {
                    if(time_slot_end == 0)
                    {
                        time_slot_end = day_in_sec;
                    }
                    int current_time = (int)(now.TimeOfDay.TotalSeconds).TryInt32(0);
                    return ((time_slot_begin <= current_time) && (current_time <= time_slot_end));
                }
                /// <summary>
                /// Maps the current weekday to its bit in the mask; a mask of 0 never matches.
                /// </summary>
                private static bool CheckDayOfWeek(DateTime now, WatchesDB.Watch.DayOfWeek day_of_week)
                {
                    switch(now.DayOfWeek)
                    {
                    case System.DayOfWeek.Sunday:
                        return ((day_of_week & Watch.DayOfWeek.Sun) != 0);
                    case System.DayOfWeek.Monday:
                        return ((day_of_week & Watch.DayOfWeek.Mon) != 0);
                    case System.DayOfWeek.Tuesday:
                        return ((day_of_week & Watch.DayOfWeek.Tue) != 0);
                    case System.DayOfWeek.Wednesday:
                        return ((day_of_week & Watch.DayOfWeek.Wed) != 0);
                    case System.DayOfWeek.Thursday:
                        return ((day_of_week & Watch.DayOfWeek.Thu) != 0);
                    case System.DayOfWeek.Friday:
                        return ((day_of_week & Watch.DayOfWeek.Fri) != 0);
                    case System.DayOfWeek.Saturday:
                        return ((day_of_week & Watch.DayOfWeek.Sat) != 0);
                    }
                    return false;
                }
                private Status status;
                private Log log;
            }

            /// <summary>
            /// A single Random is shared by all targets. It is only used inside Update's lock.
            /// </summary>
            public Watcher(WatchesDB.IssuePool issuePool_, string logDir_) : base()
            {
                issuePool = issuePool_;
                logDir = logDir_;
                rng = new Random();
            }

            /// <summary>
            /// Under the lock, each watch either reuses the target with the same address, which is
            /// updated, or gets a new one. Targets left over in the old list are terminated after
            /// the lock is released, and the gathered messages are logged last.
            /// </summary>
            public void Update(List<Watch> watches)
            {
                List<Target> targets0 = null;
                List<Target> targets1 = new List<Target>();
                List<string> logs = new List<string>();
                lock(sync)
                {
                    foreach(Watch w1 in watches)
                    {
                        Target t = null;
                        foreach(Target t0 in targets)
                        {
                            if(t0.address == w1.address)
                            {
                                // Removing from the list being enumerated is only allowed because
                                // the loop breaks straight after.
                                targets.Remove(t0);
                                t = t0;
                                break;
                            }
                        }
                        if(t == null)
                        {
                            t = new Target(rng, w1, issuePool, logDir, logs);
                        }
                        else
                        {
                            t.Update(rng, w1, logs);
                        }
                        targets1.Add(t);
                    }
                    // Whatever was not claimed by a watch stays in the old list, so these targets
                    // have to stop.
                    targets0 = targets;
                    targets = targets1;
                }
                foreach(Target t0 in targets0)
                {
                    t0.Terminate(logs);
                }
                foreach(string log in logs)
                {
                    logger.Info(log);
                }
            }

            private object sync = new object();
            private WatchesDB.IssuePool issuePool = null;
            private string logDir = null;
            private System.Random rng = null;
            private List<Target> targets = new List<Target>();
			/// <summary>
			/// Shared with LogDeleter, which deletes files of this prefix; changing it affects
			/// both.
			/// </summary>
			public const string getlog_prefix = "cgi";

            /// <summary>
            /// Appends fetched log lines to the day file while skipping lines already stored. It
            /// remembers the last stored line, both for de-duplication and for the next GetLog
            /// request.
            /// </summary>
            private class LogAppender
            {
                /// <summary>
                /// Only the last 10240 bytes of a file are read to find its last line. Seeking
                /// there may start mid-line, which only affects lines before the last one.
                /// </summary>
                private const long tailSize = 10240;

                /// <summary>
                /// Walks the existing files from newest to oldest until one yields a non-empty last
                /// line. The name sort is also a date sort because the names are prefix plus
                /// yyyyMMdd.
                /// </summary>
                public LogAppender(string logDir_, string prefix_)
                {
                    logDir = logDir_;
                    prefix = prefix_;
                    if(Directory.Exists(logDir))
                    {
                        string[] files = Directory.GetFiles(logDir, prefix + "*.log");
                        if(files.Length != 0)
                        {
                            Array.Sort(files);
                            for(int i = (files.Length - 1); lastLine.IsNullOrEmpty() && i >= 0; i--)
                            {
                                using(StreamReader reader = new StreamReader(files[i]))
                                {
                                    if(reader.BaseStream.Length > tailSize)
                                    {
                                        reader.BaseStream.Seek(-tailSize, SeekOrigin.End);
                                    }
                                    while(!reader.EndOfStream)
                                    {
                                        lastLine = reader.ReadLine();
                                    }
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Parses the timestamp at the start of the last line, or returns null when there
                /// is no line or no known timestamp.
                /// </summary>
                public DateTime? lastLineDateTime
                {
                    get
                    {
                        if(lastLine == null)
                        {
                            return null;
                        }
                        // Accepts either an ISO 8601 date and time with optional fractions and a Z
                        // or an offset, or a three-letter month, the day and HH:mm:ss. Group 1
                        // holds the timestamp.
                        Regex regex = new Regex(@"^((\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2}(\.\d{1,})?(([+-]\d{2}:\d{2})|Z))|((?:Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec) {1,2}\d{1,2} \d{2}:\d{2}:\d{2}))(.*)$");
                        Match match = regex.Match(lastLine);
                        if(!match.Success || match.Groups.Count < 2)
                        {
                            return null;
                        }
                        return DateTimeExtension.TryDateTime(match.Groups[1].Value);
                    }
                }

                /// <summary>
                /// Suppose the last stored line is B. A batch A,B,C,D writes C and D, and a batch
                /// without B is written whole. A batch ending in B writes nothing, and the batch's
                /// last line becomes the new last line.
                /// </summary>
                public void Append(string[] logs)
                {
                    string logFile = WatchesDB.CreateLogFile(logDir, prefix);
                    // lastLine is null only when the constructor found no file. In that case
                    // today's file is read, and a missing file leaves it as "".
                    if(lastLine == null)
                    {
                        lastLine = "";
                        if(File.Exists(logFile))
                        {
                            using(StreamReader reader = new StreamReader(logFile))
                            {
                                if(reader.BaseStream.Length > tailSize)
                                {
                                    reader.BaseStream.Seek(-tailSize, SeekOrigin.End);
                                }
                                while(!reader.EndOfStream)
                                {
                                    lastLine = reader.ReadLine();
                                }
                            }
                        }
                    }
                    if(logs != null && logs.Length != 0)
                    {
                        using(StreamWriter writer = new StreamWriter(logFile, true))
                        {
                            bool found = false;
                            if(!string.IsNullOrEmpty(lastLine))
                            {
                                foreach(string line in logs)
                                {
                                    if(found)
                                    {
                                        writer.WriteLine(line);
                                    }
                                    else if(line == lastLine)
                                    {
                                        found = true;
                                    }
                                }
                            }
                            if(!found)
                            {
                                foreach(string line in logs)
                                {
                                    writer.WriteLine(line);
                                }
                            }
                        }
                        lastLine = logs[logs.Length - 1];
                    }
                }

                private readonly string logDir;
                private readonly string prefix;
                private string lastLine;
            }
        }

        /// <summary>
        /// Deletes day files older than the retention period, once at start and then shortly after
        /// each local midnight.
        /// </summary>
        private class LogDeleter
        {
            public LogDeleter(string logDir_) : base()
            {
                logDir = logDir_;
            }

            /// <summary>
            /// Replaces any pending timer under the lock. A retention of 0 or less leaves no timer,
            /// which stops deletion; an empty folder makes this method do nothing.
            /// </summary>
            public void Update(int retention_days)
            {
                if(logDir.IsNullOrEmpty())
                {
                    return;
                }
                lock(sync)
                {
                    if(timer != null)
                    {
                        timer.Dispose();
                        timer = null;
                    }
                    if(retention_days > 0)
                    {
                        // A due time of 0 with a period of -1 runs Run_ once, at once, on a
                        // thread-pool thread. Run_ schedules each later run itself.
                        timer = new Timer(Run_, retention_days, 0, -1);
                    }
                }
            }


            private object sync = new object();
            private string logDir = null;
            private Timer timer;

            /// <summary>
            /// Deletes with both prefixes, then schedules the next run for 100 ms after the next
            /// midnight, waiting at least 10 s. At 10:00 the wait is 50400000 + 100 ms; at 23:59:55
            /// the 5000 ms are raised to 10000.
            /// </summary>
            private void Run_(object obj)
            {
                DateTime now = DateTime.Now;
                DateTime today = DateTime.Today;
                int retention_days = (obj is int) ? ((int)obj) : (0);
                if(retention_days > 0)
                {
                    Run(Watcher.getlog_prefix, retention_days, today);
                    Run(SyslogServer.syslog_prefix, retention_days, today);
                }

                lock(sync)
                {
                    int interval = Math.Max((int)((today.AddDays(1) - now).TotalMilliseconds).TryInt32(0), 10000);
                    if(timer != null)
                    {
                        timer.Dispose();
                    }
                    timer = new Timer(Run_, retention_days, interval + 100, -1);
                }
            }

            /// <summary>
            /// Searches the folder and all its subfolders. The date comes from the eight characters
            /// after the prefix, and a name too short or not a date is logged and skipped.
            /// </summary>
            private void Run(string prefix, int retention_days, DateTime today)
            {
                try
                {
                    if(!Directory.Exists(logDir))
                    {
                        return;
                    }
                    TimeSpan retentionDays = new TimeSpan(retention_days, 0, 0, 0);
                    string pattern = prefix + "*.log";
                    foreach(string file in Directory.GetFiles(logDir, pattern, SearchOption.AllDirectories))
                    {
                        try
                        {
                            DateTime fileDate = DateTime.ParseExact(Path.GetFileName(file).Substring(prefix.Length, 8), "yyyyMMdd", null);
                            // Age is counted in whole days from midnight to midnight. With a
                            // retention of 100, a file 100 days old is kept and a file 101 days
                            // old is deleted.
                            if((today - fileDate) > retentionDays)
                            {
                                File.Delete(Path.GetFullPath(file));
                                logger.Info("'" + Path.GetFileName(file).ToLogStr() + "' has been deleted because retention days have gone.");
                            }
                        }
                        catch(Exception e)
                        {
                            logger.Warn("An exception occurred while deleting '" + Path.GetFileName(file).ToLogStr() + "'. : " + e.Message.ToLogStr());
                        }
                    }
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Listens on UDP port 514 while enabled. Each datagram is written to a per-sender day file
        /// and may be forwarded to a relay host.
        /// </summary>
        private class SyslogServer
        {
            /// <summary>
            /// Forwards received messages to one relay host over UDP, but never messages that came
            /// from this machine's own addresses.
            /// </summary>
            private class RelayWriter : IDisposable
            {
                public RelayWriter() : base()
                {
                    // The machine's unicast addresses are read once, here, and Write compares each
                    // sender against them.
                    List<IPAddress> localIPAddrs = new List<IPAddress>();
                    foreach(var nic in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        IPInterfaceProperties prop = nic.GetIPProperties();
                        foreach(var addr in prop.UnicastAddresses)
                        {
                            localIPAddrs.Add(addr.Address);
                        }
                    }
                    this.localAddresses = localIPAddrs.ToArray();
                }

                /// <summary>
                /// Does nothing when the relay is unchanged. Otherwise it closes the old socket; an
                /// empty relay leaves no socket, so Write becomes a no-op.
                /// </summary>
                public void Update(string relay_)
                {
                    if(this.relay == relay_)
                    {
                        return;
                    }
                    Dispose();
                    this.relay = relay_;
                    if(this.relay.IsNullOrEmpty())
                    {
                        return;
                    }
                    try
                    {
                        this.relaySocket = new UdpClient();
                        // For UDP, Connect only fixes the default remote end. A failure here, for
                        // example an unknown host name, leaves relaySocket null, so relaying stays
                        // off.
                        this.relaySocket.Connect(relay, syslogPort);
                        string tse = DateTime.Now.ToString("MMM dd HH:mm:ss ", DateTimeFormatInfo.InvariantInfo);
                        byte[] sndData = Encoding.ASCII.GetBytes("<46>" + tse + "syslog relay started: SolsaVik");
                        this.relaySocket.Send(sndData, sndData.Length);
                    }
                    catch(Exception)
                    {
                        if(this.relaySocket != null)
                        {
                            this.relaySocket.Close();
                            this.relaySocket = null;
                        }
                    }
                }

                public void Write(string rcvStr, DateTime dt, IPEndPoint ep)
                {
                    if(this.relaySocket == null)
                    {
                        return;
                    }
                    foreach(var addr in this.localAddresses)
                    {
                        if(ep.Address.Equals(addr))
                        {
                            // do not relay packet from same host.
                            return;
                        }
                    }
                    if(!rcvStr.IsNullOrEmpty() && (rcvStr[0] == '<'))
                    {
                        // Forwards only messages that start with "<" and have ">" at index 2, 3 or
                        // 4, that is, a priority of one to three digits. The timestamp and sender
                        // go right after the first ">": "<13>hi" becomes "<13>MMM dd HH:mm:ss
                        // sender hi".
                        if(((rcvStr.Length > 2) && (rcvStr[2] == '>')) || ((rcvStr.Length > 3) && (rcvStr[3] == '>')) || ((rcvStr.Length > 4) && (rcvStr[4] == '>')))
                        {
                            string tse = dt.ToString("MMM dd HH:mm:ss ", DateTimeFormatInfo.InvariantInfo) + ep.Address + " ";
                            string sndStr = rcvStr.Insert(rcvStr.IndexOf('>') + 1, tse);
                            byte[] sndData = Encoding.UTF8.GetBytes(sndStr);
                            // At most 1024 bytes of the UTF-8 text are sent; longer messages are
                            // cut.
                            int sndLen = (sndData.Length > (1024 * 1)) ? (1024 * 1) : (sndData.Length);
                            this.relaySocket.Send(sndData, sndLen);
                        }
                    }
                }

                public void Dispose()
                {
                    try
                    {
                        if(this.relaySocket != null)
                        {
                            this.relaySocket.Close();
                        }
                    }
                    catch(Exception)
                    {
                        // do nothing
                    }
                    this.relaySocket = null;
                }

                private UdpClient relaySocket = null;
                private IPAddress[] localAddresses = null;
                private string relay = "";
            }

            /// <summary>
            /// Writes each received line to a day file in a folder named after the sender's
            /// address. Open writers are kept per file path.
            /// </summary>
            private class SyslogWriter : IDisposable
            {
                public SyslogWriter(string logDir_, string prefix_) : base()
                {
                    this.logDir = logDir_;
                    this.prefix = prefix_;
                }

                public void Write(string rcvStr, DateTime dt, IPEndPoint ep)
                {
                    DateTime dtToday = DateTime.Today;
                    // When the local date changes, every open writer is closed, so the next write
                    // opens the new day's file.
                    if(this.lastDate != dtToday)
                    {
                        Dispose();
                        this.lastDate = dtToday;
                    }
                    string logFile = CreateLogFile(CreateLogDir(logDir, ep.Address.ToString()), WatchesDB.SyslogServer.syslog_prefix);
                    if(!this.strmWriters.ContainsKey(logFile))
                    {
                        // AutoFlush writes each line out at once, so the file stays current
                        // without an explicit flush.
                        System.IO.StreamWriter sw = new System.IO.StreamWriter(logFile, true);
                        this.strmWriters[logFile] = sw;
                        this.strmWriters[logFile].AutoFlush = true;
                    }
                    this.strmWriters[logFile].WriteLine(dt.ToString("MMM dd HH:mm:ss ", DateTimeFormatInfo.InvariantInfo) +  ep.Address + " " + rcvStr);
                }

                public void Dispose()
                {
                    try
                    {
                        foreach(var kv in this.strmWriters)
                        {
                            kv.Value.Close();
                        }
                        this.strmWriters.Clear();
                    }
                    catch(Exception)
                    {
                        // do nothing
                    }
                }

                private string logDir = null;
                private string prefix = null;
                private DateTime lastDate;
                private Dictionary<string, StreamWriter> strmWriters = new Dictionary<string, StreamWriter>();
            }

            public SyslogServer(string logDir_) : base()
            {
                this.logDir = logDir_;
            }

            /// <summary>
            /// Returns null on success, or the error text when the listener cannot start. Enabling
            /// creates the writers, updates the relay, opens the listener once and adds the
            /// firewall rule; disabling tears all of this down.
            /// </summary>
            public string Update(bool enabled, string relay)
            {
                lock(sync)
                {
                    if(enabled)
                    {
                        if(this.syslogWriter == null)
                        {
                            this.syslogWriter = new SyslogWriter(this.logDir, WatchesDB.SyslogServer.syslog_prefix);
                        }
                        if(this.relayWriter == null)
                        {
                            this.relayWriter = new RelayWriter();
                        }
                        this.relayWriter.Update(relay);
                        if(this.listenSocket == null)
                        {
                            try
                            {
                                this.listenSocket = new UdpClient(syslogPort);
                                // One receive is outstanding at a time, and Receive starts the
                                // next one.
                                this.listenSocket.BeginReceive(Receive, this.listenSocket);
                                logger.Info("Syslog server has started listening of udp/" + syslogPort.ToLogStr() + ".");
                            }
                            catch(Exception e)
                            {
                                string err = string.Format("An exception occurred while starting syslog server at udp/{0}. : {1}", syslogPort.ToLogStr(), e.Message.ToLogStr());
                                logger.Warn(err);
                                return err;
                            }
                        }
                        CreateFirewallRule();
                    }
                    else
                    {
                        DeleteFirewallRule();
                        if(this.listenSocket != null)
                        {
                            this.listenSocket.Close();
                            this.listenSocket = null;
                            logger.Info("Syslog server has stopped listening of udp/" + syslogPort.ToLogStr() + ".");
                        }
                        if(this.relayWriter != null)
                        {
                            this.relayWriter.Dispose();
                            this.relayWriter = null;
                        }
                        if(this.syslogWriter != null)
                        {
                            this.syslogWriter.Dispose();
                            this.syslogWriter = null;
                        }
                    }
                    return null;
                }
            }

            /// <summary>
            /// Runs under the same lock as Update, so closing the socket in Update cannot race with
            /// this callback, which then sees null and returns. Errors are logged once per distinct
            /// message.
            /// </summary>
            private void Receive(IAsyncResult result)
            {
                try
                {
                    lock(sync)
                    {
                        if(this.listenSocket == null)
                        {
                            return;
                        }
                        IPEndPoint clientEp = null;
                        DateTime dt = DateTime.Now;
                        byte[] rcvData = this.listenSocket.EndReceive(result, ref clientEp);
                        // The next receive is started before processing, so the following datagram
                        // is not missed while this one is written.
                        this.listenSocket.BeginReceive(Receive, this.listenSocket);
                        string rcvStr = Encoding.UTF8.GetString(rcvData);
                        if(this.relayWriter != null)
                        {
                            this.relayWriter.Write(rcvStr, dt, clientEp);
                        }
                        if(this.syslogWriter != null)
                        {
                            this.syslogWriter.Write(rcvStr, dt, clientEp);
                        }
                    }
                }
                catch(Exception e)
                {
                    if(this.lastErr != e.Message)
                    {
                        this.lastErr = e.Message;
                        logger.Warn("An error occurred while receiving syslog messages. :" + e.Message.ToLogStr());
                    }
                }
            }

            /// <summary>
            /// Runs netsh to show the named rule; an exit code of 0 means the rule exists.
            /// Otherwise it adds an inbound UDP allow rule for the entry assembly on the syslog
            /// port.
            /// </summary>
            private void CreateFirewallRule()
            {
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = "netsh";
                    psi.Arguments = "advfirewall firewall show rule name=\"VELROTOR-API Syslog Server\"";
                    psi.CreateNoWindow = false;
                    using(Process p = Process.Start(psi))
                    {
                        p.WaitForExit();
                        if(p.ExitCode == 0)
                        {
                            return;
                        }
                    }
                    string exe = Assembly.GetEntryAssembly().Location;
                    psi.Arguments = "advfirewall firewall add rule name=\"VELROTOR-API Syslog Server\" program=\"" + exe + "\" dir=in action=allow profile=any protocol=udp localport=" + syslogPort;
                    using(Process p = Process.Start(psi))
                    {
                        p.WaitForExit();
                    }
                }
                catch(Exception e)
                {
                    logger.Warn("An error occurred while creating firewall rule for syslog. :" + e.Message.ToLogStr());
                }
            }

            /// <summary>
            /// Deletes the named rule through netsh; failures to start netsh are only logged.
            /// </summary>
            private void DeleteFirewallRule()
            {
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = "netsh";
                    psi.Arguments = "advfirewall firewall del rule name=\"VELROTOR-API Syslog Server\"";
                    psi.CreateNoWindow = false;
                    using(Process p = Process.Start(psi))
                    {
                        p.WaitForExit();
                    }
                }
                catch(Exception e)
                {
                    logger.Warn("An error occurred while deleting firewall rule for syslog. :" + e.Message.ToLogStr());
                }
            }

            private object sync = new object();
            private string logDir = null;
            private UdpClient listenSocket = null;
            private SyslogWriter syslogWriter = null;
            private RelayWriter relayWriter = null;
            private string lastErr = null;
            public const string syslog_prefix = "sys";
            /// <summary>
            /// 514 is the standard syslog UDP port. Binding fails when another program already
            /// holds it, and Update reports that as an error text.
            /// </summary>
            private const int syslogPort = 514;
        }

        /// <summary>
        /// A snapshot of the SMTP settings and the enabled recipient addresses, used to send one
        /// batch of mails.
        /// </summary>
        private class Smtp
        {
            public class Mail
            {
                public string subject;
                public string body;
            }

            /// <summary>
            /// Each property read here is a separate database query. Only recipients whose enabled
            /// text equals "true" are added.
            /// </summary>
            public static Smtp Create(WatchesDB db)
            {
                Smtp smtp = new Smtp()
                {
                    senderAddress = db.SMTP_sender_address,
                    hostName = db.SMTP_host_name,
                    port = db.SMTP_port.TryInt32(0),
                    user = db.SMTP_user,
                    password = db.SMTP_password,
                    enableSsl = (db.SMTP_SSL_enabled.CompareNoCase("true") == 0),
                };
                foreach(var recipient in db.SelectMailRecipients())
                {
                    if(recipient.enabled.CompareNoCase("true") == 0)
                    {
                        smtp.recipientAddresses.Add(recipient.address);
                    }
                }
                return smtp;
            }

            public void Send(string subject, string body)
            {
                Mail mail = new Mail()
                {
                    subject = subject,
                    body = body,
                };
                Send(new List<Mail>() { mail });
            }

            /// <summary>
            /// Uses one SmtpClient for the whole batch, and every mail goes to all recipients. A
            /// failure on one mail is logged, and the remaining mails are still tried.
            /// </summary>
            public void Send(List<Mail> mails)
            {
                if(mails.Count == 0)
                {
                    return;
                }
                using (SmtpClient client = new SmtpClient())
                {
                    client.Host = this.hostName;
                    client.Port = this.port;
                    client.EnableSsl = this.enableSsl;
                    client.Credentials = new NetworkCredential(this.user, this.password);

                    foreach(Mail mail in mails)
                    {
                        try
                        {
                            using(MailMessage message = new MailMessage())
                            {
                                message.Subject = mail.subject;
                                message.Body = mail.body;
                                // MailAddress throws for an empty or malformed address. Those
                                // exceptions are not among the caught types, so they leave this
                                // method.
                                message.From = new MailAddress(this.senderAddress);
                                foreach(string recipient in this.recipientAddresses)
                                {
                                    message.To.Add(new MailAddress(recipient));
                                }
                                client.Send(message);
                            }
                            logger.Debug("Sending mail has been completed. : subject '" + mail.subject.ToLogStr(128) + "' body '" + mail.body.ToLogStr(256) + "'");
                        }
                        catch(SmtpFailedRecipientsException e)
                        {
                            logger.Warn("Failed to send mail to '" + e.FailedRecipient.ToLogStr() + "'. : " + e.Message.ToLogStr());
                        }
                        catch(SmtpFailedRecipientException e)
                        {
                            logger.Warn("Failed to send mail to '" + e.FailedRecipient.ToLogStr() + "'. : " + e.Message.ToLogStr());
                        }
                        catch(SmtpException e)
                        {
                            logger.Warn("Failed to send mail. : " + e.Message.ToLogStr());
                        }
                    }
                }
            }

            /// <summary>
            /// Logs "enabled" or "disabled" when only one side exists, and otherwise each changed
            /// setting. Recipients are compared both ways: old a,b against new b,c logs a as
            /// removed and c as added.
            /// </summary>
            public static void LogChanges(Smtp o, Smtp n)
            {
                if(o == null || n == null)
                {
                    if(n != null)
                    {
                        logger.Info("Mail notification has enabled.");
                    }
                    if(o != null)
                    {
                        logger.Info("Mail notification has disabled.");
                    }
                    return;
                }
                if(o.hostName != n.hostName)
                {
                    logger.Info("Changed mail_notification.SMTP_server.host_name. '" + o.hostName.ToLogStr() + "'=>'" + n.hostName.ToLogStr() + "'.");
                }
                if(o.port != n.port)
                {
                    logger.Info("Changed mail_notification.SMTP_server.port. '" + o.port.ToLogStr() + "'=>'" + n.port.ToLogStr() + "'.");
                }
                if(o.user != n.user)
                {
                    logger.Info("Changed mail_notification.SMTP_server.user_name. '" + o.user.ToLogStr() + "'=>'" + n.user.ToLogStr() + "'.");
                }
                if(o.password != n.password)
                {
                    logger.Info("Changed mail_notification.SMTP_server.password.");
                }
                if(o.enableSsl != n.enableSsl)
                {
                    logger.Info("Changed mail_notification.SMTP_server.SSL.enabled. '" + o.enableSsl.ToLogStr() + "'=>'" + n.enableSsl.ToLogStr() + "'.");
                }
                if(o.senderAddress != n.senderAddress)
                {
                    logger.Info("Changed mail_notification.sender_address. '" + o.senderAddress.ToLogStr() + "'=>'" + n.senderAddress.ToLogStr() + "'.");
                }

                int countRemoves = 0;
                int countAdditions = 0;
                StringBuilder sbRemoves = new StringBuilder("Removed mail_notification.recipients.recipient. : ");
                StringBuilder sbAdditions = new StringBuilder("Added mail_notification.recipients.recipient. : ");
                foreach(string addr in o.recipientAddresses)
                {
                    bool found = false;
                    foreach(string addr_ in n.recipientAddresses)
                    {
                        if(addr_ == addr)
                        {
                            found = true;
                            break;
                        }
                    }
                    if(!found)
                    {
                        if(countRemoves++ > 0)
                        {
                            sbRemoves.Append(',');
                        }
                        sbRemoves.Append("'" + addr.ToLogStr() + "'");
                    }
                }
                foreach(string addr_ in n.recipientAddresses)
                {
                    bool found = false;
                    foreach(string addr in o.recipientAddresses)
                    {
                        if(addr_ == addr)
                        {
                            found = true;
                            break;
                        }
                    }
                    if(!found)
                    {
                        if(countAdditions++ > 0)
                        {
                            sbAdditions.Append(',');
                        }
                        sbAdditions.Append("'" + addr_.ToLogStr() + "'");
                    }
                }
                if(countRemoves > 0)
                {
                    logger.Info(sbRemoves.ToString());
                }
                if(countAdditions > 0)
                {
                    logger.Info(sbAdditions.ToString());
                }
            }

            /// <summary>
            /// Fields of the snapshot, filled by Create. When Create is not used, the port starts
            /// at 25 and SSL at false.
            /// </summary>
            private string senderAddress = "";
            private string hostName = "";
            private int port = 25;
            private string user = "";
            private string password = "";
            private bool enableSsl;
            private List<string> recipientAddresses = new List<string>();
        }

        /// <summary>
        /// Keeps one Pool of issues per definition name. On each timer run it reloads the mail
        /// settings when reset is set, lets every pool build its mails, and sends them.
        /// </summary>
        private class IssuePool : TimerWrapper
        {
            public IssuePool(WatchesDB db_) : base()
            {
                db = db_;
                smtp = null;
                title = "";
                caption_occurred = "";
                caption_ongoing = "";
                caption_recovered = "";
                pools = new Dictionary<string, Pool>();
                issueDefinitions_ = null;
                // Starts as true, so the first RunSub loads the SMTP settings and captions from
                // the database.
                reset = true;
            }

            /// <summary>
            /// The getter returns the list held under the lock. The setter updates the pool of each
            /// name that already exists, logging the differences, and creates pools for new names.
            /// </summary>
            public List<IssueDefinition> issueDefinitions
            {
                get
                {
                    lock(this.sync)
                    {
                        return issueDefinitions_;
                    }
                }
                set
                {
                    List<string> logs = new List<string>();
                    lock(this.sync)
                    {
                        // The dictionary only grows here: a name missing from the new list keeps
                        // its pool and its old definition.
                        foreach(IssueDefinition def in value) 
                        {
                            if(pools.ContainsKey(def.name) && pools[def.name] != null)
                            {
                                LogChanges(ref logs, pools[def.name].def, def);
                                pools[def.name].def = def;
                            }
                            else
                            {
                                pools[def.name] = new Pool()
                                    {
                                        def = def
                                    };
                            }
                        }
                        issueDefinitions_ = value;
                    }
                    foreach(string log in logs)
                    {
                        logger.Info(log);
                    }
                }
            }

            /// <summary>
            /// Missing pools reset the caller's count to 0 and return null. Otherwise the pool
            /// decides whether this detection raises an issue.
            /// </summary>
            public IIssue IssueOccurred(string name, string message, ref int detection_count)
            {
                lock(this.sync)
                {
                    if(!pools.ContainsKey(name) || pools[name] == null)
                    {
                        detection_count = 0;
                        return null;
                    }
                    return pools[name].CreateIssue(this, message, ref detection_count);
                }
            }

            /// <summary>
            /// One raised issue. Its flags are read and written under the pool's lock, so RunSub
            /// sees a consistent state while it sorts issues.
            /// </summary>
            private class Issue : IIssue
            {
                public Issue(IssuePool issuePool_, string message_) : base()
                {
                    issuePool = issuePool_;
                    message = message_;
                    occurredTime = DateTime.Now;
                    recoveredTime = DateTime.MaxValue;
                    recovered = false;
                }

                public string message
                {
                    get;
                    private set;
                }

                public DateTime occurredTime
                {
                    get;
                    private set;
                }

                public DateTime recoveredTime
                {
                    get;
                    private set;
                }

                public bool recovered
                {
                    get;
                    private set;
                }

                public bool interrupted
                {
                    get;
                    private set;
                }

                /// <summary>
                /// Has no effect on an issue that has already recovered, so a recovery reported
                /// before the target stopped is still mailed.
                /// </summary>
                public void Interrupted()
                {
                    lock(issuePool.sync)
                    {
                        if(!recovered)
                        {
                            interrupted = true;
                        }
                    }
                }

                /// <summary>
                /// Only the first call records the recovery time.
                /// </summary>
                public void Recovered()
                {
                    lock(issuePool.sync)
                    {
                        if(!recovered)
                        {
                            recoveredTime = DateTime.Now;
                            recovered = true;
                        }
                    }
                }

                /// <summary>
                /// Locks the same monitor that RunSub already holds when it calls this; C# locks
                /// are reentrant, so there is no deadlock.
                /// </summary>
                public override string ToString()
                {
                    lock(issuePool.sync)
                    {
                        if(recovered)
                        {
                            return occurredTime.ToString("yyyy-MM-ddTHH:mm:ss") + " / " + recoveredTime.ToString("yyyy-MM-ddTHH:mm:ss") + ": " + message;
                        }
                        return occurredTime.ToString("yyyy-MM-ddTHH:mm:ss") + ": " + message;
                    }
                }

                private WatchesDB.IssuePool issuePool;
            }

            /// <summary>
            /// Issues of one definition: occurred holds those raised since the last run, and
            /// ongoing holds those already mailed and still open.
            /// </summary>
            private class Pool
            {
                private List<Issue> occurred = new List<Issue>();
                private List<Issue> ongoing = new List<Issue>();
                public IssueDefinition def;

                /// <summary>
                /// Counts up the caller's detections. With a threshold of 3 it returns null for
                /// counts 1 and 2, then creates an issue at 3 and queues it in occurred.
                /// </summary>
                public Issue CreateIssue(IssuePool issuePool, string message, ref int detection_count)
                {
                    if(def.enabled.CompareNoCase("true") != 0)
                    {
                        detection_count = 0;
                        return null;
                    }
                    if(++detection_count < def.detection_count.Value)
                    {
                        return null;
                    }
                    Issue issue = new Issue(issuePool, message);
                    occurred.Add(issue);
                    return issue;
                }

                /// <summary>
                /// Builds at most two mails per definition: one for new issues, which also lists
                /// still-open ones, and one for recoveries. It also moves the issues between the
                /// lists.
                /// </summary>
                public void Run(string title, string caption_occurred, string caption_ongoing, string caption_recovered, List<Smtp.Mail> mails)
                {
                    StringBuilder sb = new StringBuilder();

                    // Process recently occurred issues.
                    if(occurred.Count > 0)
                    {
                        if(!def.description.IsNullOrEmpty())
                        {
                            sb.Append(def.description + "\n\n");
                        }
                        sb.Append(caption_occurred + "\n");
                        // New issues are listed newest first.
                        for(int i = (occurred.Count - 1); i >= 0; i--)
                        {
                            sb.Append(occurred[i].ToString() + "\n");
                        }
                    }

                    List<Issue> recoveredIssues = new List<Issue>();
                    List<Issue> interruptedIssues = new List<Issue>();

                    // Process ongoing issues.
                    if(ongoing.Count > 0)
                    {
                        bool prependOngoingCaption = false;
                        for(int i = (ongoing.Count - 1); i >= 0; i--)
                        {
                            if(ongoing[i].recovered)
                            {
                                recoveredIssues.Add(ongoing[i]);
                                ongoing.RemoveAt(i);
                            }
                            else if(ongoing[i].interrupted)
                            {
                                interruptedIssues.Add(ongoing[i]);
                                ongoing.RemoveAt(i);
                            }
                            else
                            {
                                // Still-open issues are listed only when the body already has
                                // text, so reminders go out only together with new issues.
                                if(sb.Length > 0)
                                {
                                    if(!prependOngoingCaption)
                                    {
                                        sb.Append(caption_ongoing + "\n");
                                        prependOngoingCaption = true;
                                    }
                                    sb.Append(ongoing[i].ToString() + "\n");
                                }
                            }
                        }
                    }

                    // Move the just processed issues from 'occurred' to 'ongoing'.
                    occurred.Reverse();
                    // After Reverse, this backward loop visits the issues in their original order,
                    // so ongoing stays oldest first. Issues that recovered or were interrupted
                    // before this run never enter ongoing.
                    for(int i = (occurred.Count - 1); i >= 0; i--)
                    {
                        if(occurred[i].recovered)
                        {
                            recoveredIssues.Add(occurred[i]);
                        }
                        else if(occurred[i].interrupted)
                        {
                            interruptedIssues.Add(occurred[i]);
                        }
                        else
                        {
                            ongoing.Add(occurred[i]);
                        }
                        occurred.RemoveAt(i);
                    }

                    // Create a mail about the issues occurred.
                    if(sb.Length > 0)
                    {
                        // For example, the title "[x] ", the caption "[occurred]" and the
                        // definition caption "Access Exception" give the subject "[x]
                        // [occurred]Access Exception".
                        mails.Add(new Smtp.Mail()
                                    {
                                        subject = title + caption_occurred + def.caption,
                                        body = sb.ToString()
                                    });
                        sb.Clear();
                    }

                    // Process just recovered issues.
                    if(recoveredIssues.Count > 0)
                    {
                        // Recovery mails use description_at_recovery, or description when that is
                        // empty. Interrupted issues are dropped without any mail.
                        if(!def.description_at_recovery.IsNullOrEmpty())
                        {
                            sb.Append(def.description_at_recovery + "\n\n");
                        }
                        else if(!def.description.IsNullOrEmpty())
                        {
                            sb.Append(def.description + "\n\n");
                        }
                        sb.Append(caption_recovered + "\n");
                        foreach(Issue issue in recoveredIssues)
                        {
                            sb.Append(issue.ToString() + "\n");
                        }
                    }

                    // Create a mail about the issues recovered.
                    if(sb.Length > 0)
                    {
                        mails.Add(new Smtp.Mail()
                                    {
                                        subject = title + caption_recovered + def.caption,
                                        body = sb.ToString()
                                    });
                        sb.Clear();
                    }
                }
            }

            /// <summary>
            /// Timer entry point. OnDisconnect calls RunSub directly for the final pass.
            /// </summary>
            protected override void Run()
            {
                RunSub();
            }

            /// <summary>
            /// Logs the exception message; the true returned here goes back to the base class.
            /// </summary>
            protected override bool OnException(Exception e)
            {
                logger.Warn("An exception occurred while processing mail notification. : " + e.Message.ToLogStr());
                return true;
            }

            /// <summary>
            /// Clears reset before reloading, so a setter that sets it again during the reload
            /// causes another reload on the next run. Mails are built under the lock but sent
            /// outside it.
            /// </summary>
            public void RunSub()
            {
                if(reset)
                {
                    WatchesDB.Smtp smtp0 = smtp;
                    reset = false;
                    smtp = (db.mail_enabled.CompareNoCase("true") == 0) ? WatchesDB.Smtp.Create(db) : null;
                    title = db.mail_title;
                    caption_occurred = db.mail_caption_occurred;
                    caption_ongoing = db.mail_caption_ongoing;
                    caption_recovered = db.mail_caption_recovered;
                    WatchesDB.Smtp.LogChanges(smtp0, smtp);
                }
                List<Smtp.Mail> mails = new List<Smtp.Mail>();
                lock(sync)
                {
                    foreach(var pool in pools)
                    {
                        if(pool.Value != null)
                        {
                            pool.Value.Run(title, caption_occurred, caption_ongoing, caption_recovered, mails);
                        }
                    }
                }
                // With mail disabled, smtp is null. The pools still move their issues, so the
                // mails built in this pass are discarded.
                if(smtp != null)
                {
                    smtp.Send(mails);
                }
            }

            /// <summary>
            /// Logs field changes of one definition. Conditions are paired by id; a condition
            /// without an id is always reported as both removed and added.
            /// </summary>
            private static void LogChanges(ref List<string> logs, IssueDefinition def0, IssueDefinition def1)
            {
                if(def0 == null || def1 == null)
                {
                    return;
                }
                if(def0.name != def1.name)
                {
                    return;
                }
                string name = def0.name.ToLogStr();
                if(def0.caption != def1.caption)
                {
                    logs.Add("Changed issue_definition(" + name + ").caption. '" + def0.caption.ToLogStr() + "'=>'" + def1.caption.ToLogStr() + "'.");
                }
                if(def0.description != def1.description)
                {
                    logs.Add("Changed issue_definition(" + name + ").description. '" + def0.description.ToLogStr() + "'=>'" + def1.description.ToLogStr() + "'.");
                }
                if(def0.description_at_recovery != def1.description_at_recovery)
                {
                    logs.Add("Changed issue_definition(" + name + ").description_at_recovery. '" + def0.description_at_recovery.ToLogStr() + "'=>'" + def1.description_at_recovery.ToLogStr() + "'.");
                }
                if(def0.detection_count != def1.detection_count)
                {
                    logs.Add("Changed issue_definition(" + name + ").detection_count. '" + def0.detection_count.ToLogStr() + "'=>'" + def1.detection_count.ToLogStr() + "'.");
                }
                if(def0.condition_policy != def1.condition_policy)
                {
                    logs.Add("Changed issue_definition(" + name + ").conditions.assessment_policy. '" + def0.condition_policy.ToLogStr() + "'=>'" + def1.condition_policy.ToLogStr() + "'.");
                }

                List<Int64> conditoin_ids = new List<Int64>();

                if((def0.conditions != null) && (def1.conditions != null))
                {
                    foreach(IssueDefinition.Condition c0 in def0.conditions)
                    {
                        foreach(IssueDefinition.Condition c1 in def1.conditions)
                        {
                            if(c0.id.HasValue && c1.id.HasValue && c0.id.Value == c1.id.Value)
                            {
                                conditoin_ids.Add(c0.id.Value);
                                string id = c0.id.ToLogStr();
                                if(c0.type != c1.type)
                                {
                                    logs.Add("Changed issue_definition(" + name + ").conditions.condition(" + id + ").type. '" + c0.type.ToLogStr() + "'=>'" + c1.type.ToLogStr() + "'.");
                                }
                                if(c0.op != c1.op)
                                {
                                    logs.Add("Changed issue_definition(" + name + ").conditions.condition(" + id + ").operator. '" + c0.op.ToLogStr() + "'=>'" + c1.op.ToLogStr() + "'.");
                                }
                                if(c0.lhs != c1.lhs)
                                {
                                    logs.Add("Changed issue_definition(" + name + ").conditions.condition(" + id + ").lhs. '" + c0.lhs.ToLogStr() + "'=>'" + c1.lhs.ToLogStr() + "'.");
                                }
                                if(c0.rhs != c1.rhs)
                                {
                                    logs.Add("Changed issue_definition(" + name + ").conditions.condition(" + id + ").rhs. '" + c0.rhs.ToLogStr() + "'=>'" + c1.rhs.ToLogStr() + "'.");
                                }
                                break;
                            }
                        }
                    }
                    foreach(IssueDefinition.Condition c0 in def0.conditions)
                    {
                        if(!c0.id.HasValue || !conditoin_ids.Contains(c0.id.Value))
                        {
                            logs.Add("Removed issue_definition(" + name + ").conditions.condition(" + c0.id.ToLogStr() + ").  type='" + c0.type.ToLogStr() + "' operator='" + c0.op.ToLogStr() + "' lhs='" + c0.lhs.ToLogStr() + "' rhs='" + c0.rhs.ToLogStr() + "'.");
                        }
                    }
                    foreach(IssueDefinition.Condition c1 in def1.conditions)
                    {
                        if(!c1.id.HasValue || !conditoin_ids.Contains(c1.id.Value))
                        {
                            logs.Add("Added issue_definition(" + name + ").conditions.condition(" + c1.id.ToLogStr() + ").  type='" + c1.type.ToLogStr() + "' operator='" + c1.op.ToLogStr() + "' lhs='" + c1.lhs.ToLogStr() + "' rhs='" + c1.rhs.ToLogStr() + "'.");
                        }
                    }
                }
            }

            private WatchesDB db;
            private Smtp smtp;
            private string title;
            private string caption_occurred;
            private string caption_ongoing;
            private string caption_recovered;
            private Dictionary<string, Pool> pools;
            private List<IssueDefinition> issueDefinitions_;
            /// <summary>
            /// Set by the WatchesDB setters from request threads and read by RunSub on the timer
            /// thread, hence volatile.
            /// </summary>
            public volatile bool reset;
        }
    }
}
