/*
 * Tile state values under an interop Guid; 0, esriTileStateRegular, is the default.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("0C2D9E34-EFE4-4CBA-A4C1-FC8F8B085FFF")]
    public enum esriTileState
    {
        esriTileStateRegular = 0,
        esriTileStateResampledOnNoData = 1,
        esriTileStateResampledOnFailure = 2,
        esriTileState_NotModified = 3,
        /// <summary>
        /// -2147483648 is int.MinValue, set far apart from the 0 to 3 run.
        /// </summary>
        esriTileState_MissingTopLevelData = -2147483648
    }
}
