// Stands in for the .NET Framework workflow library (System.Activities 4.0.0.0), which Mono does
// not have: code compiled against the framework's reference assembly binds to this one at run time.
using System.Reflection;

[assembly: AssemblyTitle("System.Activities")]
[assembly: AssemblyVersion("4.0.0.0")]
