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
    /// A memberless COM interface known by its GUID. Through this declaration an object can be
    /// held, cast to it or passed along, but nothing can be called.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("89C03592-14EE-4E72-A4F1-83136AAEF306"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReplicaDataChanges
    {
    }
}
