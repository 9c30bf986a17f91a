/*
 * Five parity settings valued 0 to 4; none is 0 and is therefore the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("4FA5DB42-FD5F-43AC-A8B9-6CBD05A5FD92")]
    public enum esriGpsParity
    {
        esriGpsParityNone,
        esriGpsParityOdd,
        esriGpsParityEven,
        esriGpsParityMark,
        esriGpsParitySpace
    }
}
