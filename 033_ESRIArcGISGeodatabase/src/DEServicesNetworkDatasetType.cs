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
    /// Empty interface over IDEServicesNetworkDatasetType; the CoClass attribute makes new
    /// DEServicesNetworkDatasetType() create a DEServicesNetworkDatasetTypeClass object through COM
    /// interop.
    /// </summary>
    [ComImport, Guid("437D2039-504B-46D2-8D06-34A682B21B39"), CoClass(typeof(DEServicesNetworkDatasetTypeClass))]
    public interface DEServicesNetworkDatasetType : IDEServicesNetworkDatasetType
    {
    }
}
