/*
 * Threshold type values 0 to 5 under a fixed interop Guid; esriRasterThresholdConstant is 0 and so
 * is the type's default.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("DB50C674-6305-40D8-8D67-1616D9293EE3")]
    public enum esriRasterThresholdType
    {
        esriRasterThresholdConstant = 0,
        esriRasterThresholdOtsu = 1,
        esriRasterThresholdTsai = 2,
        esriRasterThresholdKapur = 3,
        esriRasterThresholdKittler = 4,
        esriRasterThresholdRosin = 5,
    }
}
