/*
 * Defines a COM collection interface for internet data URLs: adding or removing one URL object at
 * a time, or clearing them all. Declaration order sets the vtable slots.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    [Guid("94A7EC25-27C5-408D-81A4-357EBFB8889F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternetDataURLs
    {
        
        /// <summary>
        /// pUrl is passed as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddInternetDataURL([In, MarshalAs(UnmanagedType.Interface)] IInternetDataURL pUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveInternetDataURL([In, MarshalAs(UnmanagedType.Interface)] IInternetDataURL pUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllInternetDataURLs();
    }
}
