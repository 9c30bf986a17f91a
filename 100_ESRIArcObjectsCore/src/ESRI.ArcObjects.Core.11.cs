/*
 * Declares managed wrappers that let .NET code create and call COM classes. Each class carries
 * ComImport and a Guid, so constructing it with new makes the runtime create the COM object
 * registered under that class ID. Each extern member marked InternalCall forwards its call to the
 * native object and runs no managed code. Arguments cross as their MarshalAs attributes say:
 * object parameters marked Struct travel as VARIANTs, strings as BSTRs and typed references as
 * interface pointers. The classes declare no fields and add no checks or call order of their own,
 * so all state lives in the COM objects. No member opts out with PreserveSig, so a failing HRESULT
 * from a native call reaches the caller as a managed exception.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps the EqualInterval coclass and exposes the IClassify and IClassifyMinMax members it
    /// implements. TypeLibTypeFlags.FCanCreate marks it creatable, so client code can construct it
    /// directly rather than only receive it from another call.
    /// </summary>
    [ComImport, Guid("62144BE1-E05E-11D1-AAAE-00C04FA334B3"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class EqualIntervalClass : EqualInterval, IClassify, IClassifyMinMax
    {
        /// <summary>
        /// Both arguments are typed object and marshaled as VARIANTs, so arrays are passed boxed.
        /// The wrapper does no type or length check, so any mismatch is reported by the native
        /// method as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHistogramData([In, MarshalAs(UnmanagedType.Struct)] object doubleArrayValues, [In, MarshalAs(UnmanagedType.Struct)] object longArrayFrequencies);
        /// <summary>
        /// NumClasses is [In, Out] by reference. The requested count goes in, and after the call
        /// the variable holds whatever value the native method wrote back, so callers should read
        /// it again rather than assume it is unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Classify([In, Out] ref int NumClasses);
    }

    /// <summary>
    /// Its members come from IDockableWindowDef. OnCreate, OnDestroy and the read-only properties
    /// below all go to the native object.
    /// </summary>
    [ComImport, Guid("AC46285F-898A-4bED-BB04-FE1933C974ED"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ErrorWindowClass : ErrorWindow, IDockableWindowDef
    {
        /// <summary>
        /// The hook is marshaled as an IDispatch pointer. The managed signature accepts any object
        /// and leaves the interface query to the marshaler, so an object without IDispatch fails at
        /// call time, not at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        /// <summary>
        /// Takes no arguments and returns nothing. The managed wrapper keeps nothing to clear, so
        /// any teardown happens inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDestroy();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IDockableWindowDef.ChildHWND { [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These getters are explicit interface implementations, so they are reachable only through
        /// an IDockableWindowDef reference. Each one returns a BSTR converted to a managed string.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IDockableWindowDef.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IDockableWindowDef.Caption { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// UserData comes back as a VARIANT, so the managed result may be null, a boxed value or a
        /// COM object, depending on what the native side holds.
        /// </summary>
        extern object global::ESRI.ArcGIS.Framework.IDockableWindowDef.UserData { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Exposes IFinder members with no managed state, so the progress of a search across Find, Stop
    /// and NewSearch is tracked only by the native object.
    /// </summary>
    [ComImport, Guid("8903C8F0-75FE-11D3-A6A6-0008C7D3AE50"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EventFinderClass : EventFinder, IFinder
    {
        /// <summary>
        /// Both arguments go straight through as interface pointers. The wrapper keeps no reference
        /// of its own, so their lifetime is governed by COM reference counting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeControl([In, MarshalAs(UnmanagedType.Interface)] AppRef pApplication, [In, MarshalAs(UnmanagedType.Interface)] IFindPanelEvents pFindEventsCallBack);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateControl();
        /// <summary>
        /// Written as a get_ method taking an argument because C# properties cannot take parameters
        /// outside an indexer. The column index goes in as a plain int and is not range-checked
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_ColumnWidth([In] int column);
        /// <summary>
        /// Managed callers pass an object implementing IFindCallBack, and the marshaler exposes it
        /// to COM through a COM-callable wrapper so the native side can call into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Find([In, MarshalAs(UnmanagedType.Interface)] IFindCallBack pFindCallBack);
        /// <summary>
        /// Neither this nor NewSearch takes arguments. Whether either is valid with no search in
        /// progress is up to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NewSearch();
    }

    /// <summary>
    /// Implements both IExportDialog and IExportDialog2, whose DoModal methods share one signature.
    /// The public method serves the first interface and the explicit one below serves the second.
    /// </summary>
    [ComImport, Guid("abd9d0a1-c872-11d0-866e-0000f8751720"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportDialogClass : ExportDialog, IExportDialog, IExportDialog2
    {
        /// <summary>
        /// Calls made through the class or through an IExportDialog reference land here.
        /// pPixelBounds goes as an interface pointer and res as a 16-bit short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pPixelBounds, [In] short res);

        /// <summary>
        /// Reached only through an IExportDialog2 reference. Having both declarations lets either
        /// interface call DoModal on the same object with identical arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IExportDialog2.DoModal([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pPixelBounds, [In] short res);

        /// <summary>
        /// Both accessors forward to the native object, so a value set here is read back from COM
        /// and not from a managed field.
        /// </summary>
        extern bool IExportDialog2.ClipToGraphicExtent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Follows the same pattern: get and set both go to COM, with no managed backing field.
        /// </summary>
        extern bool IExportDialog2.DisableClipGrahicsCheckBox
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Only a setter is declared, so the name can be pushed through IExportDialog2 but not read
        /// back through it. The string is sent as a BSTR.
        /// </summary>
        extern string IExportDialog2.DocumentName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Get-only. The returned interface pointer reaches managed code wrapped in a
        /// runtime-callable wrapper.
        /// </summary>
        extern IExporter IExportDialog2.Exporter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// One of several wrappers that each implement only IMetadataExport with the same three
    /// members. They differ only in class ID and base interface, so choosing the class chooses
    /// which native exporter runs.
    /// </summary>
    [ComImport, Guid("81186A0D-6639-11d3-A68E-0008C7D3AE50"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportHTMLClass : ExportHTML, IMetadataExport
    {
        /// <summary>
        /// The source goes as an interface pointer and the destination as a BSTR. The managed side
        /// does not check the path, so an unusable destination surfaces as an exception from the
        /// native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Name and DefaultFilename are read-only explicit members, reachable only through an
        /// IMetadataExport reference.
        /// </summary>
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.DefaultFilename { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Has the same shape as ExportHTMLClass; only the class ID and base interface differ.
    /// </summary>
    [ComImport, Guid("685234B5-67C5-11d3-A691-0008C7D3AE50"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportMPClass : ExportMP, IMetadataExport
    {
        /// <summary>
        /// Has the same signature as the other Export methods, so callers holding an
        /// IMetadataExport can swap between these classes without other changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.DefaultFilename { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Has the same IMetadataExport shape, bound to a different class ID.
    /// </summary>
    [ComImport, Guid("1E7B4876-6D49-11d3-A69D-0008C7D3AE50"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportMPFAQClass : ExportMPFAQ, IMetadataExport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.DefaultFilename { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Has the same IMetadataExport shape, bound to its own class ID.
    /// </summary>
    [ComImport, Guid("1E7B4877-6D49-11d3-A69D-0008C7D3AE50"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportMPHTMLClass : ExportMPHTML, IMetadataExport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.DefaultFilename { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Has the same IMetadataExport shape, bound to its own class ID.
    /// </summary>
    [ComImport, Guid("1E7B4875-6D49-11d3-A69D-0008C7D3AE50"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportMPSGMLClass : ExportMPSGML, IMetadataExport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.DefaultFilename { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Has the same IMetadataExport shape, bound to its own class ID.
    /// </summary>
    [ComImport, Guid("cdbdfff9-6d25-11d3-a69b-0008c7d3ae50"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportMPTXTClass : ExportMPTXT, IMetadataExport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.DefaultFilename { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Joins IExportOperation and IFeatureProgress on one COM object, so the progress setters and
    /// IsCancelled act on the same native instance that runs the exports.
    /// </summary>
    [ComImport, Guid("4147A362-EFC4-11D3-A0A4-00C04F6BC626"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExportOperationClass : ExportOperation, IExportOperation, IFeatureProgress
    {
        /// <summary>
        /// Returns an IDatasetName and hands back two more results, saveProjection and option,
        /// through out parameters that are filled only when the call returns. parentHWnd is a
        /// window handle passed as an int tagged OLE_HANDLE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatasetName GetOptions([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool hasSelection, [In] bool supportMapProjection, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd, out bool saveProjection, [ComAliasName("ESRI.ArcObjects.Core.esriExportTableOptions")] out esriExportTableOptions option);

        /// <summary>
        /// Every argument is forwarded unchanged, nulls included, so how a null query filter or
        /// selection set is treated is decided by the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportTable([In, MarshalAs(UnmanagedType.Interface)] IDatasetName InputDatasetName, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter InputQueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ISelectionSet InputSelectionSet, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName OutputDatasetName, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);

        /// <summary>
        /// Takes the same inputs as ExportTable plus an input geometry definition, and names the
        /// output as an IFeatureClassName rather than a plain IDatasetName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IDatasetName InputDatasetName, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter InputQueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ISelectionSet InputSelectionSet, [In, MarshalAs(UnmanagedType.Interface)] IGeometryDef inputGeometryDef, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName outputFClassName, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);

        /// <summary>
        /// Step is public, while the other IFeatureProgress members below are explicit and need an
        /// IFeatureProgress reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Step();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.FeatureClassName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MinFeatures, MaxFeatures, Position and StepValue are write-only setters. Each value is
        /// forwarded to the native object and nothing is stored on the managed side.
        /// </summary>
        extern long global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.MinFeatures { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern long global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.MaxFeatures { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern long global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.Position { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern long global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.StepValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IsCancelled is the only readable IFeatureProgress member here. Each read queries the
        /// native object, so a caller polling it sees the current native state.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.IsCancelled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Has the same IMetadataExport shape as the other exporter wrappers, under its own class ID.
    /// </summary>
    [ComImport, Guid("d3579939-f8fd-4574-87bd-8e97e81055be"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportXMLClass : ExportXML, IMetadataExport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.Interface)] IMetadata source, [In, MarshalAs(UnmanagedType.BStr)] string destination);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string global::ESRI.ArcGIS.Catalog.IMetadataExport.DefaultFilename { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Combines IExtensionManager, IExtensionManagerAdmin and ISupportErrorInfo. All bookkeeping of
    /// extensions is native, and the managed class only forwards calls.
    /// </summary>
    [ComImport, Guid("6120BC0A-3D90-4274-97CA-713C41F1FAFF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExtensionManagerClass : ExtensionManager, IExtensionManager, IExtensionManagerAdmin, ISupportErrorInfo
    {
        /// <summary>
        /// nameOrID is marshaled as a VARIANT, so any boxed value can be passed. The native side
        /// decides how it is read and what comes back when nothing matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IExtension FindExtension([In, MarshalAs(UnmanagedType.Struct)] object nameOrID);

        /// <summary>
        /// Written as a method for the same reason as get_ColumnWidth. The index is not checked on
        /// the managed side, and the UID result reaches managed code as a wrapped COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ExtensionCLSID([In] int Index);

        /// <summary>
        /// initializationData is passed by reference as a VARIANT, and the wrapper forwards it
        /// without inspecting it. The CLSID goes as a UID interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.Interface)] UID ExtensionCLSID, [In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);

        /// <summary>
        /// riid is passed by reference, matching the GUID pointer the native method takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        
        /// <summary>
        /// Uses the same by-reference VARIANT for initialization data as AddExtension.
        /// componentCategory goes as a UID interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartupExtensions([In, MarshalAs(UnmanagedType.Interface)] UID componentCategory, [In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);

        /// <summary>
        /// Takes no arguments. The managed wrapper holds nothing itself, so any shutdown work
        /// happens only in the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShutdownExtensions();
    }
}
