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
    /// Declares an empty COM interface known only by its GUID; a cast to it calls QueryInterface
    /// and fails when the object lacks that IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF41AEA3-2CE4-4FD3-A733-EAEA18D5569A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPNetworkDatasetMembership
    {
    }
}
