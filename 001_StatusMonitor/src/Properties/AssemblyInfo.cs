using System.Reflection;
using System.Runtime.CompilerServices;

// AboutWindow shows the title, the file version and the copyright.
[assembly: AssemblyTitle("StatusMonitor")]
[assembly: AssemblyProduct("StatusMonitor")]
[assembly: AssemblyCopyright("Copyright (C) VELROTOR")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("SELREVIO.Tests")]
