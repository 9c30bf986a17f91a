/*
 * Declares the .NET view of a COM-created schematic algorithm that also takes dataset and
 * algorithm event callbacks. All members are extern and forwarded through COM interop to the
 * native object, so none of them has managed logic. The ISchematicAlgorithm members mirror those
 * of the other algorithm classes: an Execute call plus settings properties. The
 * ISchematicDatasetEvents methods receive diagrams, datasets or layers. The
 * ISchematicAlgorithmEvents methods receive the display, the layer and the features involved in an
 * edit. Several of those take ref parameters through which the native code can hand a changed
 * value back to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// ComImport with the Guid makes construction create the native COM object with that class ID.
    /// ClassInterfaceType.None means the object is reached only through the interfaces listed,
    /// including the two event interfaces.
    /// </summary>
    [ComImport, Guid("45AF68A6-F404-4269-B35D-84174ECE3054"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAlgoRotateNodesAlongLinksClass : ISchematicAlgoRotateNodesAlongLinks, SchematicAlgoRotateNodesAlongLinks, ISchematicAlgorithm, ISchematicJSONParameters, ISchematicDatasetEvents, ISchematicAlgorithmEvents
    {
        /// <summary>
        /// Public entry point for running the algorithm. Both arguments are Optional and are
        /// marshaled as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        #region "explicit ICOM Interface implementation: ISchematicAlgorithm"
        /// <summary>
        /// Indexer with a getter only, taking a layer and returning a bool that is computed
        /// natively.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Available and Overridable both pass their new values In only, so setting them sends the
        /// value to the native object without reading anything back.
        /// </summary>
        extern bool ISchematicAlgorithm.Available { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }
        extern bool ISchematicAlgorithm.Overridable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }
        /// <summary>
        /// The diagram class name object is handed over as a COM interface pointer in both the
        /// getter and the setter.
        /// </summary>
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }
        /// <summary>
        /// Label is marshaled as a BSTR both when read and when written.
        /// </summary>
        extern string ISchematicAlgorithm.Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        extern bool ISchematicAlgorithm.UseRootNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ISchematicAlgorithm.UseEndNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPropertySet ISchematicAlgorithm.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }
        /// <summary>
        /// AlgorithmCLSID has only a getter and returns its text as a BSTR.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// Reached only through an ISchematicAlgorithm reference. Calls made on the class itself
        /// use the public Execute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        #endregion
        #region "ICOM Interface implementation: ISchematicDatasetEvents"
        /// <summary>
        /// Each dataset event takes a single interface-pointer argument marked In. Nothing is
        /// returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterLoadDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterRefreshDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
        /// <summary>
        /// BeforeRefreshDiagram and AfterRefreshDiagram take the same in-memory diagram type, so
        /// one diagram object can be seen on both sides of a refresh.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeRefreshDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
        /// <summary>
        /// OnOpenDataset and OnChangeDataset receive the dataset itself rather than a diagram.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOpenDataset([In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChangeDataset([In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
        /// <summary>
        /// OnStartEditLayer and OnStopEditLayer receive the schematic layer whose edit session is
        /// starting or stopping.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStartEditLayer([In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStopEditLayer([In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
        #endregion
        #region "ICOM Interface implementation: ISchematicAlgorithmEvents"
        /// <summary>
        /// The draw phase is an enum and is passed by value. The display and the layer are passed
        /// as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDrawLayer([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterGenerateDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterUpdateDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);
        /// <summary>
        /// The edited features arrive as an enumerator interface, so the native code walks them
        /// itself instead of receiving a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterEditGeometries([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, MarshalAs(UnmanagedType.Interface)] IEnumSchematicInMemoryFeature InMemoryFeatures);
        /// <summary>
        /// Besides the moved features, this call receives an ILine geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterMoveFeatures([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, MarshalAs(UnmanagedType.Interface)] IEnumSchematicInMemoryFeature InMemoryFeatures, [In, MarshalAs(UnmanagedType.Interface)] ILine Line);
        /// <summary>
        /// FromConnection, OldNode and OldPort describe the link's previous attachment. The int and
        /// the bool are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterReconnectLink([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureLink InMemoryFeatures, [In] bool FromConnection, [In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode OldNode, [In] int OldPort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeStopOperation([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
        /// <summary>
        /// RatioShift is a double passed by value together with the node-on-link feature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterMoveNodeOnLink([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNodeOnLink InMemoryNodeOnLink, [In] double RatioShift);
        /// <summary>
        /// CanRemove is In, Out by ref. The caller's value goes in, and whatever the native code
        /// leaves in it is what the caller sees afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeRemoveFeature([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature, [In, Out] ref bool CanRemove);
        /// <summary>
        /// Both CanReduce and the link reference are In, Out. The native code may therefore replace
        /// the link interface pointer as well as the flag, and the caller sees both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeReduceNode([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode InMemoryNode, [In, Out] ref bool CanReduce, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeatureLink InMemoryLinkToReduce);
        /// <summary>
        /// Receives the layer as a general ILayer together with the algorithm that ran.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm);
        /// <summary>
        /// CanExecute is In, Out by ref, so the native code's final value of the flag is passed
        /// back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm, [In, Out] ref bool CanExecute);
        #endregion
    }
}
