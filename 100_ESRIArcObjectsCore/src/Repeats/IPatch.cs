/*
 * Returns a geometry for a given bounding envelope. The indexed getter is exposed as the method
 * get_Geometry because C# interfaces cannot declare a property that takes parameters.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BEB4EDB5-E3B4-11D2-B868-00600802E603"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPatch
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_Geometry([In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
    }
}
