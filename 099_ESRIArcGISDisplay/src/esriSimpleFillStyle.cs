// Written from its callers.
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// No values are written, so they count up from 0: esriSFSSolid = 0 and esriSFSNull = 1.
    /// </summary>
    public enum esriSimpleFillStyle
    {
        esriSFSSolid,
        esriSFSNull,
        /// <summary>
        /// This is an alias, so esriSFSHollow also equals 1. The next member, esriSFSHorizontal,
        /// continues from it as 2, and esriSFSDiagonalCross ends at 7.
        /// </summary>
        esriSFSHollow = esriSFSNull,
        esriSFSHorizontal,
        esriSFSVertical,
        esriSFSForwardDiagonal,
        esriSFSBackwardDiagonal,
        esriSFSCross,
        esriSFSDiagonalCross
    }
}
