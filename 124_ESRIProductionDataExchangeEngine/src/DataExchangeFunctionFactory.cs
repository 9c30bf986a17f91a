// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Production.DataExchange.Engine
{
    /// <summary>
    /// The CoClass attribute lets C# write new DataExchangeFunctionFactory(), which creates a
    /// DataExchangeFunctionFactoryClass typed as this interface, with only IGPFunctionFactory
    /// members.
    /// </summary>
    [ComImport, Guid("F0201084-1227-4945-8EC7-525493451378"), CoClass(typeof(DataExchangeFunctionFactoryClass))]
    public interface DataExchangeFunctionFactory : IGPFunctionFactory
    {
    }
}
