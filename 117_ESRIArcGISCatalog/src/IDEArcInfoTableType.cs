// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Has no methods, so it serves only as an identity. An is or as test against it asks the COM
    /// object whether it implements this interface GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7BC04071-1134-4337-9496-458966F7D34F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEArcInfoTableType
    {
    }
}
