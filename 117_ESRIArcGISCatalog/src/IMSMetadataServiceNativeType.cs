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
    /// Inherits INativeType. The CoClass attribute makes new IMSMetadataServiceNativeType() create
    /// IMSMetadataServiceNativeTypeClass.
    /// </summary>
    [ComImport, Guid("FDC63044-C3AB-4A3B-B37C-C7C4950DDFBC"), CoClass(typeof(IMSMetadataServiceNativeTypeClass))]
    public interface IMSMetadataServiceNativeType : INativeType
    {
    }
}
