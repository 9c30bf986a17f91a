/*
 * Declares P/Invoke bindings into RuntimeCoreNET.dll for creating a native group layer and for
 * adding, moving and removing its child layers by index, along with managed wrappers around them.
 * Each Throw_ method passes the boolean result of its native call, together with the native
 * entry-point name, to Interop.HandleException. Each _WithLock method runs its Throw_ counterpart
 * while holding the lock taken from the NativeLayerPointer, so the native call happens entirely
 * inside that lock.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client
{
    internal static class NativeGroupLayerMethods
    {
        #region DLLIMPORTS
        /// <summary>
        /// Library name shared by all four imports.
        /// </summary>
        private const String Dll = "RuntimeCoreNET.dll";
        /// <summary>
        /// Returns the new native group-layer handle through ppLayer; the boolean result is
        /// marshalled as a single byte (I1).
        /// </summary>
        [DllImport(Dll, EntryPoint = "GroupLayerCreate")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool Create(out IntPtr ppLayer);

        /// <summary>
        /// Passes the group-layer handle, the child-layer handle and an index to the native group
        /// layer.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GroupLayerAddLayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool AddLayer(IntPtr hGroupLayer, IntPtr hChildLayer, int insertBeforeIndex);
        
        [DllImport(Dll, EntryPoint = "GroupLayerMoveLayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MoveLayer(IntPtr hGroupLayer, int oldIndex, int newIndex);
        
        [DllImport(Dll, EntryPoint = "GroupLayerRemoveLayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool RemoveLayer(IntPtr hGroupLayer, int index);

        #endregion

        #region Common

        public static void Throw_Create(out IntPtr ppLayer)
        {
            Interop.HandleException("GroupLayerCreate", Create(out ppLayer));
        }

        public static void Throw_AddLayer(IntPtr hGroupLayer,
            IntPtr hChildLayer, int insertBeforeIndex)
        {
            Interop.HandleException("GroupLayerAddLayer", AddLayer(hGroupLayer, hChildLayer,
                insertBeforeIndex));
        }

        /// <summary>
        /// The using block disposes the lock object on exit, including when Throw_AddLayer throws,
        /// so a failed native call does not leave the lock held.
        /// </summary>
        public static void AddLayer_WithLock(
            NativeLayerPointer ptr,
            IntPtr hChildLayer, 
            int insertBeforeIndex)
        {
            using (ptr.Lock)
            {
                // ptr is passed where an IntPtr is expected, so the raw native handle comes from
                // NativeLayerPointer's conversion to IntPtr.
                Throw_AddLayer(ptr, hChildLayer, insertBeforeIndex);
            }
        }

        public static void Throw_MoveLayer(IntPtr hGroupLayer, 
            int oldIndex, int newIndex)
        {
            Interop.HandleException("GroupLayerMoveLayer", MoveLayer(hGroupLayer, oldIndex, newIndex));
        }

        public static void MoveLayer_WithLock(
            NativeLayerPointer ptr, 
            int oldIndex, int newIndex)
        {
            using (ptr.Lock)
            {
                Throw_MoveLayer(ptr, oldIndex, newIndex);
            }
        }

        public static void Throw_RemoveLayer(IntPtr hGroupLayer, int index)
        {
            Interop.HandleException("GroupLayerRemoveLayer", RemoveLayer(hGroupLayer, index));
        }

        public static void RemoveLayer_WithLock(NativeLayerPointer ptr, int index)
        {
            using (ptr.Lock)
            {
                Throw_RemoveLayer(ptr, index);
            }
        }
        
        #endregion
    }
}
