/*
 * Declares an OLE-automation-compatible COM interface. Its one call takes a parent window handle
 * as a 32-bit int and returns an IProjectedCoordinateSystem interface pointer from the native
 * object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("A38CB581-95CE-11D2-AD2A-00C04FA33A15")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProjectedCoordinateSystemDialog {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProjectedCoordinateSystem DoModalCreate([In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
    }
}
