/*
 * Declares an imported COM interface with one parameterless method, ChangeLayout, whose bool
 * result is the COM retval.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1A8D7EAD-DF05-11D3-9309-00600802E603"), ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IChangeLayout
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ChangeLayout();
    }
}
