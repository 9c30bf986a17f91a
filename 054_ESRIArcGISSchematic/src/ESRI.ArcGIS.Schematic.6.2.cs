namespace ESRI.ArcGIS.Schematic
{
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// COM coclass wrapper: every member is an extern runtime call, so behaviour, argument checks
    /// and errors come from the registered component, not from this file; the GUID must match that
    /// registration.
    /// </summary>
    [ComImport, Guid("9B334DD9-D75F-11D4-8262-00500487CC1A"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAlgorithmsClass : SchematicAlgorithms, ISchematicAlgorithms, ISupportErrorInfo, IEnumerable
    {
        /// <summary>
        /// DispId(-4) is the standard COM enumerator id; the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator so the collection works with foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm Item);
        /// <summary>
        /// Takes a position rather than an item, so removing one entry can shift the positions of
        /// later entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Clear();
        /// <summary>
        /// Reports whether the given interface supplies rich COM error information; failures
        /// surface to .NET as COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
    /// <summary>
    /// Property sheet for algorithms; pages are added and removed by class identifier string, and
    /// Show opens the sheet for one algorithm.
    /// </summary>
    [ComImport, Guid("9BA75B9B-6273-4461-AF23-E7F18A2FE4A8"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAnalystSheetClass : SchematicAnalystSheet, ISchematicAlgorithmSheet
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void AddPage([In, MarshalAs(UnmanagedType.BStr)] string ClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void RemovePage([In, MarshalAs(UnmanagedType.BStr)] string ClassID);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm Algorithm);
    }

#if OTHER_VERSION_AUTOMATIC_SCALING
    [ComImport, Guid("F2F1C2B6-0200-4983-BD29-564F460B147A"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAutomaticScalingClass : SchematicAutomaticScaling, ISchematicAutomaticScaling, ISchematicAlgorithm
    {
        /// <summary>
        /// Dispatch ids 0x60020000 and 0x60020001 are the automation ids this class exposes for
        /// Initialize and Execute through its own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] INgProject NgProject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] INgDiagram pDiagram);
        /// <summary>
        /// Explicit ISchematicAlgorithm implementation, reached only through an ISchematicAlgorithm
        /// reference, so a call on the class type binds to the public Initialize above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicAlgorithm.Initialize([In, MarshalAs(UnmanagedType.Interface)] INgProject wrk);
        /// <summary>
        /// Overload from ISchematicAlgorithm taking a view and cancel tracker, both defaulting to
        /// null; it differs from the one-argument Execute only by parameter types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute([MarshalAs(UnmanagedType.Interface), In] INgView View = null, [MarshalAs(UnmanagedType.Interface), In] INgCancelTracker tracker = null);
    }
#endif

    /// <summary>
    /// Builder exposing generate, update, rename, copy and delete operations on diagrams through
    /// several builder interfaces on one COM object.
    /// </summary>
    [ComImport, Guid("D1EA5EDA-5143-4F9F-90DE-786DFE7774C7"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public class SchematicCallbackBuilderClass : SchematicCallbackBuilder, ISchematicBuilder, ISchematicBuilderEdit, ISchematicBuilderProps, ISchematicBuilderDescription
    {
        [DispId(1610678273)]
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Schematic.ISchematicBuilderDescription.ClassID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678272)]
        extern string ESRI.ArcGIS.Schematic.ISchematicBuilderDescription.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Container, property set, context and cancel tracker are optional and may be passed as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISchematicDiagram GenerateDiagram([In, MarshalAs(UnmanagedType.BStr)] string diagramName, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicDiagramContainer DiagramContainer, [In, MarshalAs(UnmanagedType.Interface), Optional] IPropertySet pPropertySet, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicBuilderContext pContext, [In, MarshalAs(UnmanagedType.Interface), Optional] ITrackCancel cancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [MarshalAs(UnmanagedType.Interface), In, Optional] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface), Optional] ISchematicBuilderContext pContext, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTracker);
        /// <summary>
        /// Each Can... query is meant to be checked before the matching operation on the same
        /// diagram.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanDeleteDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnDeleteDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanRenameDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnRenameDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [MarshalAs(UnmanagedType.BStr), In] string NewName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanCopyDiagram([MarshalAs(UnmanagedType.Interface), In] ISchematicDiagram Diagram);
        /// <summary>
        /// Returns the copy as an IDataset rather than as an ISchematicDiagram; the target
        /// container is required here, unlike in GenerateDiagram.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDataset CopyDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [In, MarshalAs(UnmanagedType.BStr)] string CopyName, [MarshalAs(UnmanagedType.Interface), In] ISchematicDiagramContainer Container, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanDeleteElement([MarshalAs(UnmanagedType.Interface), In] ISchematicDiagram Diagram);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteElement([MarshalAs(UnmanagedType.Interface), In] ISchematicDiagram Diagram, [MarshalAs(UnmanagedType.Interface), In] INgElement pNgElement);
    }
}
