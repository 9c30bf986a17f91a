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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CA8302DD-3AD2-419F-BD7C-99B92FCEB65E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILensWindow
    {
        object Application { [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.IDispatch)] set; }

        [ComAliasName("stdole.OLE_HANDLE")]
        int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPosition(out int left, out int top, out int right, out int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

        bool IsVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        bool IsDockable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show([In] bool Show);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        ESRI.ArcGIS.Display.IScreenDisplay ScreenDisplay { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool UpdateWhileDragging { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        bool IsLive { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }
    }
}
