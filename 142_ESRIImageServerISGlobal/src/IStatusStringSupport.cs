// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Status XML of the last operation.
    /// </summary>
    [ComImport, Guid("F076F05A-FF7C-4C59-ABF5-A6457F65101F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStatusStringSupport
    {
        string Status
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
    }
}
