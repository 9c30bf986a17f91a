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
    /// Lets C# code write `new MapCacheStorageFormatConvertor()` to create a
    /// MapCacheStorageFormatConvertorClass COM object, typed as IMapCacheStorageFormatConvertor,
    /// with no added members.
    /// </summary>
    [ComImport, Guid("6A47BBF1-6789-44AE-8BAD-5AE5B6DDCF1F"), CoClass(typeof(MapCacheStorageFormatConvertorClass))]
    public interface MapCacheStorageFormatConvertor : IMapCacheStorageFormatConvertor
    {
    }
}
