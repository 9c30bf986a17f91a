// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// Declared as ComImport with an IUnknown layout, so the runtime calls both methods through
    /// vtable slots in the order they appear here.
    /// </summary>
    [ComImport, Guid("638A967B-1727-4BC3-BD0D-22413F411382"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapEvents2 {
        void TableChanged([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);
        /// <summary>
        /// Slot order matters: moving this method above TableChanged would change which method COM
        /// reaches in each slot.
        /// </summary>
        void ActiveGraphicsLayerChanged([In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer oldGraphicsLayer, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer newGraphicsLayer);
    }
}
