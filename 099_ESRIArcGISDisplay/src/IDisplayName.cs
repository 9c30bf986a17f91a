// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// No members here; a cast to it succeeds or throws depending on QueryInterface for this GUID
    /// alone.
    /// </summary>
    [ComImport, Guid("A30E7815-6EC1-4745-8717-AB7648139EF5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplayName
    {
    }
}
