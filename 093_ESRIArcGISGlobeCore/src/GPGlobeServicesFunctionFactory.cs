// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Coclass interface: new GPGlobeServicesFunctionFactory() creates a
    /// GPGlobeServicesFunctionFactoryClass, seen as an IGPFunctionFactory.
    /// </summary>
    [ComImport, Guid("371C6130-5769-4C0F-856D-DC15CB181FE5"), CoClass(typeof(GPGlobeServicesFunctionFactoryClass))]
    public interface GPGlobeServicesFunctionFactory : IGPFunctionFactory
    {
    }
}
