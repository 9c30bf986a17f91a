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
    /// Constructing it with new produces a ParcelDatasetFDExtensionClass object, seen here only as
    /// an IFeatureDatasetExtension.
    /// </summary>
    [ComImport, Guid("01A1AC27-1DA1-426E-9774-C127C9005B6B"), CoClass(typeof(ParcelDatasetFDExtensionClass))]
    public interface ParcelDatasetFDExtension : IFeatureDatasetExtension
    {
    }
}
