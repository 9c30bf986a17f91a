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
    /// Declares no members of its own; the CoClass attribute makes new
    /// GxFilterRemoteMetadataContainer() create a GxFilterRemoteMetadataContainerClass through COM
    /// interop, which callers use through IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("C7AB32F6-8717-4C88-97AA-C77A99059BFC"), CoClass(typeof(GxFilterRemoteMetadataContainerClass))]
    public interface GxFilterRemoteMetadataContainer : IGxObjectFilter
    {
    }
}
