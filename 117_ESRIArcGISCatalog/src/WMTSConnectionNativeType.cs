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
    /// Through CoClass, new WMTSConnectionNativeType() creates a WMTSConnectionNativeTypeClass. Its
    /// whole callable surface is the set of INativeType members it inherits.
    /// </summary>
    [ComImport, Guid("B2E9C3FB-B199-46A8-B667-924D2D0AE0F2"), CoClass(typeof(WMTSConnectionNativeTypeClass))]
    public interface WMTSConnectionNativeType : INativeType
    {
    }
}
