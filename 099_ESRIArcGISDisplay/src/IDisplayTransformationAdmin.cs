// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// This interface is empty. The GUID is all a cast checks, and a failed direct cast throws
    /// InvalidCastException.
    /// </summary>
    [ComImport, Guid("58B3592E-9A3C-4A2B-AF31-4C50264C80D3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplayTransformationAdmin
    {
    }
}
