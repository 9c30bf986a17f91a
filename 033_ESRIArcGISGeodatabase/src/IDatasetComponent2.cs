// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Slots run DataElement, Parent, ID, so Parent sits in the second slot here but in the first
    /// in IDatasetComponent.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DB4E33D9-DB61-4E68-8581-0A15F13EA0AC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetComponent2
    {
        /// <summary>
        /// Returns the data element as an IDEDataset interface pointer; there is no setter.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IDEDataset DataElement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Has the same signature as IDatasetComponent.Parent, but it is reached through a separate
        /// slot of this interface.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IDataset Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// A get-only int that fills the third slot.
        /// </summary>
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
