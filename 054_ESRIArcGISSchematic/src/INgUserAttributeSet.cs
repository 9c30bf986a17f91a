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
    /// COM interface type identified only by its Guid; a cast to it succeeds only when the
    /// underlying COM object answers QueryInterface for that IID, and otherwise throws
    /// InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EDFC9CA8-779D-4478-9CBD-81D5F3DC80C7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgUserAttributeSet
    {
    }
}
