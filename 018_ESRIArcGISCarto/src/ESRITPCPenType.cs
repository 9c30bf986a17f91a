/*
 * Defines the two pen type values, 0 and 1, as a COM-tagged int enum.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

    using System.Runtime.InteropServices;


    [Guid("67A9EF17-E7A2-4523-A6D8-3138A963AC16")]
    public enum ESRITPCPenType : int
    {
        ETPC_Pen = 0,
        ETPC_Highlighter = 1,
    }
}

#pragma warning restore 1591
