// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("0A1D837A-26BF-4B1A-956E-72F31C644CA6"), CoClass(typeof(GlobeLayerFactoryClass))]
    public interface GlobeLayerFactory : ESRI.ArcGIS.Carto.ILayerFactory
    {
    }
}
