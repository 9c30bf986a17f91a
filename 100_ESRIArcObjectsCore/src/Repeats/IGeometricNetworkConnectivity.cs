/*
 * Declares a COM interface with a single method that rebuilds network connectivity, given an
 * envelope argument.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown means the interface is reached only through the vtable, not IDispatch,
    /// so late-bound callers cannot use it and no DispIds are declared.
    /// </summary>
    [ComImport, Guid("3FC4DB86-64B4-11D4-A0AD-00C04F6BDD84"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometricNetworkConnectivity
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RebuildConnectivity([MarshalAs(UnmanagedType.Interface), In] IEnvelope pIncrementalRebuildArea);
    }
}
