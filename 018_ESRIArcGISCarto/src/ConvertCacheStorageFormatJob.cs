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
    /// Adds no members to IConvertCacheStorageFormatJob. The CoClass attribute makes constructing
    /// this interface create ConvertCacheStorageFormatJobClass.
    /// </summary>
    [ComImport, Guid("07C746D9-EA14-454C-815F-F718E5BFBDEC"), CoClass(typeof(ConvertCacheStorageFormatJobClass))]
    public interface ConvertCacheStorageFormatJob : IConvertCacheStorageFormatJob
    {
    }
}
