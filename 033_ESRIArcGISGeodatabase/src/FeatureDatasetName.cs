// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Exposes only IName; because of the CoClass attribute, new FeatureDatasetName() creates a
    /// FeatureDatasetNameClass instance.
    /// </summary>
    [ComImport, Guid("9BD2D2C0-4C25-40CE-A68A-681274AB92C2"), CoClass(typeof(FeatureDatasetNameClass))]
    public interface FeatureDatasetName : IName
    {
    }
}
