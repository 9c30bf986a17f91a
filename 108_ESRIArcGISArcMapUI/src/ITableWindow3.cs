// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8AA319F9-E379-4D7F-806B-92BD4C742B1A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableWindow3
    {
        object Application { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPosition(out int left, out int top, out int right, out int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show([In] bool Show);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        [ComAliasName("stdole.OLE_HANDLE")]
        int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }

        bool IsVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        bool IsDockable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        ESRI.ArcGIS.GeoDatabaseUI.esriTableSelectionActions TableSelectionAction { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool ShowSelected { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Geodatabase.ISelectionSet SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet pSelection);

        bool ShowAliasNamesInColumnHeadings { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.GeoDatabaseUI.ITableControl TableControl { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Carto.ILayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.Carto.IStandaloneTable StandaloneTable { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaStandaloneTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IStandaloneTable pStandaloneTable);
    }
}
