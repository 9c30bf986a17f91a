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
    /// Coclass interface: new GPGlobeFunctionFactory() creates a GPGlobeFunctionFactoryClass. It is
    /// used as an IGPFunctionFactory.
    /// </summary>
    [ComImport, Guid("B3178B1D-EC76-48B9-9D74-0717C2A15BC6"), CoClass(typeof(GPGlobeFunctionFactoryClass))]
    public interface GPGlobeFunctionFactory : IGPFunctionFactory
    {
    }
}
