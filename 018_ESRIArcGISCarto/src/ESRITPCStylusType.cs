/*
 * Defines the two stylus type values, 0 and 1, as a COM-tagged int enum.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

    using System.Runtime.InteropServices;


    [Guid("AA80B546-5FA0-4AF5-AFB3-E7822A530E42")]
    public enum ESRITPCStylusType : int
    {
        ETPC_Ball = 0,
        ETPC_Chisel = 1,
    }
}

#pragma warning restore 1591
