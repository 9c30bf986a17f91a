/*
 * Two hash-line kinds: foreground is 0, which is the default, and background is 1.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("462F83B8-8CC4-4B84-AEDF-4D7682FEEE10")]
    public enum acHashLineType
    {
        acForegroundHashLine,
        acBackgroundHashLine
    }
}
