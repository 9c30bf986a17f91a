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
    /// Constructing DECoverageType creates DECoverageTypeClass via CoClass; the interface adds
    /// nothing beyond IDECoverageType.
    /// </summary>
    [ComImport, Guid("90F4DA7F-DA40-4394-9B61-B8CD671CE1A6"), CoClass(typeof(DECoverageTypeClass))]
    public interface DECoverageType : IDECoverageType
    {
    }
}
