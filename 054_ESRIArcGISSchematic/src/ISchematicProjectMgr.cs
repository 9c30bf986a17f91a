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
    /// Calls go through the native vtable in declaration order, so these four methods must stay in
    /// this sequence. Each dataset or project argument crosses as a raw interface pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BD1FB3E8-EC07-46F6-83E6-C173DF36229A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicProjectMgr
    {
        /// <summary>
        /// Takes the dataset and returns a project interface; GetNgProject below has the same
        /// signature. A failed HRESULT from either surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INgProject OpenFromSchematicDataset([In] [MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

        /// <summary>
        /// Runs the other way from the two dataset-to-project calls, taking a project and returning
        /// its dataset interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicDataset GetSchematicDataset([In] [MarshalAs(UnmanagedType.Interface)] INgProject NgProject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INgProject GetNgProject([In] [MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INgDataSource GetDefaultNgDataSource([In] [MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
    }
}
