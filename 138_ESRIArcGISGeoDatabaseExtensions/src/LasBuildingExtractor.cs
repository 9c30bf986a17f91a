// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Because of the CoClass attribute, writing new LasBuildingExtractor() creates a
    /// LasBuildingExtractorClass instance typed as this interface, which exposes the
    /// ILasBuildingClassification members.
    /// </summary>
    [ComImport, Guid("2012BABE-AADA-492F-BB62-6FAEDE25BB2E"), CoClass(typeof(LasBuildingExtractorClass))]
    public interface LasBuildingExtractor : ESRI.ArcGIS.GeoDatabaseExtensions.ILasBuildingClassification
    {
    }
}
