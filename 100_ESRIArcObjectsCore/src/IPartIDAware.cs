/*
 * Gets and sets a PartIDAware flag, reads a PartIDSimple flag and offers DropPartIDs, all through
 * an imported IUnknown-based COM interface whose slots follow declaration order.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("97FD6869-D4FE-11D3-9F50-00C04F6BDF0D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPartIDAware
    {
        /// <summary>
        /// This property uses two slots, getter then setter, ahead of PartIDSimple's getter.
        /// </summary>
        [DispId(0x60020000)]
        bool PartIDAware { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60020002)]
        bool PartIDSimple { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DropPartIDs();
    }
}
