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
    /// The CoClass attribute points at IMSImageMapNativeTypeClass, so new on this interface
    /// instantiates that class. It inherits INativeType.
    /// </summary>
    [ComImport, Guid("375CE2F4-8795-4322-91E4-F06ED801FDC1"), CoClass(typeof(IMSImageMapNativeTypeClass))]
    public interface IMSImageMapNativeType : INativeType
    {
    }
}
