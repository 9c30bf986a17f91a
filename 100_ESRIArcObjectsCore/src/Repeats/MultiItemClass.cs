/*
 * Wraps a COM class behind IMultiItem, and the runtime forwards each call. OnPopup receives a hook
 * and returns an int. The bitmap, checked and enabled queries each take an Index, as does
 * OnItemClick, so all per-item calls share one index space.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No FCanCreate type-library flag is set here, unlike the feedback wrappers.
    /// </summary>
    [ComImport, Guid("BF3DD473-A408-4014-B913-69A31AF6115D"), ClassInterface(ClassInterfaceType.None)]
    public class MultiItemClass : MultiItem, IMultiItem
    {
        /// <summary>
        /// The hook is marshalled as an IDispatch pointer rather than IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OnPopup([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        /// <summary>
        /// SpecialName marks these get_ methods as accessor-style in metadata. The bitmap comes
        /// back as an int tagged OLE_HANDLE.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_ItemBitmap([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnItemClick([In] int Index);
        /// <summary>
        /// get_ItemChecked and get_ItemEnabled both return a bool for the item at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ItemChecked([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ItemEnabled([In] int Index);
    }
}
