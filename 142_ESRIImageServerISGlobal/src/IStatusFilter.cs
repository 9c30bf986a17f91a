// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Filters status XML by a filter definition; Clean returns what passes (empty if nothing does).
    /// </summary>
    [ComImport, Guid("A59AC34B-CFF8-4142-A028-70EDD00BCD0C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStatusFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool Initialize([In, MarshalAs(UnmanagedType.BStr)] string filterDefinitionPath);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        string Clean([In, MarshalAs(UnmanagedType.BStr)] string statusXml);
    }
}
