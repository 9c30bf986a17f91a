/*
 * Exposes a native COM schematic sub-link feature object to .NET so managed code can read its
 * fields and geometry, connect it to nodes, move, rotate, split, validate and draw it. No member
 * has a managed body: each is extern with InternalCall, so the runtime forwards every call to the
 * single native object behind this wrapper, through the vtable of the interface the call was made
 * on. The many interfaces listed on the class are views onto that one object. Public virtual
 * members answer calls made on the class type itself, while explicit implementations are reached
 * only after casting to their interface.
 */
namespace ESRI.ArcGIS.Schematic
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime create the native object by its COM class id
    /// whenever managed code writes new on this class, and ClassInterfaceType.None stops a class
    /// interface from being generated, so COM callers see only the interfaces listed here. Any
    /// listed interface whose member has no explicit implementation below is satisfied by the
    /// public virtual member with the same signature.
    /// </summary>
    [Guid("2336A883-0A1F-4B6E-BDD1-FD7A07BFCE9B"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class SchematicInMemoryFeatureSubLinkClass : SchematicInMemoryFeatureSubLink, ISchematicInMemoryFeatureSubLink, ISchematicInMemoryFeatureLink, ISchematicInMemoryFeatureSubLinkGeometry, IRow, IObject, IRowBuffer, IFeature, ISchematicObject, ISchematicFeature, ISchematicInMemoryObject, ISchematicInMemoryFeature, ISchematicInMemoryFeatureBoundingBox, ISchematicInMemoryFeaturePrimaryAssociation, IFeatureDraw, IFeatureBuffer, IRowEvents, IRowCompare, IRelatedObjectEvents, IRowChanges, IRowSubtypes, IRowEdit, IValidate, IFeatureChanges, IFeatureEvents, IFeatureEdit, IFeatureSimplify
    {
        /// <summary>
        /// Explicit property used only through an IRowSubtypes reference; code holding the class
        /// type reaches the subtype code through the public get_SubtypeCode and set_SubtypeCode
        /// methods further down instead.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The object passed in crosses the boundary as a COM interface pointer, because of
        /// UnmanagedType.Interface, so it must be a COM-visible object or a wrapper around one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Associate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject Object);
        /// <summary>
        /// Draws the feature on the given display for the given draw phase and style. The symbol
        /// and geometry go across as interface pointers, and the symbolInstalled flag travels as a
        /// plain boolean alongside them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In] bool symbolInstalled, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle drawStyle);
        /// <summary>
        /// Callback taking the relationship class and the related object that changed; the other
        /// RelatedObject methods below take the same two leading arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectChanged([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectMoved([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged, [In, MarshalAs(UnmanagedType.Interface)] ILine moveVector);
        /// <summary>
        /// The set variants take two ISet collections, one of objects to change and one of objects
        /// that changed, plus the move vector. Unlike the other parameters, moveVector carries no
        /// In attribute, which for an interface pointer leaves the default in-only marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectSetMoved([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectRotated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectSetRotated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);
        /// <summary>
        /// Public DeleteSet serves callers on the class type; a call through IFeatureEdit goes to
        /// the explicit implementation further down instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ISet Rows);
        /// <summary>
        /// The three GetInvalid methods return COM collections as interface pointers. The by-field
        /// variant sends the field name as a BSTR, and the result is whatever the native object
        /// hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFields GetInvalidFields();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRule GetInvalidRules();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRule GetInvalidRulesByField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// Returns the native verdict as a bool, and the reason comes back through the out
        /// parameter as a BSTR that is converted to a managed string. Callers should read
        /// errorMessage only after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string errorMessage);
        /// <summary>
        /// Takes the set of features and a start point and returns an IDisplayFeedback interface
        /// pointer for the interactive move. MoveSet below applies a finished move as a single
        /// vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayFeedback BeginMoveSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] IPoint start);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] ILine moveVector);
        /// <summary>
        /// Parameterless notification methods (OnChanged, OnDelete, OnInitialize, OnNew,
        /// OnValidate) that hand control straight to the native object; any effect they have
        /// happens on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitialize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnValidate();
        /// <summary>
        /// Property-getter shaped method taking the other row as an interface pointer; it is
        /// exposed as a plain method because the name carries the get_ prefix and not as a C#
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow otherRow);
        /// <summary>
        /// All four coordinates are [In, Out] ref, so C# requires them to be assigned before the
        /// call and the native values are copied back afterwards. For example, pass four variables
        /// set to 0.0 and read the box corners from them when the call returns; GetBoundingBox
        /// further down returns the same kind of result as an IEnvelope instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundingBoxCoords([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, Out] ref double XMin, [In, Out] ref double YMin, [In, Out] ref double XMax, [In, Out] ref double YMax);
        /// <summary>
        /// The Query vertex methods write into an IPoint the caller creates and passes in, so that
        /// point must be non-null. get_Vertex and get_InitialVertex further down return a point
        /// object instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryInitialVertex([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryVertex([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] double Angle);
        /// <summary>
        /// Splits at the given geometry and returns the resulting features as an ISet;
        /// SplitAttributes and OnSplit further down are separate entry points on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISet Split([In, MarshalAs(UnmanagedType.Interface)] IGeometry point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);
        /// <summary>
        /// Receives the geometry as an interface pointer with In marshalling only, so any change
        /// the native side makes is visible only if it edits that same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SimplifyGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        /// <summary>
        /// Public Store and Delete serve the class type and any interface without an explicit Store
        /// or Delete. IRow, IObject, IFeature, ISchematicFeature, ISchematicInMemoryFeature and
        /// ISchematicInMemoryFeatureLink each have their own explicit pair below, which calls
        /// through that interface's slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// User data is keyed by a BSTR name and carried as a VARIANT, because of
        /// UnmanagedType.Struct on an object. A managed value must therefore be convertible to a
        /// VARIANT, and the value read back arrives as the matching managed type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSavedLayout();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreInitialPosition();
        /// <summary>
        /// Both parameters are Optional, so C# callers may leave either or both out; the explicit
        /// versions for ISchematicInMemoryFeatureLink and ISchematicInMemoryFeature below carry the
        /// same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshAttributes([In, Optional, MarshalAs(UnmanagedType.Interface)] IEnumSchematicAttribute Attributes, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow AssociatedObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicInMemoryFeatureAssociation GetSecondaryAssociations();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSecondaryAssociations();

        /// <summary>
        /// Explicit ISchematicInMemoryFeatureLink members, from this one through
        /// DeleteSecondaryAssociations, repeat the public ones above. They are reached only after
        /// casting to ISchematicInMemoryFeatureLink and call through that interface's own vtable
        /// slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeatureLink.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeatureLink.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISchematicInMemoryFeatureLink.GetUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeatureLink.SetUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeatureLink.RemoveUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeatureLink.RestoreSavedLayout();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeatureLink.RestoreInitialPosition();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeatureLink.RefreshAttributes([In, Optional, MarshalAs(UnmanagedType.Interface)] IEnumSchematicAttribute Attributes, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow AssociatedObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSchematicInMemoryFeatureAssociation ISchematicInMemoryFeatureLink.GetSecondaryAssociations();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeatureLink.DeleteSecondaryAssociations();

        /// <summary>
        /// SetOrigin and SetExtremity each take a node interface and an integer port; the GetOrigin
        /// and GetExtremity methods below return those two pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOrigin([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode FromNode, [In] int FromPort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExtremity([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode ToNode, [In] int ToPort);
        /// <summary>
        /// Both arguments are [In, Out] ref, so the node variable (which may start as null) and the
        /// port variable must be assigned before the call, and they hold the native values after it
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetOrigin([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeatureNode FromNode, [In, Out] ref int FromPort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetExtremity([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeatureNode ToNode, [In, Out] ref int ToPort);

        /// <summary>
        /// Takes a layer and returns a point for it; the vertex getters below instead take an
        /// integer index and return a point each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint get_ToPoint([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint get_Vertex([In] int i);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint get_InitialVertex([In] int i);

        /// <summary>
        /// IRow members are explicit, so row.get_Value and row.set_Value reach the field values
        /// only through an IRow reference. The index goes in as an int, and values travel as
        /// VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRow.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRow.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Read-only interface properties, each with an extern getter carrying its own InternalCall
        /// attribute.
        /// </summary>
        extern IFields IRow.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IRow.HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// OID is a 64-bit long through IRow, IObject and IFeature, while
        /// ISchematicInMemoryFeature.OID further down is a 32-bit int, so the type a caller
        /// receives depends on the interface used.
        /// </summary>
        extern long IRow.OID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ITable IRow.Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRow.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRow.Delete();

        /// <summary>
        /// IObject repeats IRow's value accessors, fields, OID, table, Store and Delete, and adds
        /// Class; each is a separate explicit member bound to the IObject slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IObject.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObject.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        extern IFields IObject.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IObject.HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern long IObject.OID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ITable IObject.Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObject.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObject.Delete();
        extern IObjectClass IObject.Class { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// get_ValueChanged and get_OriginalValue take a field index; the original value returns as
        /// a VARIANT like the current value does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValueChanged([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_OriginalValue([In] int Index);
        /// <summary>
        /// Plain-method accessors for the subtype code; the IRowSubtypes.SubtypeCode property at
        /// the top of the class is the explicit path to the same interface member names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SubtypeCode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SubtypeCode([In] int SubtypeCode);
        /// <summary>
        /// Parameterless call with no return value; anything it changes is visible only through the
        /// value accessors afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDefaultValues();

        /// <summary>
        /// IRowBuffer exposes only the value accessors and Fields, which fits a buffer that has no
        /// OID, table or Store of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRowBuffer.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        extern IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// IFeature repeats the row and object members and adds the geometry members ShapeCopy,
        /// Shape, Extent and FeatureType; all of them are explicit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IFeature.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeature.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        extern IFields IFeature.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IFeature.HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern long IFeature.OID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ITable IFeature.Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeature.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeature.Delete();
        extern IObjectClass IFeature.Class { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ShapeCopy and Shape are separate native getters; whether either returns a fresh geometry
        /// or a shared one is decided on the native side, so callers should not assume one or the
        /// other.
        /// </summary>
        extern IGeometry IFeature.ShapeCopy { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Shape is read-write through IFeature, and the setter passes the new geometry as an In
        /// interface pointer.
        /// </summary>
        extern IGeometry IFeature.Shape { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern IEnvelope IFeature.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern esriFeatureType IFeature.FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// get_ShapeChanged and get_OriginalShape parallel get_ValueChanged and get_OriginalValue,
        /// but for the geometry instead of an indexed field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ShapeChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry get_OriginalShape();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitShape();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSplit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMerge();

        /// <summary>
        /// Explicit IFeatureEdit.DeleteSet, reached only through an IFeatureEdit reference; the
        /// public DeleteSet near the top handles calls on the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit.DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

        /// <summary>
        /// Name is read-only here and returned as a BSTR; ISchematicInMemoryObject and
        /// ISchematicInMemoryFeature each declare their own Name slot further down.
        /// </summary>
        extern string ISchematicObject.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicFeature.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicFeature.Delete();

        extern string ISchematicInMemoryObject.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Indexer on ISchematicInMemoryFeature, reached as feature[i] after casting. It reads and
        /// writes field values as VARIANTs, just as the get_Value and set_Value pairs on the
        /// geodatabase interfaces do.
        /// </summary>
        extern object ISchematicInMemoryFeature.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern IFields ISchematicInMemoryFeature.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool ISchematicInMemoryFeature.HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns an int, so this route yields a 32-bit OID, unlike the long returned through
        /// IRow, IObject and IFeature.
        /// </summary>
        extern int ISchematicInMemoryFeature.OID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ITable ISchematicInMemoryFeature.Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeature.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeature.Delete();
        extern IObjectClass ISchematicInMemoryFeature.Class { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry ISchematicInMemoryFeature.ShapeCopy { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry ISchematicInMemoryFeature.Shape { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern IEnvelope ISchematicInMemoryFeature.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern esriFeatureType ISchematicInMemoryFeature.FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ISchematicInMemoryFeature.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The getters from SchematicElementClass through SchematicRelationManager return the
        /// related schematic objects as interface pointers; each is read-only.
        /// </summary>
        extern ISchematicElementClass ISchematicInMemoryFeature.SchematicElementClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISchematicDiagram ISchematicInMemoryFeature.SchematicDiagram { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISchematicElement ISchematicInMemoryFeature.SchematicElement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISchematicInMemoryDiagram ISchematicInMemoryFeature.SchematicInMemoryDiagram { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISchematicRelationManager ISchematicInMemoryFeature.SchematicRelationManager { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit user-data members for ISchematicInMemoryFeature share the BSTR key and VARIANT
        /// value marshalling of the public versions above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISchematicInMemoryFeature.GetUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeature.SetUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeature.RemoveUserData([In, MarshalAs(UnmanagedType.BStr)] string UserDataName);
        /// <summary>
        /// PropertySet is read-write and passes an IPropertySet interface pointer in both
        /// directions.
        /// </summary>
        extern IPropertySet ISchematicInMemoryFeature.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeature.RestoreSavedLayout();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeature.RestoreInitialPosition();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeature.RefreshAttributes([In, Optional, MarshalAs(UnmanagedType.Interface)] IEnumSchematicAttribute Attributes, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow AssociatedObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSchematicInMemoryFeatureAssociation ISchematicInMemoryFeature.GetSecondaryAssociations();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicInMemoryFeature.DeleteSecondaryAssociations();
        /// <summary>
        /// Subtype, Initial, UpdateStatus and Displayed are read-write state properties on
        /// ISchematicInMemoryFeature, and each setter takes its value with In marshalling.
        /// </summary>
        extern int ISchematicInMemoryFeature.Subtype { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ISchematicInMemoryFeature.Initial { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern esriSchematicUpdateStatus ISchematicInMemoryFeature.UpdateStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ISchematicInMemoryFeature.Displayed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Returns a new-style envelope for the given layer, in contrast to QueryBoundingBoxCoords,
        /// which writes four doubles back through ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope GetBoundingBox([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);

        /// <summary>
        /// get_InvalidArea and set_InvalidArea are plain methods, not a C# property, so a caller
        /// invokes them directly by these names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IInvalidArea get_InvalidArea();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_InvalidArea([In, MarshalAs(UnmanagedType.Interface)] IInvalidArea InvalidArea);

        /// <summary>
        /// IFeatureBuffer offers the value accessors, Fields and a read-write Shape, the members a
        /// feature buffer needs without row identity or Store.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IFeatureBuffer.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        extern IFields IFeatureBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Shape set through IFeatureBuffer uses that interface's own slot, separate from
        /// IFeature.Shape and ISchematicInMemoryFeature.Shape, though all three reach the same
        /// native object.
        /// </summary>
        extern IGeometry IFeatureBuffer.Shape { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
