/*
 * Exposes a single read-only property that returns the application's data windows as an ISet
 * interface pointer.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), Guid("01030199-17AC-11D4-9FED-00C04F6BC78E"), TypeLibType((short) 0x100)]
    public interface IApplicationWindows
    {
        [DispId(0x60010000)]
        ISet DataWindows { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
