// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members; casting to it only asks the COM object for this
    /// interface GUID.
    /// </summary>
    [ComImport, Guid("38166557-8F92-4919-82EC-44A361E2CA2D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOutputRasterSettings
    {
    }
}
