// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7D8C78B3-959A-4AB3-8EE7-1D6BEACD4A25"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHistoricalMarker
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// TimeStamp is marshalled as a VARIANT, so the managed object holds whatever variant type
        /// the native side returns, for example a boxed DateTime for VT_DATE. Name is a read-only
        /// BSTR.
        /// </summary>
        object TimeStamp { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
