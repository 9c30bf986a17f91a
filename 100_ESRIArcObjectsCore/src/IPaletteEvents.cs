/*
 * Declares a single notification with no arguments, so a receiver learns only that the contents
 * changed and must look up any details itself.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CEB59B81-D86D-11D1-A21C-080009B6F22B"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPaletteEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ContentsChanged();
    }
}
