using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("ESRI.ArcGIS.Mobile.ClientManager")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ComVisible(false)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ESRI.ArcGIS.Mobile.ClientManager.Tests")]
