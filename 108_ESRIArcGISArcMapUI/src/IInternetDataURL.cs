/*
 * Defines a vtable-only COM interface whose single call, Open, acts on one internet data URL
 * object.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    [Guid("4D7CB29C-03E1-4FD6-90C6-BBC82BABF33E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternetDataURL
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Open();
    }
}
