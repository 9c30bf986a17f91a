// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This derives from IQueryName, but COM interop does not carry inherited members into this
    /// vtable, so QueryDef is declared again to give this interface its own slots.
    /// </summary>
    [ComImport, InterfaceType(1), TypeLibType(256), Guid("C1E0F902-0857-434E-84DB-351B6747F155")]
    public interface IQueryName2 : IQueryName
    {
        /// <summary>
        /// It uses the same DispId and marshaling as the base declaration and hides that member
        /// when called through IQueryName2.
        /// </summary>
        [DispId(0x60010000)]
        IQueryDef QueryDef { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
