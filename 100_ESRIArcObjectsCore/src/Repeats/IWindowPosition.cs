/*
 * Declares one COM call that moves a window to a left and top position. Width and height are
 * marked optional, so callers may leave them out.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("88C995AE-64A7-43F5-BF12-88AC179B25A6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWindowPosition
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int Left, [In] int Top, [Optional, In] int Width, [Optional, In] int Height);
    }
}
