// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesFile
{
    /// <summary>
    /// This interface is IUnknown-based. Its get_ and set_ members are plain vtable methods rather
    /// than C# properties, so callers invoke them directly, for example get_DrawingLayerCount().
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("48B6F077-4DA1-433A-8962-D3C598DBF10A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICadDrawingLayers
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_DrawingLayerCount();

        /// <summary>
        /// The returned string uses default COM interface string marshaling, which is BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_DrawingLayerName(int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_DrawingLayerVisible(int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DrawingLayerVisible(int index, bool visible);

        /// <summary>
        /// get_OriginalDrawingLayerVisible has no setter beside it, unlike DrawingLayerVisible.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_OriginalDrawingLayerVisible(int index);
    }
}
