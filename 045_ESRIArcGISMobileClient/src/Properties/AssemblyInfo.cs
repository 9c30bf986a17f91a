using System.Reflection;
using System.Runtime.InteropServices;

// The version the client shows in its about page and writes into its error log.
[assembly: AssemblyTitle("ESRI.ArcGIS.Mobile.Client")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ComVisible(false)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ESRI.ArcGIS.Mobile.Client.Tests")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ESRI.ArcGIS.Mobile.ClientManager")]
