// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass wrapper: the runtime creates the native object from this GUID and forwards
    /// every extern member to it.
    /// </summary>
    [ComImport, Guid("36FF8C79-6311-4C7D-ACE9-67BA5BA2790E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StatusFilterClass : IStatusFilter, StatusFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern bool Initialize([In, MarshalAs(UnmanagedType.BStr)] string filterDefinitionPath);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern string Clean([In, MarshalAs(UnmanagedType.BStr)] string statusXml);
    }
}
