/*
 * Speckle filter type values 0 to 5 under an interop Guid; 0, esriSpeckleFilterLee, is the type's
 * default.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("436E8D59-BFCB-47C3-8CEB-B366BD0DE09C")]
    public enum esriSpeckleFilterType
    {
        esriSpeckleFilterLee = 0,
        esriSpeckleFilterEnhancedLee = 1,
        esriSpeckleFilterFrost = 2,
        esriSpeckleFilterKuan = 3,
        esriSpeckleFilterGammaMap = 4,
        esriSpeckleFilterRefinedLee = 5
    }
}
