// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Lets new BasicGeoprocessor() create a BasicGeoprocessorClass COM object whose members come
    /// only from IBasicGeoprocessor, since this interface declares none of its own.
    /// </summary>
    [ComImport, Guid("3110F310-C299-45BB-ABB0-30C93898DA9D"), CoClass(typeof(BasicGeoprocessorClass))]
    public interface BasicGeoprocessor : IBasicGeoprocessor
    {
    }
}
