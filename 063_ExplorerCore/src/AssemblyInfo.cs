using System.Reflection;
using System.Runtime.CompilerServices;

#region Compile Constants

#if RUNTIME
[assembly: AssemblyDescription("Helper for launching Explorer Runtime")]
#elif CUSTOM
[assembly: AssemblyDescription("Helper for launching Explorer Custom")]
#else
[assembly: AssemblyDescription("Helper for launching Explorer")]
#endif

#endregion

[assembly: AssemblyTitle("Core")]
[assembly: AssemblyProduct("ArcGIS Explorer")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("2.0.0.1500")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("ExplorerCore.Test")]
