// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Declares no methods; as an InterfaceIsIUnknown type with its own GUID, it can serve only for
    /// QueryInterface checks against a COM object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E6B3B86F-9F10-4D79-B513-2DC29FAEF5B2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDeltaDataChangesRelease
    {
    }
}
