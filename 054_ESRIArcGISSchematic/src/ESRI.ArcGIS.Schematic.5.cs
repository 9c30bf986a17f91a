/*
 * Declares five classes that let managed code create and drive native schematic layout objects,
 * each bound to the COM class identified by its Guid attribute. No member has a managed body:
 * every one is extern with InternalCall, so the runtime forwards each call to the underlying COM
 * object, and the managed classes keep no state of their own. All five share the same
 * ISchematicAlgorithm surface, whose Execute takes an ISchematicLayer and an ITrackCancel, and
 * each also lists its own algorithm interface and ISchematicJSONParameters. Apart from one public
 * Execute per class, the ISchematicAlgorithm members are explicit implementations, so callers
 * reach them through an ISchematicAlgorithm-typed reference.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Constructing this class with new makes the runtime create the COM object registered under
    /// this Guid. ClassInterfaceType.None means no class interface is generated, so COM clients see
    /// only the interfaces listed on the declaration.
    /// </summary>
    [ComImport, Guid("D548AA8F-72C7-406A-8305-FD85B90F4A48"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAlgoOrthogonalClass : SchematicAlgoOrthogonal, ISchematicAlgoOrthogonal, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Public virtual Execute. A call through a SchematicAlgoOrthogonalClass reference lands
        /// here, while a call through ISchematicAlgorithm lands on the explicit Execute at the end
        /// of the class. Both are dispatched into COM rather than run in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// Read-only bool indexer keyed by a layer. Because it is an explicit ISchematicAlgorithm
        /// member, it must be written on an interface-typed expression, for example
        /// ((ISchematicAlgorithm)orthogonal)[layer]; indexing the class reference directly does not
        /// compile.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Available and Overridable are read-write booleans whose values are held by the COM
        /// object. The [param: In] on each setter marks the assigned value as flowing only into
        /// native code.
        /// </summary>
        extern bool ISchematicAlgorithm.Available
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool ISchematicAlgorithm.Overridable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The diagram class name crosses the boundary as a COM interface pointer in both
        /// directions, as the MarshalAs(UnmanagedType.Interface) on both the return value and the
        /// setter parameter declares.
        /// </summary>
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Label is marshaled as a BSTR both ways, so the runtime converts between the managed
        /// string and the COM string on every get and set.
        /// </summary>
        extern string ISchematicAlgorithm.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// UseRootNode and UseEndNode expose getters only, so assigning either one through
        /// ISchematicAlgorithm is a compile-time error.
        /// </summary>
        extern bool ISchematicAlgorithm.UseRootNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ISchematicAlgorithm.UseEndNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The property set travels as an IPropertySet interface pointer on both get and set, so
        /// callers work with whatever object the native side returns.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// AlgorithmCLSID has only a getter and returns its text as a BSTR.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit counterpart of the public Execute above, with identical parameters and
        /// marshaling. It is reached only through an ISchematicAlgorithm reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
    }

    /// <summary>
    /// Same member layout as the orthogonal class, but bound to its own Guid, so new creates a
    /// different native object. The attributes are listed in a different order, which has no effect
    /// on their meaning.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("AF82D59B-C0C7-4AA5-84D6-86BB23654F6F")]
    public class SchematicAlgoPartialOverlappingLinksClass : SchematicAlgoPartialOverlappingLinks, ISchematicAlgoPartialOverlappingLinks, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Both parameters are [In] and [Optional]: they only flow into the call, and the signature
        /// records them as optional. Each argument is marshaled as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// This indexer is keyed by an ISchematicLayer and has no setter, matching the indexer on
        /// the orthogonal class.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ISchematicAlgorithm.Available
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool ISchematicAlgorithm.Overridable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Interface marshaling on both accessors means the diagram class name must be an object
        /// that can be exposed as a COM interface for the set to succeed.
        /// </summary>
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern string ISchematicAlgorithm.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-only flag supplied by the native object. UseEndNode below follows the same pattern.
        /// </summary>
        extern bool ISchematicAlgorithm.UseRootNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ISchematicAlgorithm.UseEndNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The string comes back as a BSTR and is converted to a managed string on return.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Reached only by casting to ISchematicAlgorithm. It forwards to COM exactly as the public
        /// virtual Execute does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
    }

    /// <summary>
    /// Radial tree variant with its own Guid. Its members repeat the same ISchematicAlgorithm
    /// layout, so code written against ISchematicAlgorithm can drive any of these five classes
    /// interchangeably.
    /// </summary>
    [ComImport, Guid("13DC4C07-252A-467F-A507-87D5EA394F6F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicAlgoRadialTreeClass : SchematicAlgoRadialTree, ISchematicAlgoRadialTree, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Both the layer and the tracker are passed as interface pointers to the native
        /// implementation. No managed code inspects either argument before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Setting Available goes straight to the COM object through the InternalCall setter.
        /// Nothing in this class caches or validates the value.
        /// </summary>
        extern bool ISchematicAlgorithm.Available
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool ISchematicAlgorithm.Overridable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern string ISchematicAlgorithm.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool ISchematicAlgorithm.UseRootNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ISchematicAlgorithm.UseEndNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Getter and setter both marshal IPropertySet as an interface, so a property set passed in
        /// must be usable as a COM interface.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit Execute. Which Execute runs depends only on the static type of the reference
        /// used at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
    }

    /// <summary>
    /// Vertex reduction variant, again a creatable COM class bound by its Guid. It adds
    /// ISchematicAlgoReduceVertices alongside the shared interfaces.
    /// </summary>
    [ComImport, Guid("ADDBD8B8-B88B-4C3F-BF95-A6A8468B18C4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicAlgoReduceVerticesClass : SchematicAlgoReduceVertices, ISchematicAlgoReduceVertices, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Public virtual entry point. A managed subclass could override it, but the explicit
        /// ISchematicAlgorithm.Execute further down would still call the native method directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ISchematicAlgorithm.Available
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool ISchematicAlgorithm.Overridable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The diagram class name uses the same interface marshaling as in the other four classes.
        /// </summary>
        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Label goes out and comes in as a BSTR through separate InternalCall accessors.
        /// </summary>
        extern string ISchematicAlgorithm.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool ISchematicAlgorithm.UseRootNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ISchematicAlgorithm.UseEndNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Interface-only Execute with the same optional layer and tracker arguments as the public
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
    }

    /// <summary>
    /// Relative main line variant. Its member list matches the other classes, and it adds
    /// ISchematicAlgoRelativeMainLine.
    /// </summary>
    [ComImport, Guid("49486A77-D5F0-41DA-A88B-F845E4E8DC2B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAlgoRelativeMainLineClass : SchematicAlgoRelativeMainLine, ISchematicAlgoRelativeMainLine, ISchematicAlgorithm, ISchematicJSONParameters
    {
        /// <summary>
        /// Executing through this class reference or through ISchematicAlgorithm passes the same
        /// two interface arguments into COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        extern bool ISchematicAlgorithm.this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ISchematicAlgorithm.Available
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool ISchematicAlgorithm.Overridable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern string ISchematicAlgorithm.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// UseRootNode has a getter only, so its value can be read but not changed from managed
        /// code.
        /// </summary>
        extern bool ISchematicAlgorithm.UseRootNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ISchematicAlgorithm.UseEndNode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The property set is read and replaced only through ISchematicAlgorithm. Each accessor is
        /// a separate call into the COM object.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Last member of the class. Like every other member here, it has no managed body and is
        /// forwarded to the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAlgorithm.Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
    }
}
