/*
 * Declares a COM interface that writes geodatabase content to an output file. It can export a
 * whole workspace, or a set of datasets selected by name mappings, with their data or with schema
 * only, and it can also export a single table as a record set. Every method takes the output path
 * as a BSTR, and only the methods that export data take a BinaryGeometry flag.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1F88E412-18CE-4324-A1E5-D1A32D5DFF4A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGdbXmlExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string outFile, [In] bool BinaryGeometry, [In] bool Compressed, [In] bool retrieveMetadata);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportWorkspaceSchema([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string outFile, [In] bool Compressed, [In] bool retrieveMetadata);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportDatasets([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping EnumNameMapping, [In, MarshalAs(UnmanagedType.BStr)] string outFile, [In] bool BinaryGeometry, [In] bool Compressed, [In] bool retrieveMetadata);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportDatasetsSchema([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping EnumNameMapping, [In, MarshalAs(UnmanagedType.BStr)] string outFile, [In] bool Compressed, [In] bool retrieveMetadata);
        /// <summary>
        /// Unlike the other four methods, ExportRecordSet takes a table name rather than a
        /// workspace or a mapping, and it has no retrieveMetadata flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportRecordSet([In, MarshalAs(UnmanagedType.Interface)] ITableName pTableName, [In, MarshalAs(UnmanagedType.BStr)] string outFile, [In] bool BinaryGeometry, [In] bool Compressed);
    }
}
