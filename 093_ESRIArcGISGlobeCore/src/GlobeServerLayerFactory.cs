// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("CFEBDA59-D2E5-4958-9CBD-3891C29043E8"), CoClass(typeof(GlobeServerLayerFactoryClass))]
    public interface GlobeServerLayerFactory : ESRI.ArcGIS.Carto.ILayerFactory
    {
    }
}
