using System.Runtime.CompilerServices;

// The add-on assemblies of the map API use this assembly's internal helpers (JSON reader and
// writer, web request, service description, task base): the local server part, the portal and
// web map part (which also holds the older web map reader) and the printing part.
[assembly: InternalsVisibleTo("ESRI.ArcGIS.Client.Local")]
[assembly: InternalsVisibleTo("ESRI.ArcGIS.Client.Portal")]
[assembly: InternalsVisibleTo("ESRI.ArcGIS.Client.Printing")]
