/*
 * Wraps a creatable COM toolbar menu for .NET. All members are extern InternalCall stubs, so each
 * call is forwarded by the runtime to the COM object and no logic runs in managed code. The
 * IToolbarMenu operations are public virtual and callable directly on the class. IToolbarMenu2
 * repeats them as explicit implementations and adds Caption, CommandPool, Hook, Bitmap and Count,
 * which are reachable here only through an IToolbarMenu2 reference. A hook object is handed over
 * through SetHook and read back through Hook as IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// FCanCreate marks the COM class as creatable. Together with ComImport and this Guid, a plain
    /// new ToolbarMenuClass() asks COM to create the instance.
    /// </summary>
    [ComImport]
    [Guid("EF2DDA18-06B9-4EF8-9808-2A4723B4B532")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ToolbarMenuClass : ToolbarMenu, IToolbarMenu, IToolbarMenu2, ISupportErrorInfo
    {
        #region IToolbarMenu

        /// <summary>
        /// The coordinates and the parent window handle are plain ints passed unchanged to the COM
        /// object, so the handle is carried in 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopupMenu([In] int X, [In] int Y, [In] int hWndParent);

        /// <summary>
        /// The hook is marshalled as IDispatch, so the object passed must be exposable to COM
        /// through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHook([In] [MarshalAs(UnmanagedType.IDispatch)] object pHook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SystemUI.IMenuDef GetMenuDef();

        /// <summary>
        /// item crosses as a VARIANT. When a caller omits the trailing arguments through this
        /// class, the call sends SubType 0, index -1, beginGroup false and the icon-and-text style.
        /// The int returned comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddItem([In] [MarshalAs(UnmanagedType.Struct)] object item, [In] int SubType = 0, [In] int index = -1, [In] bool beginGroup = false, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = (ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconAndText));

        /// <summary>
        /// MenuOrPalette is marshalled as a VARIANT, and omitted arguments send index -1 and
        /// beginGroup false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddSubMenu([In] [MarshalAs(UnmanagedType.Struct)] object MenuOrPalette, [In] int index = -1, [In] bool beginGroup = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IToolbarItem GetItem([In] int index);

        /// <summary>
        /// Find takes the same VARIANT form of item as AddItem and returns the COM object's int
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Find([In] [MarshalAs(UnmanagedType.Struct)] object item);

        /// <summary>
        /// Leaving out finalIndex sends -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveItem([In] int startIndex, [In] int finalIndex = -1);

        #endregion

        #region IToolbarMenu2

        /// <summary>
        /// The explicit implementations below are reached only through an IToolbarMenu2 reference.
        /// C# takes default argument values from the static type at the call site, so calls through
        /// the interface use its declared defaults rather than the ones on this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IToolbarMenu2.PopupMenu([In] int X, [In] int Y, [In] int hWndParent);

        /// <summary>
        /// Caption crosses as a BSTR in both directions.
        /// </summary>
        extern string IToolbarMenu2.Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
        get;
            [MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
        set;
        }

        /// <summary>
        /// CommandPool is exchanged as a COM interface pointer on both get and set.
        /// </summary>
        extern ICommandPool IToolbarMenu2.CommandPool
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
        get;
            [MethodImpl(MethodImplOptions.InternalCall)]
        	[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
        set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IToolbarMenu2.SetHook([In] [MarshalAs(UnmanagedType.IDispatch)] object pHook);

        /// <summary>
        /// Read-only here, so the hook can only be set through SetHook. It is returned as
        /// IDispatch.
        /// </summary>
        extern object IToolbarMenu2.Hook
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
        }

        /// <summary>
        /// The OLE_HANDLE alias means the bitmap handle travels as a 32-bit int, both when read and
        /// when assigned.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IToolbarMenu2.Bitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
        get;
            [MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_HANDLE")]
        set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SystemUI.IMenuDef IToolbarMenu2.GetMenuDef();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IToolbarMenu2.AddItem([In] [MarshalAs(UnmanagedType.Struct)] object item, [In] int SubType = 0, [In] int index = -1, [In] bool beginGroup = false, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = (ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconAndText));

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IToolbarMenu2.AddSubMenu([In] [MarshalAs(UnmanagedType.Struct)] object MenuOrPalette, [In] int index = -1, [In] bool beginGroup = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IToolbarMenu2.Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IToolbarMenu2.RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IToolbarItem IToolbarMenu2.GetItem([In] int index);

        /// <summary>
        /// Count is exposed only through IToolbarMenu2, so code holding the class type must cast to
        /// read it.
        /// </summary>
        extern int IToolbarMenu2.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IToolbarMenu2.Find([In] [MarshalAs(UnmanagedType.Struct)] object item);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IToolbarMenu2.MoveItem([In] int startIndex, [In] int finalIndex = -1);

        #endregion

        #region ISupportErrorInfo

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

        #endregion

        /// <summary>
        /// Declared on the class outside both interface regions, so it can be called without a
        /// cast. MultiItem is a VARIANT, and omitted arguments send index -1, beginGroup false and
        /// the icon-and-text style.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddMultiItem([In] [MarshalAs(UnmanagedType.Struct)] object MultiItem, [In] int index = -1, [In] bool beginGroup = false, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = (ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconAndText));
    }
}
