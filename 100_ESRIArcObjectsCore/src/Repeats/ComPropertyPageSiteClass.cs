/*
 * Exposes a COM property page site to .NET, the IPropertyPageSite object that a page calls back
 * into. The class has no fields; its four extern members forward to the COM object created from
 * the Guid.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcObjects;

    using stdole;

    [ComImport, Guid("DE803DB1-BC9A-44B2-B735-3C0912239587"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class ComPropertyPageSiteClass : ComPropertyPageSite, IPropertyPageSite, IPropertyPageSiteConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStatusChange([In] uint dwFlags);
        /// <summary>
        /// The locale comes back through an out uint, so the caller passes an uninitialized
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLocaleID(out uint pLocaleID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
    }
}
