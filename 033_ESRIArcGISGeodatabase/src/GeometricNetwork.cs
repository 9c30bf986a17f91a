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
    /// Declares GeometricNetwork as a memberless COM interface over IDataset. Its CoClass link maps
    /// `new GeometricNetwork()` to GeometricNetworkClass.
    /// </summary>
    [ComImport, Guid("123DD56E-4FE1-4239-99A0-2B8D24BE57AB"), CoClass(typeof(GeometricNetworkClass))]
    public interface GeometricNetwork : IDataset
    {
    }
}
