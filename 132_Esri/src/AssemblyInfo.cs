using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Resources;

[assembly: AssemblyTitle("Layers")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Layers")]
[assembly: AssemblyCopyright("Copyright ©  2016")]
[assembly: AssemblyTrademark("")]

[assembly: ComVisible(false)]

[assembly: Guid("5ed349d0-c419-48ee-b418-8f3d0de5a02d")]

[assembly: AssemblyVersion("10.2.6.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
