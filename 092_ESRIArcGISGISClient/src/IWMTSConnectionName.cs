// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// A name object that can open its WMTS connection on demand.
    /// </summary>
    [ComImport]
    [Guid("F44FF5D7-8B20-4F86-A263-16DDBE953B6B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMTSConnectionName
    {
        /// <summary>
        /// Returns an untyped IUnknown. Cast it to the interface you need, and the cast throws
        /// InvalidCastException if QueryInterface fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object OpenEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
