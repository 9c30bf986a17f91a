// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares no members; code can only cast an object to this type, which runs QueryInterface
    /// for the Guid above and throws if it is missing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FDD52A00-9D72-4185-B1F7-A4A19021EFBA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDENetworkDatasetType
    {
    }
}
