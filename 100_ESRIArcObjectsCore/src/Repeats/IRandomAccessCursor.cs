/*
 * Declares one COM call that fetches a row as an IRow by an int row ID; a failing HRESULT surfaces
 * as an exception.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("D756D09B-9BA9-11D4-9F7C-00C04F6BDF0E")]
    public interface IRandomAccessCursor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRow GetRow([In] int rowID);
    }
}
