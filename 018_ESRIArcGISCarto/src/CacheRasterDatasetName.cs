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
    /// Derives solely from IPersist, so a reference of this type offers only that interface's
    /// members. Constructing it creates CacheRasterDatasetNameClass.
    /// </summary>
    [ComImport, Guid("5D330798-247E-4A4E-9491-EEDE5BB68CEE"), CoClass(typeof(CacheRasterDatasetNameClass))]
    public interface CacheRasterDatasetName : IPersist
    {
    }
}
