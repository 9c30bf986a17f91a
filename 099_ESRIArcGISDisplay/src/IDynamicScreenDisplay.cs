// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members; code can only hold the object or cast it to this GUID through
    /// QueryInterface.
    /// </summary>
    [ComImport, Guid("E6D93D53-FCD0-4532-BB6E-EB8B0962CA53"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDynamicScreenDisplay
    {
    }
}
