// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Exposes an item URI array and an integer template index as read-write COM properties,
    /// dispatched through IUnknown vtable slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("64F45AF2-B56D-439C-BB30-5E4F94B7BD72"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterTypeItemURI2
    {
        /// <summary>
        /// The array passes both ways as an interface pointer, and the setter marks it In only.
        /// </summary>
        IItemURIArray Items { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The index is a plain int passed by value with no MarshalAs, and nothing here limits its
        /// range.
        /// </summary>
        int ItemTemplateIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
