/*
 * Declares an imported COM interface whose single method returns its object marshaled as a bare
 * IUnknown, so callers must cast it to the interface they need.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x100), Guid("A8253EB0-9381-11D2-8521-0000F875B9C6"), ComImport, InterfaceType((short) 1)]
    public interface ICategoryFactory
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateNext();
    }
}
