/*
 * Declares a COM interface through which managed code calls a native map object by vtable. The
 * runtime assigns slots in declaration order after the three IUnknown slots, so members must not
 * be reordered, inserted or removed.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("016C393A-7751-40E1-B6E9-F6B454A4493A")]
    public interface IMapAdmin2
    {
        [DispId(0x60010002)]
        IGeometry ClipBounds { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireAfterDraw([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireChangeVersion([MarshalAs(UnmanagedType.Interface), In] IVersion oldVersion, [MarshalAs(UnmanagedType.Interface), In] IVersion newVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireChangeFeatureClass([MarshalAs(UnmanagedType.Interface), In] IFeatureClass oldClass, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass newClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireChangeTable([MarshalAs(UnmanagedType.Interface), In] ITable oldTable, [MarshalAs(UnmanagedType.Interface), In] ITable newTable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CompleteRedrawNeeded();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ForceGraphicSelectionDraw();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SuppressForegroundDraw();
    }
}
