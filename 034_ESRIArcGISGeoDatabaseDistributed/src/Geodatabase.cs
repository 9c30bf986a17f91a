/*
 * Declares COM wrapper classes for writing geodatabase content to an XML file and for building
 * schema in a target workspace. GdbExporterClass writes either data or schema only to a file path,
 * taking as input a whole workspace, an enumeration of name mappings, or a single table name, and
 * raises progress and export events to subscribers. GdbSchemaCreatorClass works in two steps:
 * GenerateNameMapping builds mappings for the supplied data elements and domains against a
 * workspace and reports a conflict flag, and CreateSchema then builds the schema from those
 * mappings. All members are extern InternalCall, so the work happens in the native object behind
 * each class's Guid.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{

    /// <summary>
    /// ComSourceInterfaces lists the outgoing event interfaces as one string separated by null
    /// characters and ended by a double null. The matching *_Event interfaces in the class's base
    /// list let managed code subscribe with += to feature progress, operation progress and export
    /// events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("1143EDD2-A736-4129-8345-E237F7BC1B19")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IFeatureProgress, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress\0ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents\0\0")]
    public class GdbExporterClass : ESRI.ArcGIS.GeoDatabaseDistributed.GdbExporter, ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExport, ESRI.ArcGIS.GeoDatabaseDistributed.IFeatureProgress_Event, ESRI.ArcGIS.GeoDatabaseDistributed.IXMLDocumentVersion, ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress_Event, ESRI.ArcGIS.GeoDatabaseDistributed.IGdbXmlExportEvents_Event
    {
        /// <summary>
        /// Writes the whole workspace to outFile. The three flags are plain bool parameters, which
        /// COM interop marshals as VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportWorkspace(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFile, 
            [System.Runtime.InteropServices.In] bool BinaryGeometry, 
            [System.Runtime.InteropServices.In] bool Compressed, 
            [System.Runtime.InteropServices.In] bool retrieveMetadata);

        /// <summary>
        /// Schema-only counterpart of ExportWorkspace. It takes no BinaryGeometry flag, so only
        /// Compressed and retrieveMetadata shape the output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportWorkspaceSchema(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFile, 
            [System.Runtime.InteropServices.In] bool Compressed, 
            [System.Runtime.InteropServices.In] bool retrieveMetadata);

        /// <summary>
        /// Exports only the datasets named by the enumerator. Its element type, IEnumNameMapping,
        /// is the same type that GdbSchemaCreatorClass.GenerateNameMapping returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportDatasets(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumNameMapping EnumNameMapping, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFile, 
            [System.Runtime.InteropServices.In] bool BinaryGeometry, 
            [System.Runtime.InteropServices.In] bool Compressed, 
            [System.Runtime.InteropServices.In] bool retrieveMetadata);

        /// <summary>
        /// Schema-only counterpart of ExportDatasets, again without a BinaryGeometry flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportDatasetsSchema(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumNameMapping EnumNameMapping, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFile, 
            [System.Runtime.InteropServices.In] bool Compressed, 
            [System.Runtime.InteropServices.In] bool retrieveMetadata);

        /// <summary>
        /// Exports a single table identified by its name object rather than an open table. Unlike
        /// the other export methods, it has no retrieveMetadata flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportRecordSet(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITableName pTableName, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFile, 
            [System.Runtime.InteropServices.In] bool BinaryGeometry, 
            [System.Runtime.InteropServices.In] bool Compressed);
    }

    /// <summary>
    /// Implements ISupportErrorInfo, so COM callers can ask whether failures from this object carry
    /// extended error information. The runtime reads that information when it turns a failing
    /// HRESULT into an exception message.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3705E682-7E35-4A8D-B4B0-02A8E768C632")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GdbSchemaCreatorClass : ESRI.ArcGIS.GeoDatabaseDistributed.GdbSchemaCreator, ESRI.ArcGIS.GeoDatabaseDistributed.IGdbSchemaCreator, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// First of the two steps. Returns the mappings through ppENM and sets pHasConflict; check
        /// that flag before passing ppENM to CreateSchema.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateNameMapping(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pDataElements, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pDomains, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNameMapping ppENM, 
            out bool pHasConflict);

        /// <summary>
        /// Second step: builds the schema in pWorkspace from the mappings. Pass the workspace that
        /// was given to GenerateNameMapping, because the mappings were produced against it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateSchema(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumNameMapping pENM);

        /// <summary>
        /// riid is passed by ref because the COM signature takes a pointer to the interface id.
        /// With no PreserveSig, a failing HRESULT surfaces as a COMException rather than a return
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
    }
}
