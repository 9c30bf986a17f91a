// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Holds no members; a reference of this type gives no calls, only proof that QueryInterface
    /// for this GUID succeeded.
    /// </summary>
    [ComImport, Guid("36F0686E-A639-4F11-ABEA-0F3099CBB620"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFillProperties
    {
    }
}
