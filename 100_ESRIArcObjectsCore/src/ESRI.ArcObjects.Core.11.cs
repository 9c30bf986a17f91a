namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID of the native component, so `new EnvelopeTrackerClass()` creates that
    /// COM object. Every extern member here has no managed body: the runtime forwards each call to
    /// the native object, and a failing HRESULT surfaces as a COMException.
    /// </summary>
    [ComImport, Guid("E6BDB107-4D35-11D0-98BE-00805F7CED21"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EnvelopeTrackerClass : EnvelopeTracker, ISelectionTracker
    {
        /// <summary>
        /// The returned OLE_HANDLE travels as a 32-bit int, so it must not be treated as a
        /// pointer-sized value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int QueryCursor([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriTrackerLocation")]
        public virtual extern esriTrackerLocation HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, ComAliasName("ESRI.ArcObjects.Core.esriTrackerStyle")] esriTrackerStyle Style);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyDown([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyUp([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryMoveFeedback([In, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryResizeFeedback([In, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
    }

    /// <summary>
    /// This is a creatable native class, so constructing it starts the COM object that implements
    /// both IClassify and IClassifyMinMax.
    /// </summary>
    [ComImport, Guid("62144BE1-E05E-11D1-AAAE-00C04FA334B3"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class EqualIntervalClass : EqualInterval, IClassify, IClassifyMinMax
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHistogramData([In, MarshalAs(UnmanagedType.Struct)] object doubleArrayValues, [In, MarshalAs(UnmanagedType.Struct)] object longArrayFrequencies);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Classify([In, Out] ref int NumClasses);
    }

    [ComImport, Guid("AC46285F-898A-4bED-BB04-FE1933C974ED"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ErrorWindowClass : ErrorWindow, IDockableWindowDef
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDestroy();
    }

    [ComImport, Guid("8903C8F0-75FE-11D3-A6A6-0008C7D3AE50"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EventFinderClass : EventFinder, IFinder
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeControl([In, MarshalAs(UnmanagedType.Interface)] AppRef pApplication, [In, MarshalAs(UnmanagedType.Interface)] IFindPanelEvents pFindEventsCallBack);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateControl();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ColumnWidth([In] int column);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Find([In, MarshalAs(UnmanagedType.Interface)] IFindCallBack pFindCallBack);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NewSearch();
    }

    [ComImport, Guid("abd9d0a1-c872-11d0-866e-0000f8751720"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportDialogClass : ExportDialog, IExportDialog, IExportDialog2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pPixelBounds, [In] short res);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IExportDialog2.DoModal([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pPixelBounds, [In] short res);

        extern bool IExportDialog2.ClipToGraphicExtent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IExportDialog2.DisableClipGrahicsCheckBox
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// This property is write-only: only a setter exists, and the value is marshaled as a BSTR.
        /// </summary>
        extern string IExportDialog2.DocumentName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This property is read-only and returns the exporter as a COM interface.
        /// </summary>
        extern IExporter IExportDialog2.Exporter
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Each metadata exporter below shares the IMetadataExport signature and differs only in its
    /// CLSID, so swapping formats means changing the class constructed.
    /// </summary>
    [ComImport, Guid("81186A0D-6639-11d3-A68E-0008C7D3AE50"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportHTMLClass : ExportHTML, IMetadataExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
    }

    [ComImport, Guid("685234B5-67C5-11d3-A691-0008C7D3AE50"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportMPClass : ExportMP, IMetadataExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
    }

    [ComImport, Guid("1E7B4876-6D49-11d3-A69D-0008C7D3AE50"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportMPFAQClass : ExportMPFAQ, IMetadataExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
    }

    [ComImport, Guid("1E7B4877-6D49-11d3-A69D-0008C7D3AE50"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportMPHTMLClass : ExportMPHTML, IMetadataExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
    }

    [ComImport, Guid("1E7B4875-6D49-11d3-A69D-0008C7D3AE50"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportMPSGMLClass : ExportMPSGML, IMetadataExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
    }

    [ComImport, Guid("cdbdfff9-6d25-11d3-a69b-0008c7d3ae50"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportMPTXTClass : ExportMPTXT, IMetadataExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
    }

    [ComImport, Guid("4147A362-EFC4-11D3-A0A4-00C04F6BC626"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportOperationClass : ExportOperation, IExportOperation, IFeatureProgress
    {
        /// <summary>
        /// saveProjection and option are filled in by the native side. parentHWnd is a window
        /// handle passed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatasetName GetOptions([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool hasSelection, [In] bool supportMapProjection, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd, out bool saveProjection, [ComAliasName("ESRI.ArcObjects.Core.esriExportTableOptions")] out esriExportTableOptions option);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportTable([In, MarshalAs(UnmanagedType.Interface)] IDatasetName InputDatasetName, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter InputQueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ISelectionSet InputSelectionSet, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName OutputDatasetName, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IDatasetName InputDatasetName, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter InputQueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ISelectionSet InputSelectionSet, [In, MarshalAs(UnmanagedType.Interface)] IGeometryDef inputGeometryDef, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName outputFClassName, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Step();
    }

    [ComImport, Guid("d3579939-f8fd-4574-87bd-8e97e81055be"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportXMLClass : ExportXML, IMetadataExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
    }

    [ComImport, Guid("6120BC0A-3D90-4274-97CA-713C41F1FAFF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExtensionManagerClass : ExtensionManager, IExtensionManager, IExtensionManagerAdmin, ISupportErrorInfo
    {
        /// <summary>
        /// nameOrID travels as a VARIANT, so either form of key can be passed through the same
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IExtension FindExtension([In, MarshalAs(UnmanagedType.Struct)] object nameOrID);

        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ExtensionCLSID([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.Interface)] UID ExtensionCLSID, [In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartupExtensions([In, MarshalAs(UnmanagedType.Interface)] UID componentCategory, [In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShutdownExtensions();
    }
}
