/*
 * The values are the positions 0 to 2, not the digits in the names, so esriGpsStopBits15 has the
 * value 1.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("8CB7F60E-9427-44E3-ABCD-85FB82322170")]
    public enum esriGpsStopBits
    {
        esriGpsStopBits1,
        esriGpsStopBits15,
        esriGpsStopBits2
    }
}
