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
    /// Exposes IRasterFunction as a COM-imported interface with no members of its own. Its CoClass
    /// attribute makes new SpeckleFunction() build a SpeckleFunctionClass.
    /// </summary>
    [ComImport, Guid("72F1D2E7-9E44-4621-B450-E381B0CAC270"), CoClass(typeof(SpeckleFunctionClass))]
    public interface SpeckleFunction : IRasterFunction
    {
    }
}
