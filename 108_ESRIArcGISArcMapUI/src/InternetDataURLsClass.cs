/*
 * Wraps the creatable COM collection of internet data URLs. Creating it with new makes the runtime
 * create the COM class registered under this Guid. Each extern member forwards to the COM object,
 * which holds the list.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("105EA18C-E18F-4D38-90C2-BA5EB86F5D86"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class InternetDataURLsClass : InternetDataURLs, IInternetDataURLs
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddInternetDataURL([In, MarshalAs(UnmanagedType.Interface)] IInternetDataURL pUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveInternetDataURL([In, MarshalAs(UnmanagedType.Interface)] IInternetDataURL pUrl);
        
        /// <summary>
        /// Clears the whole list in one call, instead of removing each URL with
        /// RemoveInternetDataURL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllInternetDataURLs();
    }
}
