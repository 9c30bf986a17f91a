// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Event interface: an implementer receives these calls by slot in the declared order, so the
    /// method order below must match the native layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5F7C1212-89C7-43C8-9BD0-C89661F74F7B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphCollectionEvents
    {
        /// <summary>
        /// The graph is passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphAdded([In][MarshalAs(UnmanagedType.Interface)] IDataGraphBase pGraph);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphRemoved([In][MarshalAs(UnmanagedType.Interface)] IDataGraphBase pGraph);

        /// <summary>
        /// Takes no arguments; unlike the two calls above, no graph reference is delivered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataGraphReset();
    }
}
