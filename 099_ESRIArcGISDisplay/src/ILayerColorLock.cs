// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares nothing callable; casting to it performs a QueryInterface for this GUID and throws
    /// if that fails.
    /// </summary>
    [ComImport, Guid("9060DB28-A040-4AD9-AD01-34E7A8743BBE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayerColorLock
    {
    }
}
