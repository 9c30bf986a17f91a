// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface by GUID with IUnknown layout and no members, so a reference of this
    /// type serves only as a typed handle.
    /// </summary>
    [ComImport, Guid("3E6402F9-6D11-436F-B390-0D9CF1DB1C8C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapLevel
    {
    }
}
