/*
 * Wraps a COM coclass that exposes the standard OLE IPropertyPageSite, the callback object a
 * property page uses to report status, query the locale and reach its container.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Exposes the coclass ColorPageSite
    /// Implemented interfaces
    ///   IPropertyPageSite
    /// </summary>
    [System.Runtime.InteropServices.ComImport(), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.GuidAttribute("20CD4002-8F3D-11D0-8590-0800091A2A72"), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorPageSiteClass : ColorPageSite, IPropertyPageSite {
        
        /// <summary>
        /// dwFlags carries OLE PROPPAGESTATUS bits, such as the dirty flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStatusChange([In] uint dwFlags);
        
        /// <summary>
        /// The locale comes back as an LCID in the out uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLocaleID(out uint pLocaleID);
        
        /// <summary>
        /// The container is returned as an untyped IUnknown that callers must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
    }
}
