// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler of the XML commands a dispatcher hands on. Status holds the status XML of the last command.
    /// </summary>
    [ComImport, Guid("6109E716-B7E3-4805-B3D4-83844E95DDC5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICommandHandler
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool ExecuteCommand([In, MarshalAs(UnmanagedType.BStr)] string commandXml);
        ICommandEnvironment CommandEnvironment
        {
            [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] set;
        }
        string Status
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] get;
        }
    }
}
