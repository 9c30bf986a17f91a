/*
 * Wraps a native interface that has a Connect call taking an IE2 object and a Disconnect call that
 * takes no arguments.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("F26C7EEA-6D64-4FE0-A5E4-84C1B9A35DD7")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2LayerResult
    {
        void Connect([In, MarshalAs(UnmanagedType.Interface)] IE2 pE2);

        void Disconnect();
    }
}
