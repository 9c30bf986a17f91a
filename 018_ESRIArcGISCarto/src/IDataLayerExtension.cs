/*
 * Exposes an existing COM dual interface to .NET, with a string property passed as a BSTR both
 * ways and a Connect call that takes an IName and returns a bool.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("E89F2D52-64D3-11D4-80F0-00C04FA0ADF8"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDataLayerExtension
    {
        /// <summary>
        /// Late-bound callers find this property by its dispatch ID, so the number must match the
        /// COM type library.
        /// </summary>
        [DispId(0x60020000)]
        string RelativeBase
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
    }
}
