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
    /// Through CoClass, constructing this interface creates GPToolboxNativeTypeClass; it adds no
    /// members beyond INativeType.
    /// </summary>
    [ComImport, Guid("AC72CB98-60C1-41E4-B3A3-426E918899A4"), CoClass(typeof(GPToolboxNativeTypeClass))]
    public interface GPToolboxNativeType : INativeType
    {
    }
}
