// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Vtable COM interface with two read-only getters. Dataset returns an IDataset interface
    /// pointer, and Type returns its dataset kind.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D648247E-0649-4A63-A238-4B834ABB80D7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxDataset
    {
        ESRI.ArcGIS.Geodatabase.IDataset Dataset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns an esriDatasetType enumeration value by value from the slot after Dataset.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.esriDatasetType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
