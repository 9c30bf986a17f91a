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
    [ComImport, Guid("A3F868F8-FB27-4DFE-BB48-A505C78F0F65"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPictureLineSymbol
    {
    }
}
