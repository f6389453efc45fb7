using System.Reflection;

// The service's log settings are the log4net section of SolsaVik.exe.config.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
[assembly: AssemblyTitle("SolsaVik")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
