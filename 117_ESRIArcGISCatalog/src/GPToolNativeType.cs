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
    /// new GPToolNativeType() creates GPToolNativeTypeClass because of the CoClass attribute, and
    /// it is used through INativeType.
    /// </summary>
    [ComImport, Guid("973A6A42-321F-4771-8687-86B8CC8CE767"), CoClass(typeof(GPToolNativeTypeClass))]
    public interface GPToolNativeType : INativeType
    {
    }
}
