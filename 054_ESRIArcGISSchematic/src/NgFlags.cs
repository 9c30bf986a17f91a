// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Gives INgFlags a creatable name. The compiler turns new NgFlags() into instantiating
    /// NgFlagsClass, and callers reach it only through the members inherited from INgFlags.
    /// </summary>
    [ComImport, Guid("20D08158-7FE8-4213-B619-F95F23B4486E"), CoClass(typeof(NgFlagsClass))]
    public interface NgFlags : INgFlags
    {
    }
}
