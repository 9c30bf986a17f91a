/*
 * Declares a COM vtable interface through which managed code reads and writes colour-map data on a
 * native object. The red, green and blue value sets and Colors cross as VARIANTs boxed in object,
 * and Bin takes a double and returns an int. The Guid and the member order bind this declaration
 * to the native interface, so neither may change.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7E7E6105-FA34-11D1-8D22-0000F8780535")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterColormap
    {
        /// <summary>
        /// Each accessor takes its own vtable slot in declaration order, so moving or dropping a
        /// property shifts every slot after it.
        /// </summary>
        [DispId(1610678272)]
        object RedValues {[return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }
        
        [DispId(1610678274)]
        object GreenValues {[return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }
        
        [DispId(1610678276)]
        object BlueValues {[return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }
        
        [DispId(1610678278)]
        object Colors {[return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Bin([In()] double pixval);
    }
}
