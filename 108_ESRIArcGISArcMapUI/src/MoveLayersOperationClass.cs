/*
 * Wraps a creatable COM class: every member is extern and marked InternalCall, so the runtime
 * forwards each call to the native object registered under the class Guid instead of running
 * managed code. Callers supply a layer with its source map and group, and a destination index with
 * its map and group, then drive it through the IOperation members.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Operation to move a layer or a group layer within the TOC
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("F8A674C6-5F60-4B4A-86FF-EE1A1A9AD81E")]
    public class MoveLayersOperationClass : MoveLayersOperation, IOperation, IMoveLayersOperation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddLayerInfo([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] IMap pSourceMap, [In, MarshalAs(UnmanagedType.Interface)] IGroupLayer pSourceGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Do();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Redo();
        /// <summary>
        /// toIndex crosses as a plain int and is not range-checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDestinationInfo([In] int toIndex, [In, MarshalAs(UnmanagedType.Interface)] IMap pDestinationMap, [In, MarshalAs(UnmanagedType.Interface)] IGroupLayer pDestinationGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Undo();

        public virtual extern bool CanRedo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern bool CanUndo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The native BSTR result is converted into a managed string by the BStr marshaling on the
        /// getter.
        /// </summary>
        public virtual extern string MenuString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
