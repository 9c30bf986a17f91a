// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Has no members. A cast to it succeeds only when the COM object answers for this interface's
    /// GUID.
    /// </summary>
    [ComImport, Guid("138FA57A-3381-4F64-85AA-8DCF4AEF2515"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICharacterMarkerSymbol
    {
    }
}
