/*
 * Declares an IUnknown-based COM interface for handling command strings. CanExecute returns a bool
 * for a command, and Execute runs a command. Both methods take the command as a BSTR.
 */
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("B8352370-23E6-42FC-9B43-5E7536C13AF9"), InterfaceType(1), TypeLibType(0x100)]
    public interface IDDECommandHandler
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanExecute([In, MarshalAs(UnmanagedType.BStr)] string Command);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In, MarshalAs(UnmanagedType.BStr)] string Command);
    }
}
