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
    /// Declares a memberless COM interface known by its GUID; a cast to it runs QueryInterface and
    /// throws InvalidCastException when the IID is unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FD87A1F6-5F33-46F2-9F31-4D0DC5B9D3B7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPReplicaDataset
    {
    }
}
