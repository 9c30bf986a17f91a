/*
 * Binds a creatable COM class to .NET, with every member an extern call into the native object,
 * for adding, removing and clearing items of type IInternetDataURL.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("105EA18C-E18F-4D38-90C2-BA5EB86F5D86")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class InternetDataURLsClass : InternetDataURLs, IInternetDataURLs {
        
        /// <summary>
        /// AddInternetDataURL and RemoveInternetDataURL both pass pUrl as an interface pointer, so
        /// any object implementing IInternetDataURL, such as an InternetDataURLClass instance, can
        /// be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddInternetDataURL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IInternetDataURL pUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveInternetDataURL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IInternetDataURL pUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllInternetDataURLs();
    }
}
