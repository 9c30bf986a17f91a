// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("575F3DC2-9E50-4777-A8A6-B477FC6677AD"), CoClass(typeof(GlobeLegendInfosClass))]
    public interface GlobeLegendInfos : IGlobeLegendInfos
    {
    }
}
