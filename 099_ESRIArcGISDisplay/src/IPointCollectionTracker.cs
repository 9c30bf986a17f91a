// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with one member that maps a cursor point to an int node index.
    /// </summary>
    [ComImport, Guid("30EC021B-9693-44D3-B138-451155EE21B9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPointCollectionTracker
    {
        /// <summary>
        /// The point is passed as an IPoint interface pointer, and the index comes back as the
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindNodeIndex([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint cursorPosition);
    }
}
