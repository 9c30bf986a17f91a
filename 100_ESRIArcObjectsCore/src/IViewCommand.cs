/*
 * Declares an IUnknown-based COM interface through which a command exposes its selection and is
 * asked, for a given active view, whether it applies; both calls bind by vtable slot in
 * declaration order.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("565FAF4D-5961-11D3-B8C5-00600802E603")]
    public interface IViewCommand
    {
        [DispId(0x60020000)]
        ISelection Selection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Applies([In, MarshalAs(UnmanagedType.Interface)] IActiveView View);
    }
}
