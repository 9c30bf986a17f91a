// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("F5D7E37A-0186-492E-887E-4C96DE5343E6"), CoClass(typeof(GPRasterCatalogLayerTypeClass))]
    public interface GPRasterCatalogLayerType : IGPDataType
    {
    }
}
