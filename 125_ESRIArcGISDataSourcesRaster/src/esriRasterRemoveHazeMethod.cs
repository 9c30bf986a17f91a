/*
 * Haze removal method values are numbered explicitly from 0 to 3, and the Guid attribute fixes the
 * enum's identity for interop.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("EB093DEE-9867-4DF8-9F6F-0709DB75CFC4")]
    public enum esriRasterRemoveHazeMethod
    {
        esriRasterRemoveHazeDarkPixel = 0,
        esriRasterRemoveHazeDarkPixelSlide = 1,
        esriRasterRemoveHazeDarkChannelPrior = 2,
        esriRasterRemoveHazeHOT = 3,
    }
}
