namespace BelroLio {
    using System;
    using System.Configuration;
    using System.IO;
    using System.Reflection;
    using log4net;
    using log4net.Appender;
    using log4net.Config;
    using log4net.Layout;
    using log4net.Repository;

    /// <summary>
    /// The application's log4net logger. A log4net section in the exe's config file is used when
    /// there is one; otherwise the log goes to ApplicationData\VELROTOR\{name}\Log\{name}.log (the folder
    /// StatusMonitor's "get log" menu opens).
    /// </summary>
    public class Loggers {
        /// <summary>
        /// Makes the configured-check and the configuration one step, so two Loggers built at once
        /// cannot both add an appender.
        /// </summary>
        private static readonly object sync = new object();

        /// <summary>
        /// The logger that callers write to.
        /// </summary>
        public ILog instance { get; private set; }

        public Loggers()
            : this(EntryName()) {
        }

        public Loggers(string name) {
            Configure(name);
            // Every Loggers shares the repository of this assembly; only the logger name differs
            // between them.
            instance = LogManager.GetLogger(typeof(Loggers).Assembly, name);
        }

        private static string EntryName() {
            Assembly entry = Assembly.GetEntryAssembly();
            // GetEntryAssembly returns null when the process was not started from a managed exe.
            // The fixed name is used in that case.
            return entry != null ? entry.GetName().Name : "BelroLio";
        }

        private static void Configure(string name) {
            lock (sync) {
                ILoggerRepository repository = LogManager.GetRepository(typeof(Loggers).Assembly);
                // Only the first Loggers configures the repository. A later name gets no file of
                // its own and writes to the first name's file.
                if (repository.Configured) {
                    return;
                }
                // A log4net section in the config file takes precedence over the built-in file
                // setup below.
                if (ConfigurationManager.GetSection("log4net") != null) {
                    XmlConfigurator.Configure(repository);
                    return;
                }

                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VELROTOR", name, "Log");
                // CreateDirectory does nothing when the folder already exists, so this is safe to
                // repeat.
                Directory.CreateDirectory(folder);
                PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
                layout.ActivateOptions();
                // The log rolls at 10MB and keeps five old files, so roughly 60MB at most is used.
                // StaticLogFileName keeps the current file named {name}.log.
                RollingFileAppender appender = new RollingFileAppender {
                    File = Path.Combine(folder, name + ".log"),
                    AppendToFile = true,
                    RollingStyle = RollingFileAppender.RollingMode.Size,
                    MaxSizeRollBackups = 5,
                    MaximumFileSize = "10MB",
                    StaticLogFileName = true,
                    Layout = layout,
                };
                // log4net applies these options only when ActivateOptions is called, which must
                // happen before the appender is attached.
                appender.ActivateOptions();
                BasicConfigurator.Configure(repository, appender);
            }
        }
    }
}
