/*
 * Shows or hides a native pushpin window and refreshes the pushpin. The bool argument marshals as
 * VARIANT_BOOL on this COM interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("4B2DA192-9943-4515-ACED-40CC3317D60F")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2PlaceResult
    {
        void ShowPushpinWindow([In] bool bShow);
        void UpdatePushPin();
    }
}
