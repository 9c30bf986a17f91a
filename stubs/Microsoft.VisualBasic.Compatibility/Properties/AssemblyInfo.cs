// Stands in for the .NET Framework's Visual Basic 6 compatibility library (Microsoft.VisualBasic.Compatibility
// 10.0.0.0), which Mono does not have: code built against the framework's reference binds to this one.
using System.Reflection;

[assembly: AssemblyTitle("Microsoft.VisualBasic.Compatibility")]
[assembly: AssemblyVersion("10.0.0.0")]
