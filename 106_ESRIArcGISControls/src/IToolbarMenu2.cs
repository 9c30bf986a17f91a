// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Derives from IUnknown, so members map to vtable slots in the order written. Moving one
    /// shifts every later call onto the wrong native method.
    /// </summary>
    [Guid("471F340F-0F8C-4931-9730-A284BA8E7169")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IToolbarMenu2
    {
        /// <summary>
        /// X, Y and the parent window handle are passed straight through as plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PopupMenu([In] int X, [In] int Y, [In] int hWndParent);
        string Caption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        ICommandPool CommandPool { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The hook is written only through SetHook, as an IDispatch pointer, and read through the
        /// get-only Hook property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHook([In] [MarshalAs(UnmanagedType.IDispatch)] object pHook);
        object Hook { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.SystemUI.IMenuDef GetMenuDef();
        /// <summary>
        /// Callers that omit arguments pass SubType 0, index -1, beginGroup false and the
        /// icon-and-text style. item travels as a VARIANT, so any object the COM side accepts can
        /// be given, and an int comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddItem([In] [MarshalAs(UnmanagedType.Struct)] object item, [In] int SubType = 0, [In] int index = -1, [In] bool beginGroup = false, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = (ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconAndText));
        /// <summary>
        /// index defaults to -1 and beginGroup to false, the same defaults as AddItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddSubMenu([In] [MarshalAs(UnmanagedType.Struct)] object MenuOrPalette, [In] int index = -1, [In] bool beginGroup = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        IToolbarItem GetItem([In] int index);
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Find([In] [MarshalAs(UnmanagedType.Struct)] object item);
        /// <summary>
        /// finalIndex is passed as -1 when the caller leaves it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveItem([In] int startIndex, [In] int finalIndex = -1);
    }
}
