/*
 * Wraps a native group layer that holds child layers by index. The constructor creates the native
 * object, and the insert, remove and move methods pass the handle in m_NativeLayer to native
 * calls. Each method is guarded against a zero handle, and each result is checked through
 * Interop.HandleException. No index is checked on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    internal class CoreGroupLayer : CoreLayer
    {

        #region extern

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GroupLayerCreate(out IntPtr ppNativeGroupLayer, [In, MarshalAs(UnmanagedType.U1)]bool is3d);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GroupLayerInsertLayer(IntPtr pNativeGroupLayer, IntPtr pNativeLayer, int index);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GroupLayerRemoveLayerAt(IntPtr pNativeGroupLayer, int index);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GroupLayerMoveLayer(IntPtr pNativeGroupLayer, int oldIndex, int newIndex);

        #endregion extern

        /// <summary>
        /// Unlike the methods, this needs no zero-handle guard, because this call is what fills
        /// m_NativeLayer.
        /// </summary>
        internal CoreGroupLayer(bool is3d)
        {
            Interop.HandleException(GroupLayerCreate(out this.m_NativeLayer, is3d));
        }

        /// <summary>
        /// Inserts the ICoreLayer at the provided index.
        /// </summary>
        /// <param name="index">Index to insert layer at</param>
        /// <param name="layer">The layer to insert.</param>
        internal void InsertLayer(int index, ICoreLayer layer)
        {
            if (this.m_NativeLayer != IntPtr.Zero)
            {
                // The child goes across as the raw pointer from get_layer_ptr, and the native call
                // takes the index after the pointer, the reverse of this method's parameter order.
                Interop.HandleException(GroupLayerInsertLayer(this.m_NativeLayer, layer.get_layer_ptr(), index));
            }
        }

        /// <summary>
        /// Remove layer at provided index from the group layer.
        /// </summary>
        /// <param name="index">Index to remove the layer at in the group layer</param>
        internal void RemoveLayerAt(int index)
        {
            if (this.m_NativeLayer != IntPtr.Zero)
            {
                Interop.HandleException(GroupLayerRemoveLayerAt(this.m_NativeLayer, index));
            }
        }
        internal void MoveLayer(int oldIndex, int newIndex)
        {
            if (this.m_NativeLayer != IntPtr.Zero)
            {
                Interop.HandleException(GroupLayerMoveLayer(this.m_NativeLayer, oldIndex, newIndex));
            }
        }
    }
}
