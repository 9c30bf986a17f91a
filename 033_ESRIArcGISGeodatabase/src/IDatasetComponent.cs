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
    /// A single get-only slot; the getter gives a dataset back as an IDataset interface pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1FBD116F-B58E-41AF-9D0C-84D3979D544C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetComponent
    {
        /// <summary>
        /// Fully qualified type names here mean the same types that the using directives would
        /// resolve to.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IDataset Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
