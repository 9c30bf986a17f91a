/*
 * Gives managed callers two parameterless COM calls, Connect and Disconnect, with no data passed
 * either way.
 */
namespace ESRI.Production.Reviewer.Engine {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport(), Guid("8B0FB51E-AE20-4A62-8753-3A62D49FE28F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ISinkEvents {
        
        /// <summary>
        /// Neither method takes or returns data, so any connection state is kept inside the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
    }
}
