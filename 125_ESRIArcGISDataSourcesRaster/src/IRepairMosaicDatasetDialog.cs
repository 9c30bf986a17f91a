// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Drives a modal dialog for a mosaic dataset: the dataset and a selection set are read-write
    /// interface properties, and DoModal takes a parent handle. Members dispatch through IUnknown
    /// vtable slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3C25083F-7F97-4DD1-9CD6-4B8B0515C420"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRepairMosaicDatasetDialog
    {
        /// <summary>
        /// hParent is passed by value as a 32-bit int, so the parent handle crosses the COM
        /// boundary in that width.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DoModal([In] int hParent);

        IMosaicDataset MosaicDataset { [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The selection set is held as a separate property from the dataset, and the setter passes
        /// it In only.
        /// </summary>
        ISelectionSet SelectionSet { [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
