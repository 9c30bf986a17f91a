// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("2F375822-03C3-4E63-B0F5-B76456701B93"), CoClass(typeof(GPRasterCatalogLayerClass))]
    public interface GPRasterCatalogLayer : IGPValue
    {
    }
}
