/*
 * Wraps a creatable COM toolbar palette for .NET. Every member is a public virtual extern
 * InternalCall stub, so calls go straight to the COM object and the class holds no managed state.
 * Unlike the menu wrapper, MoveItem has no default for finalIndex and AddItem takes no beginGroup
 * or style arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    [ComImport]
    [Guid("CACF2ADA-8CDA-46E3-BB93-C18D8962A6D2")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ToolbarPaletteClass : ToolbarPalette, IToolbarPalette, ISupportErrorInfo
    { 
        #region IToolbarPalette

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopupPalette([In] int X, [In] int Y, [In] int hWndParent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHook([In] [MarshalAs(UnmanagedType.IDispatch)] object Hook);

        /// <summary>
        /// finalIndex must always be given, since there is no optional default here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveItem([In] int startIndex, [In] int finalIndex);

        /// <summary>
        /// item is marshalled as a VARIANT, and omitted arguments send SubType 0 and index -1. The
        /// returned int comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddItem([In] [MarshalAs(UnmanagedType.Struct)] object item, [In] int SubType = 0, [In] int index = -1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IToolbarItem GetItem([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Find([In] [MarshalAs(UnmanagedType.Struct)] object item);

        #endregion

        #region ISupportErrorInfo

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

        #endregion
    }
}
