/*
 * Five line patterns valued 0 to 4; solid is 0 and is therefore the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("FDA5B2B9-5698-41B6-80F5-C09240FE145D")]
    public enum acLineType
    {
        acSolidLine,
        acDashLine,
        acDotLine,
        acDashDotLine,
        acDashDotDotLine
    }
}
