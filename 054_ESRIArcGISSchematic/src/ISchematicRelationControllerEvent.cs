// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Being IUnknown-based, OnMoveFeatures occupies the single slot after the three IUnknown
    /// slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BA4F0277-4910-4B42-9C4D-ECE0B0AFB0FE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicRelationControllerEvent
    {
        /// <summary>
        /// Gets the display, the layer, an enumerator of the moved in-memory features and the shift
        /// as an ILine, each passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMoveFeatures([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Carto.ILayer Layer, [MarshalAs(UnmanagedType.Interface)][In] IEnumSchematicInMemoryFeature InMemoryFeatures, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geometry.ILine Shift);
    }
}
