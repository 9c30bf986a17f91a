/*
 * Declares an imported COM interface with a single parameterless method, ResetProperties, in the
 * first vtable slot after IUnknown's.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A3035048-01C4-493B-8239-C174D7DF6DD9"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface ICheckOutUI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetProperties();
    }
}
