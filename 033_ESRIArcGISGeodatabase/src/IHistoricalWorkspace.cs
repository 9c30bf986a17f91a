// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3161B5C7-E997-48FF-A4CB-9F1465F22AB0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHistoricalWorkspace
    {
        /// <summary>
        /// This is read-only: the interface lists markers only through the IEnumHistoricalMarker
        /// enumerator this getter returns.
        /// </summary>
        IEnumHistoricalMarker HistoricalMarkers { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The timestamp is an object marshalled as a VARIANT, so passing a boxed DateTime sends
        /// VT_DATE. Markers are named by a BSTR, and RemoveHistoricalMarker takes that same kind of
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddHistoricalMarker([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object TimeStamp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveHistoricalMarker([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHistoricalVersion FindHistoricalVersionByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// There are two lookup routes to the same IHistoricalVersion type: by name, or by VARIANT
        /// timestamp. A failing HRESULT from either one surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHistoricalVersion FindHistoricalVersionByTimeStamp([In, MarshalAs(UnmanagedType.Struct)] object TimeStamp);
    }
}
