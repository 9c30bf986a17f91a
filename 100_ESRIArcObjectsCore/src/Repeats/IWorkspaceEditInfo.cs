/*
 * Declares three read-only bool properties on an IUnknown-based COM interface: CanEdit, CanUndo
 * and CanRedo. Each is read through a COM getter, and their slots follow this order.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("995D5C91-15C6-11D2-89ED-006097AFF44E"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceEditInfo
    {
        [DispId(0x60020000)]
        bool CanEdit { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        bool CanUndo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020002)]
        bool CanRedo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
