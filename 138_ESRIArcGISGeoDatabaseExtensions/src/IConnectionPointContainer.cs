/*
 * Container side of connection points: enumerate every point, or look one up by its outgoing
 * interface IID.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("B196B284-BAB4-101A-B69C-00AA00341D07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPointContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        /// <summary>
        /// Without PreserveSig, a failing HRESULT such as no matching point becomes a COMException,
        /// not a null ppCP.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
