/*
 * Declares native calls for a group layer: create a group handle, then insert, reorder or remove
 * child layers by index. Each call returns a one-byte success flag.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client.Runtime
{
  internal static class NativeGroupLayerMethods
  {
    const string dll = "RuntimeCoreNET.dll";


    // Group Layer functions
    [DllImport(dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool GroupLayerCreate(out System.IntPtr pGroupLayer);

    /// <summary>
    /// The child is placed before the given index, so the caller picks its position in the group's
    /// order.
    /// </summary>
    [DllImport(dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool GroupLayerAddChildLayer(System.IntPtr pGroupLayer, System.IntPtr pLayer, int insertBeforeIndex);

    [DllImport(dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool GroupLayerMoveChildLayer(System.IntPtr pGroupLayer, int oldIndex, int newIndex);

    /// <summary>
    /// Removal is by position, not by layer handle, so the caller must track each child's index.
    /// </summary>
    [DllImport(dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool GroupLayerRemoveChildLayer(System.IntPtr pGroupLayer, int index);
  }
}
