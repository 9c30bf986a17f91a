/*
 * Wraps a geodatabase network-diagram COM object as a .NET class. Every member is an extern
 * InternalCall stub, so the runtime forwards each call to the COM object created from the class
 * Guid, and no managed logic runs in between. The one object answers to many interfaces at once:
 * dataset, geo-dataset, diagram, row, object and feature, plus their edit, event and validation
 * companions. Members whose names repeat across interfaces, such as Delete, Store, get_Value,
 * Fields, OID and DeleteSet, get separate explicit implementations, so the static type of the
 * reference decides which COM slot a call reaches. Strings cross as BSTR, interfaces as interface
 * pointers and object values as VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;


namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ComImport plus Guid makes `new NetworkDiagramClass()` go through COM activation rather than
    /// a managed constructor. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach the object only through the interfaces listed here. A failed HRESULT from any
    /// member surfaces as a .NET exception, because none of these members uses PreserveSig.
    /// </summary>
    [ComImport()]
    [Guid("4BBF2E35-B8D5-4F3A-A50D-F29801736C53")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NetworkDiagramClass : NetworkDiagram, IDataset, IGeoDataset, INetworkDiagram, INetworkDiagramCore, INetworkDiagramEdit, INetworkDiagramFlags, IRow, IRowEdit, IRowBuffer, IRowEvents, IRowCompare, IRowSubtypes, IRowChanges, IValidate, IRelatedObjectEvents, IObject, IFeature, IFeatureDraw, IFeatureEdit, IFeatureEdit2, IFeatureBuffer, IFeatureChanges, IFeatureEvents, IFeatureSimplify, IFeatureSimplify2, IFeatureProject
    {
        /// <summary>
        /// This is an explicit, fully qualified implementation, so Subsets is visible only through
        /// an IDataset reference. The returned enumerator arrives as an interface pointer wrapped
        /// by the runtime.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName has both a getter and a setter, and each accessor is its own COM call. A
        /// value that is set is therefore not cached on the managed side.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This read/write subtype code is reached only through IRowSubtypes. InitDefaultValues
        /// further down sits on the same interface.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This flag is reached through IRow only. IFeature and IObject declare their own HasOID
        /// further down, and each is a separate explicit slot.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The OID is exposed as a 64-bit long. It is another explicit member, repeated for
        /// IFeature and IObject near the end of the class.
        /// </summary>
        extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This returns the owning table as an interface pointer, through IRow only. IFeature and
        /// IObject each have their own Table accessor.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This returns the object class through IObject. IFeature.Class near the end is a distinct
        /// explicit member with the same shape.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// There are three Extent members on this class: IFeature here, INetworkDiagramCore and
        /// IGeoDataset. Which one runs depends on the interface the caller holds.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both accessors cross to COM, and the setter passes the geometry in as an interface
        /// pointer. The getter and setter each carry their own MethodImpl attribute, because the
        /// attribute is set per accessor.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// ShapeCopy is read-only and separate from Shape. Each read is a fresh COM call that
        /// returns an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        // IDataset members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// Copy marshals the new name as BSTR and the target workspace as an interface, then
        /// returns the resulting dataset. It pairs with CanCopy just above, and nothing on the
        /// managed side makes a caller check that first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset Copy([MarshalAs(UnmanagedType.BStr), In] string copyName, [MarshalAs(UnmanagedType.Interface), In] IWorkspace copyWorkspace);
        /// <summary>
        /// This asks the COM object whether Delete is allowed. The answer is a bool computed on the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        /// <summary>
        /// This public Delete is the IDataset one. The Delete methods of the diagram, core, row,
        /// object and feature interfaces are explicit, so a plain call on a class-typed reference
        /// lands here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// This is the check that pairs with Rename below. As with CanCopy and CanDelete, calling
        /// it first is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        /// <summary>
        /// Rename passes the new name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([MarshalAs(UnmanagedType.BStr), In] string Name);

        // INetworkDiagram members
        extern string INetworkDiagram.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// StoreAs passes the name and tag as BSTR and the access level as an enum value. It is
        /// separate from the parameterless Store below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreAs([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Tag, [In] esriDiagramAccessType Access);
        /// <summary>
        /// The three bool query flags line up by kind with the three out enumerators: junctions,
        /// edges, then containers. The envelope is passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFeaturesByExtent([MarshalAs(UnmanagedType.Interface), In] IEnvelope envelope, [In] bool addContents, [In] bool QueryJunctions, [In] bool queryEdges, [In] bool queryContainers, [In] bool returnGeometry, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramJunction junctions, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramEdge Edges, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramContainer Containers);
        /// <summary>
        /// The input arrays are ordered junction, container, edge, but the outputs are ordered
        /// junction, edge, container. Passing edge IDs in the second array hands them over as
        /// container IDs. The arrays carry no MarshalAs, so the interop default for arrays applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryFeaturesByObjectIDs([In] bool addContents, [In] bool addConnected, [In] bool returnGeometry, [In] int[] jctOids, [In] int[] ctnrOids, [In] int[] edgeOids, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramJunction junctions, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramEdge Edges, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramContainer Containers);
        /// <summary>
        /// This public Store serves INetworkDiagram. IRow, IObject and IFeature each declare Store
        /// explicitly, so a call made through one of those interfaces goes to a different COM slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        /// <summary>
        /// This Delete is explicit, so it is reachable only through an INetworkDiagram reference.
        /// Calling Delete on the class type reaches the IDataset version instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void INetworkDiagram.Delete();

        // INetworkDiagramCore members
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void INetworkDiagramCore.Delete();
        /// <summary>
        /// This is the diagram-core extent, read-only and reached through INetworkDiagramCore only.
        /// </summary>
        extern IEnvelope INetworkDiagramCore.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The global ID set and two bool options go in, and the result comes back as a JSON object
        /// through the out parameter. The [Out] attribute marks data flowing back only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindNetworkFeatures([MarshalAs(UnmanagedType.Interface), In] IGlobalIDSet inputGlobalIDs, [In] bool includeAggregations, [In] bool findContainerIfNonSpatial, [MarshalAs(UnmanagedType.Interface), Out] out IJSONObject networkFeatures);
        /// <summary>
        /// This follows the same pattern as FindNetworkFeatures, with options for connectivity
        /// associations and structural attachments. The JSON result is returned through an out
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindDiagramFeatures([MarshalAs(UnmanagedType.Interface), In] IGlobalIDSet inputGlobalIDs, [In] bool includeAggregations, [In] bool addConnectivityAssociations, [In] bool addStructuralAttachements, [MarshalAs(UnmanagedType.Interface), Out] out IJSONObject diagramFeatures);
        /// <summary>
        /// This takes no input and returns its JSON result only through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindInitialNetworkObjects([MarshalAs(UnmanagedType.Interface), Out] out IJSONObject networkObjects);
        /// <summary>
        /// Five bool switches select what QueryContent includes, and the spatial reference is
        /// passed as an interface. The JSON result arrives in networkObjects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryContent([In] bool addDiagramInfo, [In] bool addGeometries, [In] bool addAttributes, [In] bool addAggregations, [In] bool useCodedValueNames, [MarshalAs(UnmanagedType.Interface), In] ISpatialReference pOutSpRef, [MarshalAs(UnmanagedType.Interface), Out] out IJSONObject networkObjects);
        /// <summary>
        /// The source name is marshalled as BSTR, while the attribute-name array uses the default
        /// array marshalling. Unlike the Find methods, this one returns its JSON object directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONObject QueryAttributesBySource([MarshalAs(UnmanagedType.BStr), In] string SourceName, [In] string[] attributeNames, [In] bool useCodedValueNames);
        /// <summary>
        /// The ITrackCancel interface is passed straight to COM, and any progress or cancel
        /// handling happens on that side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// The extend type enum selects the mode, and the global ID set supplies the features. A
        /// tracker is passed through as in Update.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Extend([In] esriDiagramExtendType extendType, [MarshalAs(UnmanagedType.Interface), In] IGlobalIDSet inputGlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// This appends network elements given as an element set, with a tracker passed through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendFromEIDs([MarshalAs(UnmanagedType.Interface), In] INetworkElementSet networkElements, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// This is the global-ID counterpart of AppendFromEIDs. Its inputs are feature global IDs
        /// rather than element IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendFromGlobalIDs([MarshalAs(UnmanagedType.Interface), In] IGlobalIDSet featureGlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// This has the same inputs as AppendFromEIDs but calls the COM overwrite entry instead of
        /// append.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverwriteFromEIDs([MarshalAs(UnmanagedType.Interface), In] INetworkElementSet networkElements, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// This is the global-ID counterpart of OverwriteFromEIDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverwriteFromGlobalIDs([MarshalAs(UnmanagedType.Interface), In] IGlobalIDSet featureGlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// The ID arrays use the same junction, container, edge order as QueryFeaturesByObjectIDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyTemplateLayouts([In] int[] jctOids, [In] int[] ctnrOids, [In] int[] edgeOids, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);
        /// <summary>
        /// The layout is chosen by name, and its options are passed in as a property set. The ID
        /// arrays are again ordered junction, container, edge, and the asynchronous flag is passed
        /// to COM as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyPredefinedLayout([MarshalAs(UnmanagedType.BStr), In] string layoutName, [MarshalAs(UnmanagedType.Interface), In] IPropertySet PropertySet, [In] int[] jctOids, [In] int[] ctnrOids, [In] int[] edgeOids, [In] bool asynchronous, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);

        // INetworkDiagramFlags members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFlag([In] esriDiagramFlagType flagType, [In] int flagEid);
        /// <summary>
        /// The flag type and element ID must match the pair used in AddFlag just above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFlag([In] esriDiagramFlagType flagType, [In] int flagEid);
        /// <summary>
        /// This clears flags by type only, with no element ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearFlags([In] esriDiagramFlagType flagType);

        // IRow members
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRow.Store();
        /// <summary>
        /// This is the explicit IRow Delete, separate from the IDataset, diagram, object and
        /// feature Delete slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRow.Delete();

        // IRowEdit members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSet([MarshalAs(UnmanagedType.Interface), In] ISet Rows);

        // IRowEvents members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChanged();
        /// <summary>
        /// The row-event members are all parameterless void COM calls. This one goes through
        /// IRowEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDelete();
        /// <summary>
        /// This is a parameterless void call on IRowEvents, like the other row-event members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitialize();
        /// <summary>
        /// This is a parameterless void call on IRowEvents, like the other row-event members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnNew();
        /// <summary>
        /// This is the last of the IRowEvents members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnValidate();

        // IRowSubtypes members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDefaultValues();

        // IRowChanges members
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_OriginalValue([In] int Index);

        // IValidate members
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFields GetInvalidFields();
        /// <summary>
        /// This returns an enumerator of rules as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRule GetInvalidRules();
        /// <summary>
        /// This narrows the rule check to one field, whose name is passed as BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRule GetInvalidRulesByField([MarshalAs(UnmanagedType.BStr), In] string FieldName);
        /// <summary>
        /// The bool result comes back directly, and the message string returns as a BSTR through
        /// the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr), Out] out string ErrorMessage);

        // IRelatedObjectEvents members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectChanged([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged);
        /// <summary>
        /// The move vector is passed as an ILine interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectMoved([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface), In] ILine moveVector);
        /// <summary>
        /// The two sets separate the objects that must change from those that already changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectSetMoved([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] ISet objectsThatNeedToChange, [MarshalAs(UnmanagedType.Interface), In] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface), In] ILine moveVector);
        /// <summary>
        /// The origin is an IPoint interface, and the angle is a plain double passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectRotated([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface), In] IPoint Origin, double Angle);
        /// <summary>
        /// This is the set form of RelatedObjectRotated, with the same two-set split as
        /// RelatedObjectSetMoved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectSetRotated([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] ISet objectsThatNeedToChange, [MarshalAs(UnmanagedType.Interface), In] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface), In] IPoint Origin, double Angle);

        // IObject members
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObject.Store();
        /// <summary>
        /// This is the explicit IObject Delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObject.Delete();

        // IFeature members
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeature.Store();
        /// <summary>
        /// This is the explicit IFeature Delete, reached only through an IFeature reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeature.Delete();

        // IFeatureDraw members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] esriDrawPhase drawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ISymbol symbol, [In] bool symbolInstalled, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [In] esriDrawStyle drawStyle);

        // IFeatureEdit members
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit.DeleteSet([MarshalAs(UnmanagedType.Interface), In] ISet Rows);
        /// <summary>
        /// This public version serves IFeatureEdit. The same-named IFeatureEdit2 member below is
        /// explicit and maps to its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayFeedback BeginMoveSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] IPoint Start);
        /// <summary>
        /// The set of features and the move vector are both passed as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] ILine moveVector);
        /// <summary>
        /// The rotation origin is an IPoint, and the angle is a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] IPoint Origin, [In] double Angle);
        /// <summary>
        /// The returned ISet comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISet Split([MarshalAs(UnmanagedType.Interface), In] IGeometry point);
        /// <summary>
        /// The base feature is passed in as an IFeature interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface), In] IFeature baseFeature);

        // IFeatureEdit2 members
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit2.DeleteSet([MarshalAs(UnmanagedType.Interface), In] ISet Rows);
        /// <summary>
        /// IFeatureEdit2 repeats the IFeatureEdit members as explicit implementations, so calls
        /// through an IFeatureEdit2 reference reach that interface's slots and not the public ones
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDisplayFeedback IFeatureEdit2.BeginMoveSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] IPoint Start);
        /// <summary>
        /// This is the explicit IFeatureEdit2 MoveSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit2.MoveSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] ILine moveVector);
        /// <summary>
        /// This is the explicit IFeatureEdit2 RotateSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit2.RotateSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] IPoint Origin, [In] double Angle);
        /// <summary>
        /// This is the explicit IFeatureEdit2 Split.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISet IFeatureEdit2.Split([MarshalAs(UnmanagedType.Interface), In] IGeometry point);
        /// <summary>
        /// This is the explicit IFeatureEdit2 SplitAttributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit2.SplitAttributes([MarshalAs(UnmanagedType.Interface), In] IFeature baseFeature);
        /// <summary>
        /// SplitWithUpdate is the only IFeatureEdit2 member without an IFeatureEdit twin, so it is
        /// public. It returns the resulting set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISet SplitWithUpdate([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);

        // IFeatureBuffer members
        extern object IFeatureBuffer.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// This is the field collection as seen through IFeatureBuffer. IRowBuffer, IFeature,
        /// IObject and IRow each expose their own Fields slot.
        /// </summary>
        extern IFields IFeatureBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This shape accessor is separate from IFeature.Shape, and each getter and setter is its
        /// own COM call.
        /// </summary>
        extern IGeometry IFeatureBuffer.Shape { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        // IFeatureChanges members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitShape();
        /// <summary>
        /// OnSplit is a parameterless notification on IFeatureChanges.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSplit();
        /// <summary>
        /// OnMerge is a parameterless notification, the counterpart of OnSplit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMerge();

        // IFeatureSimplify members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SimplifyGeometry([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);

        // IFeatureSimplify2 members
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureSimplify2.SimplifyGeometry([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);

        // IFeatureProject members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface), In] ISpatialReference outputSR);

        // IGeoDataset members, as callers in other parts implement them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is the IGeoDataset extent, which is distinct from both the IFeature and the
        /// diagram-core Extent members.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        // IRowBuffer members, as callers in other parts implement them.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRowBuffer.get_Value([In] int Index);
        /// <summary>
        /// The value goes in as a VARIANT at the given field position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// This is the field collection reached through IRowBuffer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // IDataset members, as the interface declares them.
        extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// FullName is returned as an IName interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // IFeature members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object IFeature.get_Value([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// This writes through IFeature's own set_Value slot, which is separate from the IRow,
        /// IObject and IRowBuffer versions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IFeature.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// IFeature repeats the row members Fields, HasOID, OID, Table and Class, each as its own
        /// explicit member.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IFeature.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern bool IFeature.HasOID { get; }
        extern long IFeature.OID { get; }
        extern ESRI.ArcGIS.Geodatabase.ITable IFeature.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IObjectClass IFeature.Class { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // IObject members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object IObject.get_Value([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// This is IObject's own set_Value slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// IObject repeats the row members here, each as its own explicit member.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern bool IObject.HasOID { get; }
        extern long IObject.OID { get; }
        extern ESRI.ArcGIS.Geodatabase.ITable IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // IRow members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// This is IRow's own set_Value, which takes the field index and a VARIANT value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// This is the IRow field collection, the last of the five Fields members.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Category is public, read-only and not tied to an interface name, so it can be read
        /// directly on the class type.
        /// </summary>
        public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Workspace is likewise public and read-only, with no interface qualifier.
        /// </summary>
        public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
