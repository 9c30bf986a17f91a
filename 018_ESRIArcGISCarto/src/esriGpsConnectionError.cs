/*
 * Six connection results valued 0 to 5. The none value is 0, so a field set to zero reads as no
 * error.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("1EFFF674-1422-4245-BED6-46B99C61533E")]
    public enum esriGpsConnectionError
    {
        esriGpsConnectionErrorNone,
        esriGpsConnectionErrorCommportInUse,
        esriGpsConnectionErrorCommportNotSupported,
        esriGpsConnectionErrorInApplication,
        esriGpsConnectionErrorUnableToCommunicateToDevice,
        esriGpsConnectionErrorInsufficientData
    }
}
