/*
 * Gives managed code a typed handle on a COM-created schematic link feature. Every member is
 * extern with a runtime-supplied body, so each call goes through its interface to the coclass
 * registered under the class Guid and runs there. The public members cover vertex editing, origin
 * and extremity node wiring, user data, bounding boxes, drawing and the row and feature edit
 * callbacks. Explicit members repeat names such as Store, Delete, Fields, OID and get_Value, so a
 * call made through an IRow, IObject, IFeature, buffer or schematic interface reference reaches
 * that interface's own slot. The class declares no fields, so all state lives in the COM object
 * and is read back through getters.
 */
namespace ESRI.ArcGIS.Schematic
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport plus this Guid means that constructing the class asks COM for a new instance of
    /// the registered coclass. ClassInterface None means no automatic class interface is generated,
    /// so callers work through the interfaces listed. A failure HRESULT returned by any member is
    /// turned by the runtime into a managed exception at the call site. Strings cross as BSTRs,
    /// object values as VARIANTs, and geometry, layer and set arguments as interface pointers.
    /// </summary>
    [ComImport, Guid("7C44794B-91F2-415E-B194-6FA7E9FBD00E"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicInMemoryFeatureLinkClass : SchematicInMemoryFeatureLink, ISchematicInMemoryFeatureLink, ISchematicInMemoryFeatureLinkGeometry, ISchematicInMemoryFeatureReferenceLink, IRow, IObject, IRowBuffer, IFeature, ISchematicObject, ISchematicFeature, ISchematicInMemoryObject, ISchematicInMemoryFeature, ISchematicInMemoryFeatureBoundingBox, ISchematicInMemoryFeaturePrimaryAssociation, IFeatureDraw, IFeatureBuffer, IRowEvents, IRowCompare, IRelatedObjectEvents, IRowChanges, IRowSubtypes, IRowEdit, IValidate, IFeatureChanges, IFeatureEvents, IFeatureEdit, IFeatureSimplify
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddVertex([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        /// <summary>
        /// Hands a whole IPointCollection over in one cross-boundary call, rather than one
        /// AddVertex call per point. The collection travels as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddVertexCollection([MarshalAs(UnmanagedType.Interface), In] IPointCollection Points);
        /// <summary>
        /// Returns an enumerator, not a list, so results are read one at a time. The explicit
        /// ISchematicInMemoryFeature.GetSecondaryAssociations below has the same shape and adds an
        /// Interface marshaling hint on its return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumSchematicInMemoryFeatureAssociation GetSecondaryAssociations();
        /// <summary>
        /// Both arguments are inputs. Whether Index is in range is decided by the COM object, and a
        /// rejected index comes back as a managed exception from the failed HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertVertex([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertVertexCollection([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IPointCollection Points);
        /// <summary>
        /// Returns void, so the only way to receive a result is through the Point object the caller
        /// passes in. get_InitialVertex does the same lookup by index but returns a point instead
        /// of filling one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryInitialVertex([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        /// <summary>
        /// Follows the same caller-supplied-point pattern as QueryInitialVertex and takes the same
        /// int index as get_Vertex and UpdateVertex. Reusing one point object across a loop of
        /// QueryVertex calls avoids asking for a new point on each step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryVertex([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        /// <summary>
        /// Both parameters are marked Optional, so a C# caller may leave either out. The explicit
        /// ISchematicInMemoryFeature.RefreshAttributes has the identical signature and is the one
        /// that runs when the call goes through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RefreshAttributes([MarshalAs(UnmanagedType.Interface), Optional, In] IEnumSchematicAttribute Attributes, [MarshalAs(UnmanagedType.Interface), Optional, In] IRow AssociatedObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllVertices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName);
        /// <summary>
        /// Takes a starting index and a count. RemoveAllVertices, by contrast, takes no arguments
        /// at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveVertices([In] int Index, [In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreInitialPosition();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreSavedLayout();
        /// <summary>
        /// SetExtremity and SetOrigin each take a node plus an int port. GetExtremity and GetOrigin
        /// return the same two kinds of value through ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetExtremity([MarshalAs(UnmanagedType.Interface), In] ISchematicInMemoryFeatureNode ToNode, [In] int ToPort);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOrigin([MarshalAs(UnmanagedType.Interface), In] ISchematicInMemoryFeatureNode FromNode, [In] int FromPort);
        /// <summary>
        /// Both parameters are ref with In and Out, so C# requires them to be assigned before the
        /// call; null and 0 are enough. The current values are marshaled in, and whatever the COM
        /// side writes replaces them on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetExtremity([MarshalAs(UnmanagedType.Interface), In, Out] ref ISchematicInMemoryFeatureNode ToNode, [In, Out] ref int ToPort);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetOrigin([MarshalAs(UnmanagedType.Interface), In, Out] ref ISchematicInMemoryFeatureNode FromNode, [In, Out] ref int FromPort);
        /// <summary>
        /// Value is marshaled as a VARIANT, so it must be a type COM automation can carry, such as
        /// numbers, strings, booleans, dates or COM objects. Other managed types fail at the
        /// marshaling step before the COM side runs. UserDataName crosses as a BSTR and is the key
        /// shared with GetUserData and RemoveUserData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// The returned VARIANT is converted back to a boxed managed object, so callers must cast
        /// or convert it. For example, an int stored through SetUserData as a 4-byte integer
        /// VARIANT comes back as a boxed Int32.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateVertex([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        /// <summary>
        /// Takes a full IPointCollection, like AddVertexCollection. What each does with the
        /// existing vertices is settled by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetVertexCollection([MarshalAs(UnmanagedType.Interface), In] IPointCollection Points);
        /// <summary>
        /// Written as a method because it needs an ILayer argument. C# cannot call COM
        /// parameterized properties by property syntax, so get_ToPoint, get_Vertex and
        /// get_InitialVertex are ordinary method calls here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint get_ToPoint([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);
        /// <summary>
        /// Returns a point handed back by the COM side, as opposed to QueryVertex, which fills a
        /// point the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint get_Vertex([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint get_InitialVertex([In] int Index);

        /// <summary>
        /// The public Store and Delete are what a reference typed as this class reaches. The
        /// explicit IRow, IObject, IFeature, ISchematicFeature and ISchematicInMemoryFeature
        /// versions further down are what the same call reaches through those interface references.
        /// Each is extern, so each resolves to its own COM slot, not to another managed method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        /// <summary>
        /// The RelatedObject handlers receive the IRelationshipClass linking the objects plus the
        /// object that changed. The moved and rotated variants add a move line, or an origin point
        /// and an angle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RelatedObjectChanged([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RelatedObjectMoved([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface), In] ILine moveVector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RelatedObjectRotated([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);
        /// <summary>
        /// The set variants take two ISet arguments, one for the objects to be brought in line and
        /// one for the objects that changed, plus the same move line used by the single-object
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RelatedObjectSetMoved([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] ISet objectsThatNeedToChange, [MarshalAs(UnmanagedType.Interface), In] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RelatedObjectSetRotated([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] ISet objectsThatNeedToChange, [MarshalAs(UnmanagedType.Interface), In] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnDelete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnInitialize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnValidate();
        /// <summary>
        /// A method rather than a property because it needs the other row as an argument. The
        /// result comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsEqual([MarshalAs(UnmanagedType.Interface), In] IRow otherRow);
        /// <summary>
        /// Takes the same field index used by the get_Value and set_Value members. A caller can
        /// test a field here and then fetch its earlier value from get_OriginalValue, which returns
        /// it as a VARIANT-converted object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValueChanged([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_OriginalValue([In] int Index);
        /// <summary>
        /// errorMessage is a C# out parameter, so nothing is passed in. The BSTR the COM side
        /// writes becomes the managed string, and the bool is the call's verdict.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string errorMessage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitDefaultValues();
        /// <summary>
        /// The public DeleteSet and the explicit IFeatureEdit.DeleteSet share one signature. Which
        /// one runs depends on whether the call goes through the class or through an IFeatureEdit
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteSet([MarshalAs(UnmanagedType.Interface), In] ISet Rows);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IFields GetInvalidFields();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumRule GetInvalidRules();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumRule GetInvalidRulesByField([MarshalAs(UnmanagedType.BStr), In] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitShape();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnSplit();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnMerge();
        /// <summary>
        /// Returns an IDisplayFeedback built from a set of features and a start point. MoveSet and
        /// RotateSet instead take the move line, or the origin and angle, as complete arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayFeedback BeginMoveSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] IPoint start);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] ILine moveVector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RotateSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [MarshalAs(UnmanagedType.Interface), In] IPoint Origin, [In] double Angle);
        /// <summary>
        /// Takes the split location as a general IGeometry and returns the resulting objects as an
        /// ISet, which is walked with its enumeration members rather than indexed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ISet Split([MarshalAs(UnmanagedType.Interface), In] IGeometry point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SimplifyGeometry([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);
        /// <summary>
        /// Returns the box as an IEnvelope object for the given layer. QueryBoundingBoxCoords below
        /// returns four plain doubles instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnvelope GetBoundingBox([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);
        /// <summary>
        /// All four doubles are ref In/Out, so they must be assigned before the call and hold the
        /// COM side's values afterwards. For example, pass four variables set to 0 and read them
        /// back as the minimum and maximum X and Y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryBoundingBoxCoords([MarshalAs(UnmanagedType.Interface), In] ILayer Layer, [In, Out] ref double XMin, [In, Out] ref double YMin, [In, Out] ref double XMax, [In, Out] ref double YMax);
        /// <summary>
        /// Accepts any IObject, the general geodatabase object interface, rather than a
        /// schematic-specific type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Associate([MarshalAs(UnmanagedType.Interface), In] IObject Object);
        /// <summary>
        /// drawPhase and drawStyle are enum values and symbolInstalled is a plain bool. Geometry is
        /// passed separately from the feature's own Shape property, so the geometry drawn is
        /// whatever the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In] esriDrawPhase drawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ISymbol symbol, [In] bool symbolInstalled, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [In] esriDrawStyle drawStyle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteSecondaryAssociations();

        /// <summary>
        /// Runs only when Store is called through an IRow reference. A call on a variable typed as
        /// this class reaches the public Store instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRow.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRow.Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IObject.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFeature.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFeature.Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicFeature.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicFeature.Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicInMemoryFeature.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicInMemoryFeature.Delete();
        /// <summary>
        /// The explicit user-data members repeat the public ones for calls made through an
        /// ISchematicInMemoryFeature reference. The marshaling attributes match, so BSTR names and
        /// VARIANT values cross the same way on either path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISchematicInMemoryFeature.GetUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicInMemoryFeature.SetUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicInMemoryFeature.RemoveUserData([MarshalAs(UnmanagedType.BStr), In] string UserDataName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicInMemoryFeature.RestoreSavedLayout();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicInMemoryFeature.RestoreInitialPosition();
        /// <summary>
        /// Same Optional parameters as the public RefreshAttributes, reached only through an
        /// ISchematicInMemoryFeature reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicInMemoryFeature.RefreshAttributes([MarshalAs(UnmanagedType.Interface), Optional, In] IEnumSchematicAttribute Attributes, [MarshalAs(UnmanagedType.Interface), Optional, In] IRow AssociatedObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSchematicInMemoryFeatureAssociation ISchematicInMemoryFeature.GetSecondaryAssociations();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISchematicInMemoryFeature.DeleteSecondaryAssociations();
        /// <summary>
        /// Reached only through an IFeatureEdit reference. The public DeleteSet covers calls on the
        /// class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFeatureEdit.DeleteSet([MarshalAs(UnmanagedType.Interface), In] ISet Rows);

        // Properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IFeature.get_Value([In] int Index);
        /// <summary>
        /// IFeature, IFeatureBuffer, IRow, IObject and IRowBuffer each get their own get_Value and
        /// set_Value pair keyed by field index. Value goes in as a VARIANT, so it must be
        /// automation-compatible.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFeature.set_Value([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        extern IFields IFeature.Fields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IFeature.HasOID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// IFeature, IRow and IObject declare OID as long, while ISchematicInMemoryFeature declares
        /// it as int. Reading it through the schematic interface therefore yields the narrower
        /// type.
        /// </summary>
        extern long IFeature.OID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ITable IFeature.Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IObjectClass IFeature.Class { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry IFeature.ShapeCopy { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Shape has both accessors, while ShapeCopy has only a getter. A geometry assigned through
        /// the setter is passed as an interface pointer.
        /// </summary>
        extern IGeometry IFeature.Shape { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern IEnvelope IFeature.Extent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern esriFeatureType IFeature.FeatureType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string ISchematicObject.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ISchematicInMemoryObject.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// An indexer reachable only through ISchematicInMemoryFeature, written as
        /// ((ISchematicInMemoryFeature)link)[i]. It reads and writes VARIANT-marshaled values by
        /// field index.
        /// </summary>
        extern object ISchematicInMemoryFeature.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        extern IFields ISchematicInMemoryFeature.Fields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool ISchematicInMemoryFeature.HasOID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int ISchematicInMemoryFeature.OID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ITable ISchematicInMemoryFeature.Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IObjectClass ISchematicInMemoryFeature.Class { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry ISchematicInMemoryFeature.ShapeCopy { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry ISchematicInMemoryFeature.Shape { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern IEnvelope ISchematicInMemoryFeature.Extent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern esriFeatureType ISchematicInMemoryFeature.FeatureType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string ISchematicInMemoryFeature.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern ISchematicElementClass ISchematicInMemoryFeature.SchematicElementClass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISchematicDiagram ISchematicInMemoryFeature.SchematicDiagram { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISchematicElement ISchematicInMemoryFeature.SchematicElement { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISchematicInMemoryDiagram ISchematicInMemoryFeature.SchematicInMemoryDiagram { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISchematicRelationManager ISchematicInMemoryFeature.SchematicRelationManager { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// PropertySet is read-write. The getter returns an IPropertySet interface and the setter
        /// takes one.
        /// </summary>
        extern IPropertySet ISchematicInMemoryFeature.PropertySet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Subtype, Initial, UpdateStatus and Displayed are read-write values held by the COM
        /// object. Every get or set is a separate cross-boundary call.
        /// </summary>
        extern int ISchematicInMemoryFeature.Subtype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern bool ISchematicInMemoryFeature.Initial { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern esriSchematicUpdateStatus ISchematicInMemoryFeature.UpdateStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern bool ISchematicInMemoryFeature.Displayed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// The buffer interfaces expose only Value, Fields and, for IFeatureBuffer, Shape. OID,
        /// Table and Class are reached through IRow, IObject or IFeature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IFeatureBuffer.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFeatureBuffer.set_Value([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        extern IFields IFeatureBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry IFeatureBuffer.Shape { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRow.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRow.set_Value([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        extern IFields IRow.Fields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IRow.HasOID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern long IRow.OID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ITable IRow.Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IObject.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IObject.set_Value([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        extern IFields IObject.Fields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IObject.HasOID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern long IObject.OID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ITable IObject.Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IObjectClass IObject.Class { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// InvalidArea is public and read-write, unlike most properties here, which are explicit.
        /// The assigned IInvalidArea is passed as an interface pointer.
        /// </summary>
        public virtual extern IInvalidArea InvalidArea { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRowBuffer.get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRowBuffer.set_Value([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        extern IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SubtypeCode is a public int property with a getter and a setter. It occupies a different
        /// slot from the explicit ISchematicInMemoryFeature.Subtype.
        /// </summary>
        public virtual extern int SubtypeCode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// ShapeChanged and OriginalShape are read-only. Together they let a caller test for a
        /// geometry change and then fetch the earlier geometry.
        /// </summary>
        public virtual extern bool ShapeChanged { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern IGeometry OriginalShape { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
