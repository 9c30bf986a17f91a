// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A memberless COM interface on IUnknown identified by its GUID; references of this type can
    /// be stored and cast but expose no calls.
    /// </summary>
    [ComImport, Guid("9E649985-3542-4C18-B3BD-CB64924890AF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOutputContext
    {
    }
}
