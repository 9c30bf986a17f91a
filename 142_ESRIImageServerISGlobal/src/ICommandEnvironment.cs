// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Environment a command handler runs in: global objects shared by the handlers, progress of the running command.
    /// </summary>
    [ComImport, Guid("4F359C90-C2BB-4AEB-BDF8-687B4D9CCFD0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICommandEnvironment
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        object GetGlobalObject([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        bool UpdateCommandProgress([In] double progress);
    }
}
