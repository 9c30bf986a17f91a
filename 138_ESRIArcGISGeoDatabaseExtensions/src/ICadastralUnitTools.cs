// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Declares no members; it is a vtable-only, automation-flagged IID that managed code can only
    /// cast to and pass around.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E9675D3F-9DF4-4A55-B6E9-D2063F723EE1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICadastralUnitTools
    {
    }
}
