/*
 * Declares an IUnknown-based COM interface for administering a native map. It has a write-only
 * ClipBounds geometry, Fire calls that announce draw, version, feature class and table changes,
 * and three draw-control calls. Its slots follow declaration order, which IMapAdmin3 repeats after
 * one extra property.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("016C393A-7751-40E1-B6E9-F6B454A4493A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapAdmin2 {
        [DispId(0x60020002)]
        IGeometry ClipBounds { [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The device-context handle crosses as a 32-bit int tagged with the OLE_HANDLE alias.
        /// </summary>
        void FireAfterDraw([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        void FireChangeVersion([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);
        void FireChangeFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
        void FireChangeTable([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);
        bool CompleteRedrawNeeded();
        void ForceGraphicSelectionDraw();
        void SuppressForegroundDraw();
    }
}
