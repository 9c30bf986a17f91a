/*
 * Extends the connectivity interface with a check-and-repair call and a second rebuild method, all
 * reached through the vtable only.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x100), Guid("3942BF39-EFE9-4094-9089-BC41B459B384"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IGeometricNetworkConnectivity2 : ESRI.ArcObjects.Core.IGeometricNetworkConnectivity
    {
        /// <summary>
        /// The base method is repeated first so it keeps the first vtable slot, because a ComImport
        /// interface does not take vtable slots from its managed base interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RebuildConnectivity([MarshalAs(UnmanagedType.Interface), In] IEnvelope pIncrementalRebuildArea);
        /// <summary>
        /// checkOnly, the log path and the progress interface go in. The error selection sets and
        /// the inconsistency flag come back through out parameters, so callers need no initial
        /// values for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckAndRepairConnectivity([In] bool checkOnly, [MarshalAs(UnmanagedType.BStr), In] string logFilePath, [MarshalAs(UnmanagedType.Interface)] out ISet errorSelectionSets, out bool hasInternalInconsistencies, [In, MarshalAs(UnmanagedType.Interface)] IRepairConnectivityProgress pRepairConnectivityProgress);
        /// <summary>
        /// Takes the same envelope argument as RebuildConnectivity but sits in its own later vtable
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RebuildConnectivity2([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pIncrementalRebuildArea);
    }
}
