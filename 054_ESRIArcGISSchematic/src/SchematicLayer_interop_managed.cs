/*
 * Declares managed wrappers for three COM schematic algorithm objects: a main-line tree layout, a
 * main-ring layout and a crossing marker. Each class is a ComImport coclass whose Guid is the
 * CLSID the runtime uses to create the underlying COM object when the class is constructed with
 * new. Every member is extern with a runtime-supplied body, so each call is forwarded through COM
 * interop to that object and arguments are converted by the MarshalAs attributes on the way in and
 * out. The usual flow is to configure an algorithm through its ISchematicAlgorithm properties and
 * then call Execute with a schematic layer and an optional cancel tracker. The crossing marker
 * also exposes dataset, algorithm and editing callbacks that the schematic framework can invoke on
 * it.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.NetworkAnalyst;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// ClassInterface((short) 0) is ClassInterfaceType.None, so no class interface is generated and
    /// callers reach the object only through the interfaces listed on the class.
    /// </summary>
    [ComImport, TypeLibType(((short) 2)), ClassInterface((short) 0), Guid("E564DD62-1724-4A2D-87EB-0DBD2246EF3C")]
    public class SchematicAlgoMainLineTreeClass : SchematicAlgoMainLineTree, ISchematicAlgoMainLineTree, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Public Execute is callable on a class-typed reference without a cast. Both parameters
        /// are marked Optional for COM, and the layer arrives as an interface pointer. When a
        /// cancel tracker is supplied, it is handed over as is for the COM side to use while the
        /// algorithm runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        /// <summary>
        /// Read-only boolean indexer keyed by a schematic layer. It is reachable only through an
        /// ISchematicAlgorithm reference because it is an explicit interface implementation.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Get and set both cross into COM. The setter's value is marked In, so nothing is copied
        /// back to the caller.
        /// </summary>
        extern bool ISchematicAlgorithm.Available { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Like Available, this is a plain boolean held by the COM object, and it is read and
        /// written only through the interface.
        /// </summary>
        extern bool ISchematicAlgorithm.Overridable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        
        /// <summary>
        /// The diagram class name is passed in both directions as a COM interface pointer rather
        /// than as a copied managed value.
        /// </summary>
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            // The getter returns an interface pointer, which interop wraps in a runtime callable
            // wrapper for the managed caller.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The setter hands the COM object an interface pointer for the managed value it is
            // given.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The string is marshaled as a BSTR in both directions: interop allocates a BSTR for the
        /// setter and turns the returned BSTR back into a managed string in the getter.
        /// </summary>
        extern string ISchematicAlgorithm.Label { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only. No setter is declared, so this flag can only be read from the COM object.
        /// </summary>
        extern bool ISchematicAlgorithm.UseRootNode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Read-only, exactly like UseRootNode.
        /// </summary>
        extern bool ISchematicAlgorithm.UseEndNode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Parameters are exchanged as an IPropertySet interface pointer. Replacing the set
        /// requires the setter, while changes made through the returned wrapper act on the object
        /// the COM side handed out.
        /// </summary>
        extern IPropertySet ISchematicAlgorithm.PropertySet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Read-only string, returned as a BSTR and converted to a managed string.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Explicit ISchematicAlgorithm.Execute has the same signature as the public Execute. A
        /// caller holding only the interface reaches the COM method through this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
    }

    /// <summary>
    /// Same shape as the main-line tree class, but its own Guid makes construction create a
    /// different COM object.
    /// </summary>
    [ComImport, TypeLibType(((short) 2)), ClassInterface((short) 0), Guid("889578D0-521B-4AB7-A7DA-A6462FAAA3DC")]
    public class SchematicAlgoMainRingClass : SchematicAlgoMainRing, ISchematicAlgoMainRing, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Runs this COM algorithm on the given layer. The optional cancel tracker is passed
        /// through in the same way as for the other algorithms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        /// <summary>
        /// The explicit indexer matches the one on the main-line tree class and is visible only
        /// through ISchematicAlgorithm.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern bool ISchematicAlgorithm.Available { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        extern bool ISchematicAlgorithm.Overridable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        
        /// <summary>
        /// The diagram class name is exchanged as an interface pointer in both directions, as on
        /// the other algorithm classes.
        /// </summary>
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The label is converted through BSTR marshaling both when it is read and when it is
        /// written.
        /// </summary>
        extern string ISchematicAlgorithm.Label { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern bool ISchematicAlgorithm.UseRootNode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern bool ISchematicAlgorithm.UseEndNode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Property-set access is handled the same way as on the other algorithm classes.
        /// </summary>
        extern IPropertySet ISchematicAlgorithm.PropertySet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The getter returns a BSTR, which is converted to a managed string.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// This is the entry point used when the object is held as ISchematicAlgorithm. It forwards
        /// to the same COM object as the public Execute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
    }

    /// <summary>
    /// Besides the ISchematicAlgorithm members, this class implements ISchematicDatasetEvents and
    /// ISchematicAlgorithmEvents. Its public virtual callback methods below therefore also serve as
    /// the implementations of those two interfaces.
    /// </summary>
    [ComImport, TypeLibType(((short) 2)), ClassInterface((short) 0), Guid("BD367D30-2F5D-4841-9E23-32790691B255")]
    public class SchematicAlgoMarkCrossingsClass : SchematicAlgoMarkCrossings, ISchematicAlgoMarkCrossings, ISchematicAlgorithm, ISchematicJSONParameters, ISchematicDatasetEvents, ISchematicAlgorithmEvents
    {
        /// <summary>
        /// Execute is declared here for this third algorithm and is forwarded to its COM object
        /// like the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern bool ISchematicAlgorithm.Available { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        extern bool ISchematicAlgorithm.Overridable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string ISchematicAlgorithm.Label { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern bool ISchematicAlgorithm.UseRootNode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern bool ISchematicAlgorithm.UseEndNode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern IPropertySet ISchematicAlgorithm.PropertySet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string ISchematicAlgorithm.AlgorithmCLSID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        /// <summary>
        /// Each callback receives only In interface pointers and returns nothing, so the COM object
        /// learns of the event but cannot pass a value back through these parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterLoadDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterRefreshDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeforeRefreshDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
        /// <summary>
        /// Dataset callbacks take an ISchematicDataset, while the layer callbacks that follow take
        /// an ISchematicLayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnOpenDataset([In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnChangeDataset([In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStartEditLayer([In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnStopEditLayer([In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
        /// <summary>
        /// The draw phase is an esriDrawPhase enum passed by value together with the display and
        /// layer interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterDrawLayer([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterGenerateDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterUpdateDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);
        /// <summary>
        /// The affected in-memory features arrive as an enumerator interface, so the COM side walks
        /// them rather than receiving a copied array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterEditGeometries([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, MarshalAs(UnmanagedType.Interface)] IEnumSchematicInMemoryFeature InMemoryFeatures);
        /// <summary>
        /// Adds an ILine argument to the display, layer and feature enumerator used by
        /// AfterEditGeometries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterMoveFeatures([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, MarshalAs(UnmanagedType.Interface)] IEnumSchematicInMemoryFeature InMemoryFeatures, [In, MarshalAs(UnmanagedType.Interface)] ILine Line);
        /// <summary>
        /// Mixes interface pointers with value arguments: a bool and an int port are passed by
        /// value, alongside the old node as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterReconnectLink([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureLink InMemoryFeatures, [In] bool FromConnection, [In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode OldNode, [In] int OldPort);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeforeStopOperation([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
        /// <summary>
        /// RatioShift is a double passed by value with the node-on-link interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterMoveNodeOnLink([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNodeOnLink InMemoryNodeOnLink, [In] double RatioShift);
        /// <summary>
        /// CanRemove is In, Out by reference: the caller's value goes to COM, and whatever the COM
        /// object writes is copied back into the caller's variable when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeforeRemoveFeature([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature, [In, Out] ref bool CanRemove);
        /// <summary>
        /// Both CanReduce and the link are In, Out references. The COM object may change the flag
        /// and also replace the link interface pointer, and the caller sees both new values after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeforeReduceNode([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode InMemoryNode, [In, Out] ref bool CanReduce, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeatureLink InMemoryLinkToReduce);
        /// <summary>
        /// Receives the layer as a general ILayer together with the ISchematicAlgorithm reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm);
        /// <summary>
        /// CanExecute is passed by reference In, Out like the other Before callbacks that take a
        /// flag, so the value left by the COM object is returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeforeExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm, [In, Out] ref bool CanExecute);
    }
}
