// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// A memberless IUnknown-based interface; in .NET it works only as a cast target, and casting
    /// issues QueryInterface with this GUID and throws InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0ADB33B4-C937-4672-9129-11AC740545EF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroDictionaryEntry
    {
    }
}
