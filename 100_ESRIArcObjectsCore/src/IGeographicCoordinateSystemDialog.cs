/*
 * Exposes a COM dialog that creates a geographic coordinate system and returns it as a COM
 * interface pointer.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A38CB580-95CE-11D2-AD2A-00C04FA33A15"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short) 0x100)]
    public interface IGeographicCoordinateSystemDialog
    {
        /// <summary>
        /// hParent is a parent window handle passed as a plain int, per the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeographicCoordinateSystem DoModalCreate([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
    }
}
