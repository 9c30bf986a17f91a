/*
 * Overlap values 0 to 3 for rasterizing, under a fixed interop Guid; 0, esriRasterizeKeepFirst, is
 * the default.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C4908682-9614-4E28-B709-FFFEF9CAEE48")]
    public enum esriRasterizeResolveOverlapMethod
    {
        esriRasterizeKeepFirst = 0,
        esriRasterizeKeepLast = 1,
        esriRasterizeKeepSmallest = 2,
        esriRasterizeKeepLargest = 3
    }
}
