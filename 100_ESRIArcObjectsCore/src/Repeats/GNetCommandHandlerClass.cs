/*
 * Wraps a COM command handler class created from the GUID. Both of its methods take the command as
 * a BSTR and are forwarded by the runtime to the COM object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("A13A8F40-912B-4161-99D4-1AE05A7B1394")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class GNetCommandHandlerClass : GNetCommandHandler, IDDECommandHandler {
        
        /// <summary>
        /// Returns a bool for the given command string; Execute below takes the same kind of string
        /// and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanExecute([In()] [MarshalAs(UnmanagedType.BStr)] string Command);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute([In()] [MarshalAs(UnmanagedType.BStr)] string Command);
    }
}
