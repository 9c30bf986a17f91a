/*
 * Wraps a creatable COM object that transfers geodatabase objects. GenerateNameMapping writes out
 * the IEnumNameMapping that NumberObjectsToTransfer and Transfer both take, so it comes first in
 * that chain. Progress is raised through IFeatureProgress events, which managed handlers reach
 * through the connection points this class exposes.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ComSourceInterfaces names IFeatureProgress as the event source; its string is a
    /// null-separated list ended by a double null.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("5F0A6DA5-E0E7-11D3-8118-00C04F686238")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IFeatureProgress\0\0")]
    public class GeoDBDataTransferClass : GeoDBDataTransfer, IGeoDBDataTransfer, IFeatureProgress_Event, IConnectionPointContainer
    {
        /// <summary>
        /// Returns a bool as well as writing the mapping to the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GenerateNameMapping([In] [MarshalAs(UnmanagedType.Interface)] IEnumName from, [In] [MarshalAs(UnmanagedType.Interface)] IName toName, [MarshalAs(UnmanagedType.Interface)] out IEnumNameMapping to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transfer([In] [MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In] [MarshalAs(UnmanagedType.Interface)] IName toName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NumberObjectsToTransfer([In] [MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
