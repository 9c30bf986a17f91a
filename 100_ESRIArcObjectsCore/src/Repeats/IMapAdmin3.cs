/*
 * Declares a later COM admin interface for a native map. It repeats the IMapAdmin2 members in the
 * same order after a NonFrameBackground get/set property, then adds three layer notifications at
 * the end. It is IUnknown-based and does not derive from IMapAdmin2, so every slot it uses must be
 * declared here.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("14EDDF51-9D91-4C9C-89C1-F862381E0FDE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapAdmin3 {
        [DispId(0x60020000)]
        IBackground NonFrameBackground {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// ClipBounds keeps the same DispId as in IMapAdmin2 and, as there, has only a setter.
        /// </summary>
        [DispId(0x60020002)]
        IGeometry ClipBounds { [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        void FireAfterDraw([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        void FireChangeVersion([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);
        void FireChangeFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
        void FireChangeTable([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);
        bool CompleteRedrawNeeded();
        void ForceGraphicSelectionDraw();
        void SuppressForegroundDraw();
        void FireLayerDeleted([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
        void FireLayerAdded([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
        /// <summary>
        /// FireLayerReordered passes the layer and its destination position as an int.
        /// </summary>
        void FireLayerReordered([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] int toIndex);
    }
}
