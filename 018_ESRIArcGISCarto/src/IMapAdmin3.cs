/*
 * Declares a separate COM interface that repeats the earlier admin members and adds a background
 * property and three layer notifications. It does not inherit the earlier interface, so every
 * member is redeclared here. Each vtable slot comes from the member's position after the IUnknown
 * slots, and a property's getter and setter each take their own slot in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("14EDDF51-9D91-4C9C-89C1-F862381E0FDE")]
    public interface IMapAdmin3
    {
        [DispId(0x60010000)]
        IBackground NonFrameBackground { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        IGeometry ClipBounds { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireAfterDraw([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireChangeVersion([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireChangeFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireChangeTable([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CompleteRedrawNeeded();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ForceGraphicSelectionDraw();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SuppressForegroundDraw();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireLayerDeleted([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireLayerAdded([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireLayerReordered([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] int toIndex);
    }
}
