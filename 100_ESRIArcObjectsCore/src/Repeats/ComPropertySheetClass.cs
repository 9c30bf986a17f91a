/*
 * Exposes a COM property sheet to .NET that holds pages and also serves as their site, since it
 * implements IPropertyPageSite and IComPropertyPageSite alongside the sheet interface. It also
 * raises events: IComPropertySheetEvents is declared as its outgoing interface, and
 * IConnectionPointContainer lets clients find the matching connection point. Every member is an
 * extern stub that forwards to the COM object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcObjects;

    using stdole;

    /// <summary>
    /// ComSourceInterfaces takes a list of source interface names separated by null characters,
    /// which is why this single name ends in trailing nulls.
    /// </summary>
    [ComImport, ClassInterface((short) 0), ComSourceInterfaces("ESRI.ArcObjects.Core.IComPropertySheetEvents\0\0"), TypeLibType((short) 2), Guid("01964AF3-7F1A-11D2-A2DE-080009B6F22B")]
    public class ComPropertySheetClass : ComPropertySheet, IComPropertySheet, IComPropertySheetEvents_Event, IConnectionPointContainer, IComPropertyPageSite, IPropertyPageSite
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddCategoryID([In, MarshalAs(UnmanagedType.Interface)] UID Category);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearCategoryIDs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPage([MarshalAs(UnmanagedType.Struct)] object Page);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanEdit([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        /// <summary>
        /// Takes the same ISet that CanEdit checks, plus the owner window as a 32-bit OLE_HANDLE.
        /// The bool result comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditProperties([In, MarshalAs(UnmanagedType.Interface)] ISet Objects, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        /// <summary>
        /// riid names an outgoing interface. Under COM rules an unsupported IID fails with
        /// CONNECT_E_NOCONNECTION, which interop raises as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PageChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStatusChange([In] uint dwFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLocaleID(out uint pLocaleID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
    }
}
