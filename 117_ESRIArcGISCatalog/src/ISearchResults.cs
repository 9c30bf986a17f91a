// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// COM interface identified only by this IID. Casting a runtime-callable wrapper to it performs
    /// QueryInterface, which throws InvalidCastException when the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("316A8281-68D4-4386-A51D-F087259869D0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISearchResults
    {
    }
}
