/*
 * Five connection states valued 0 to 4. Closed is 0, so a new or zeroed field reads as closed.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("409CDA4F-8AAE-42B8-BBF4-24670296E73B")]
    public enum esriGpsConnectionStatus
    {
        esriGpsConnectionStatusClosed,
        esriGpsConnectionStatusOpen,
        esriGpsConnectionStatusNoSignal,
        esriGpsConnectionStatusPoorSignal,
        esriGpsConnectionStatusReceiving
    }
}
