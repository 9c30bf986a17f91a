/*
 * Holds one connection as an IUnknown pointer plus its advise cookie, laid out sequentially with
 * 4-byte packing.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagCONNECTDATA
    {
        [MarshalAs(UnmanagedType.IUnknown)]
        public object pUnk;
        public uint dwCookie;
    }
}
