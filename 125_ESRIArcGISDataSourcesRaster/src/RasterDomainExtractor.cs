// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Interop interface inheriting IRasterDomainExtractor with no extra members; its CoClass
    /// attribute ties new RasterDomainExtractor() to the construction of
    /// RasterDomainExtractorClass.
    /// </summary>
    [ComImport, Guid("5F8EB64C-B8E2-42FC-861B-47DEE9F7D92C"), CoClass(typeof(RasterDomainExtractorClass))]
    public interface RasterDomainExtractor : IRasterDomainExtractor
    {
    }
}
