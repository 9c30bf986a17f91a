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
    /// Empty interface over IGxObjectFilter; new GxFilterRemoteMetadata() yields a
    /// GxFilterRemoteMetadataClass created through COM, as the CoClass attribute directs.
    /// </summary>
    [ComImport, Guid("450C98AF-4001-4705-A53F-75F0C0983F9C"), CoClass(typeof(GxFilterRemoteMetadataClass))]
    public interface GxFilterRemoteMetadata : IGxObjectFilter
    {
    }
}
