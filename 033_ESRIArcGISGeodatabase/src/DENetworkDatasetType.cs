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
    /// new DENetworkDatasetType() compiles into creating DENetworkDatasetTypeClass; the interface
    /// adds no members to those of IDENetworkDatasetType.
    /// </summary>
    [ComImport, Guid("6BAF51CB-C615-40EF-A7C8-051870F84026"), CoClass(typeof(DENetworkDatasetTypeClass))]
    public interface DENetworkDatasetType : IDENetworkDatasetType
    {
    }
}
