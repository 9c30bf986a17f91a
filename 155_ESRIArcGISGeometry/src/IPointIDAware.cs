/*
 * Declares a COM interface, flagged automation-compatible by TypeLibType 0x100, whose single
 * method DropPointIDs takes and returns nothing.
 */
namespace ESRI.ArcGIS.Geometry
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short)0x100), Guid("739A1669-E870-11d2-9F30-00C04F6BDF0D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPointIDAware
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DropPointIDs();
    }
}
