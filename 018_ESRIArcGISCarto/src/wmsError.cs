/*
 * Only the first code is set explicitly, to -2147220991; the rest follow it as -2147220990,
 * -2147220989 and -2147220988.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("A3479676-F74D-4826-90AE-A3E36BF67754")]
    public enum wmsError
    {
        WMS_E_SRS_NOTUNSUPPORTED = -2147220991,
        WMS_E_IMAGEFORMAT_NOTUNSUPPORTED,
        WMS_E_INVALIDURL,
        WMS_E_SERVICE_EXCEPTION
    }
}
