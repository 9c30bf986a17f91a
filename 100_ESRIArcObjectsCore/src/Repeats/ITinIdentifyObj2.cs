/*
 * Declares the COM interface of a TIN identify result. It gives indexed property and value string
 * pairs, sets up an entity, and returns a location point. Its TypeLibType flags differ from the
 * other interfaces here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("5CC51DDB-5CD6-416A-9700-B1312783FD8E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [TypeLibType(512)]
    public interface ITinIdentifyObj2
    {
        /// <summary>
        /// Both strings come back as BSTR out parameters for the entry at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropAndValues([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Property, [MarshalAs(UnmanagedType.BStr)] out string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupEntity();

        /// <summary>
        /// The point comes back through an out parameter, not a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Location([MarshalAs(UnmanagedType.Interface)] out IPoint ppPoint);
    }

}
