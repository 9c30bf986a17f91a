/*
 * Declares a two-method COM interface with show and hide calls and no arguments, whose vtable
 * slots follow the order written here.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("923A1B5A-90E5-4D23-ADD8-ECA3D7D6B1C8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IProgressDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDialog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideDialog();
    }
}
