// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("53D402AA-835B-4B1B-96A7-B01DD193787E"), CoClass(typeof(GpKMLFunctionFactoryClass))]
    public interface GpKMLFunctionFactory : ESRI.ArcGIS.Geoprocessing.IGPFunctionFactory
    {
    }
}
