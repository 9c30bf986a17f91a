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
    /// Joins ISimpleDataConverter with IFeatureProgress_Event on one reference; CoClass makes `new
    /// SimpleDataConverter()` create a SimpleDataConverterClass instance, adding no members itself.
    /// </summary>
    [ComImport, Guid("80E2B748-67AB-4B14-8D0F-FE452C34E743"), CoClass(typeof(SimpleDataConverterClass))]
    public interface SimpleDataConverter : ISimpleDataConverter, IFeatureProgress_Event
    {
    }
}
