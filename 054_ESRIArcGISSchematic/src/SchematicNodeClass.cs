/*
 * Exposes a natively implemented schematic node object to .NET through a runtime-callable wrapper.
 * Constructing the class asks COM for the object registered under the class GUID, and every member
 * is an extern InternalCall, so each call is forwarded to the native object and none runs in
 * managed code. The same row and feature data (field values, Fields, OID, Table, Class, Store,
 * Delete) is reachable through many interfaces, each as its own explicit member, while edit,
 * event, validation, link and association operations appear as public virtual methods. The wrapper
 * declares no fields, so all state lives in the native object. The MarshalAs attributes fix how
 * data crosses the boundary: Struct as a VARIANT, BStr as a COM string and Interface as an
 * interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// ComImport with the Guid makes `new SchematicNodeClass()` create the native object by that
	/// class identifier, and any creation failure surfaces as an exception at that point.
	/// ClassInterfaceType.None means no class interface is generated, so COM sees only the
	/// interfaces listed on the declaration.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("23f1f464-739b-4fc6-b92b-5d69cbf282b0")]
	public class SchematicNodeClass : ESRI.ArcGIS.Schematic.SchematicNode, ESRI.ArcGIS.Schematic.ISchematicFeature, ESRI.ArcGIS.Geodatabase.IFeature, ESRI.ArcGIS.Geodatabase.IFeatureBuffer, ESRI.ArcGIS.Geodatabase.IFeatureEdit, ESRI.ArcGIS.Geodatabase.IFeatureEdit2, ESRI.ArcGIS.Geodatabase.IFeatureDraw, ESRI.ArcGIS.Geodatabase.IFeatureEvents, ESRI.ArcGIS.Geodatabase.IFeatureChanges, ESRI.ArcGIS.Geodatabase.IFeatureSimplify, ESRI.ArcGIS.Geodatabase.IObject, ESRI.ArcGIS.Schematic.ISchematicObject, ESRI.ArcGIS.Geodatabase.IRelatedObjectEvents, ESRI.ArcGIS.Geodatabase.IRow, ESRI.ArcGIS.Geodatabase.IRowBuffer, ESRI.ArcGIS.Geodatabase.IRowCompare, ESRI.ArcGIS.Geodatabase.IRowChanges, ESRI.ArcGIS.Geodatabase.IRowSubtypes, ESRI.ArcGIS.Geodatabase.IRowEdit, ESRI.ArcGIS.Geodatabase.IRowEvents, ESRI.ArcGIS.Schematic.ISchematicElement, ESRI.ArcGIS.Schematic.ISchematicNode, ESRI.ArcGIS.Schematic.ISchematicInitialPosition, ESRI.ArcGIS.Schematic.ISchematicElementRelation, ESRI.ArcGIS.Geodatabase.IValidate, ESRI.ArcGIS.Schematic.ISchematicElementAssociation, ESRI.ArcGIS.Schematic.ISchematicElementAssociationContainer, ESRI.ArcGIS.Schematic.ISchematicElementAssociatedObject
	{
        /// <summary>
        /// This property can be reached only through an IRowSubtypes reference. The public
        /// get_SubtypeCode and set_SubtypeCode methods further down offer an accessor pair by
        /// method name on a class reference.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// This Store can be called directly on a class reference. The interface-typed Store
		/// members below are separate explicit entries, and callers reach them only after casting
		/// to that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// Index is a position within Fields, so callers usually look it up from the Fields
		/// collection first. The result arrives as a VARIANT unmarshaled to object, and a null
		/// database value comes back as DBNull rather than a C# null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IFeature.get_Value([In] int Index);

		/// <summary>
		/// The value goes out as a VARIANT, so the native side decides whether the object's runtime
		/// type fits the field at Index. An int, for example, becomes a VT_I4 variant before it
		/// crosses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void IFeature.set_Value([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		extern IFields IFeature.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IFeature.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// OID is a 64-bit long on IFeature, IObject and IRow. The schematic interfaces further
		/// down declare OID as a 32-bit int, so the type a caller receives depends on which
		/// interface reference it holds.
		/// </summary>
		extern long IFeature.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ITable IFeature.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.Delete();

		extern IObjectClass IFeature.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both ShapeCopy and Shape return an IGeometry interface pointer. Only Shape has a setter,
		/// so a new geometry is assigned through Shape and is then written by a Store call.
		/// </summary>
		extern IGeometry IFeature.ShapeCopy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IGeometry IFeature.Shape
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern IEnvelope IFeature.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The returned value is the esriFeatureType enum, passed as its underlying integer.
		/// </summary>
		extern esriFeatureType IFeature.FeatureType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IFeatureBuffer.get_Value([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void IFeatureBuffer.set_Value([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		extern IFields IFeatureBuffer.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IGeometry IFeatureBuffer.Shape
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Rows is an ISet interface pointer holding the rows to delete as one batch. This public
		/// overload stands apart from the explicit IFeatureEdit2 and IRowEdit versions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ISet Rows);

		/// <summary>
		/// BeginMoveSet takes the set of features and a start point and returns an IDisplayFeedback
		/// for an interactive move. MoveSet then applies a moveVector whose from and to points give
		/// the offset; for example, a line from (0,0) to (10,5) shifts the set by 10 in x and 5 in
		/// y.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDisplayFeedback BeginMoveSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] IPoint start);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// The set is rotated about Origin by Angle, and the double is passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] double Angle);

		/// <summary>
		/// The splitting geometry goes in as an interface pointer, and the pieces come back as an
		/// ISet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet Split([In] [MarshalAs(UnmanagedType.Interface)] IGeometry point);

		/// <summary>
		/// baseFeature is the feature that SplitAttributes works from. The parameter has no [In]
		/// attribute but is still marshaled as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);

		/// <summary>
		/// This group of IFeatureEdit2 members mirrors the public edit methods above. They are
		/// reachable only through an IFeatureEdit2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ISet Rows);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDisplayFeedback IFeatureEdit2.BeginMoveSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] IPoint start);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.MoveSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.RotateSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISet IFeatureEdit2.Split([In] [MarshalAs(UnmanagedType.Interface)] IGeometry point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);

		/// <summary>
		/// SplitWithUpdate takes any IGeometry, not a parameter named point, and returns the
		/// resulting set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet SplitWithUpdate([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// Every drawing input crosses in one call: the phase, the display, the symbol with its
		/// installed flag, the geometry and the style.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase drawPhase, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In] bool symbolInstalled, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle drawStyle);

		/// <summary>
		/// The invalid area is exposed as a pair of method-named accessors, so C# callers call
		/// set_InvalidArea and get_InvalidArea rather than using property syntax.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_InvalidArea([In] [MarshalAs(UnmanagedType.Interface)] IInvalidArea InvalidArea);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IInvalidArea get_InvalidArea();

		/// <summary>
		/// InitShape, OnSplit and OnMerge are parameterless feature event entries that the native
		/// side carries out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitShape();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSplit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMerge();

		/// <summary>
		/// get_ShapeChanged and get_OriginalShape together let a caller compare the pending shape
		/// with the stored one before Store runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ShapeChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry get_OriginalShape();

		/// <summary>
		/// SimplifyGeometry receives the geometry to work on as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SimplifyGeometry([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// These IObject members repeat the row accessors and are reached only through an IObject
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IObject.get_Value([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void IObject.set_Value([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		extern IFields IObject.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IObject.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern long IObject.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ITable IObject.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.Delete();

		extern IObjectClass IObject.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The BSTR is marshaled into a managed string on return.
		/// </summary>
		extern string ISchematicObject.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// RelatedObjectChanged gets both the relationship class and the object that changed, so
		/// the node can react to that specific related object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectChanged([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectMoved([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In] [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// The Set variants take two ISets: the objects that still need to change and the objects
		/// that already changed. moveVector carries no [In] attribute, but it is an interface
		/// pointer passed inbound like the others.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetMoved([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// The rotation callbacks pass Origin and Angle in the same form as RotateSet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectRotated([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetRotated([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		/// <summary>
		/// The IRow accessors reached through an IRow reference are declared again here as their
		/// own explicit entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRow.get_Value([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void IRow.set_Value([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		extern IFields IRow.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IRow.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern long IRow.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ITable IRow.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRow.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRow.Delete();

		/// <summary>
		/// The IRowBuffer accessors expose values and Fields without the OID, Table or Store
		/// members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void IRowBuffer.set_Value([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		extern IFields IRowBuffer.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// get_IsEqual compares this node against otherRow on the native side and returns a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IRow otherRow);

		/// <summary>
		/// Both members are keyed by field index. get_ValueChanged reports whether that field was
		/// edited, and get_OriginalValue returns the field's earlier value as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ValueChanged([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);

		/// <summary>
		/// This public subtype pair is callable on a class reference, unlike the explicit
		/// IRowSubtypes property at the top of the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_SubtypeCode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_SubtypeCode([In] int SubtypeCode);

		/// <summary>
		/// InitDefaultValues takes no arguments, so the defaults it applies are chosen on the
		/// native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitDefaultValues();

		/// <summary>
		/// This DeleteSet is reachable only through an IRowEdit reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowEdit.DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ISet Rows);

		/// <summary>
		/// OnChanged, OnDelete, OnInitialize, OnNew and OnValidate are parameterless row event
		/// entries that the native side carries out.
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
		/// The C# indexer binds to the interface's indexed value property. It is used as
		/// ((ISchematicElement)node)[i] and carries VARIANTs in both directions.
		/// </summary>
		extern object ISchematicElement.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern IFields ISchematicElement.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool ISchematicElement.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// OID is an int here, unlike the long returned by the IFeature, IObject and IRow OID
		/// members.
		/// </summary>
		extern int ISchematicElement.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ITable ISchematicElement.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicElement.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicElement.Delete();

		extern IObjectClass ISchematicElement.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string ISchematicElement.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// These two properties link the node to its schematic element class and to the diagram
		/// that contains it.
		/// </summary>
		extern ISchematicElementClass ISchematicElement.SchematicElementClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISchematicDiagram ISchematicElement.SchematicDiagram
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The association is built from three integer identifiers, SUBID and a GUID string, and
		/// the new association comes back as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicElementAssociation CreateAssociation([In] int DataSourceID, [In] int CLSID, [In] int OID, [In] int SUBID, [In] [MarshalAs(UnmanagedType.BStr)] string GUID);

		/// <summary>
		/// PropertySet crosses as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterPropertySet([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);

		/// <summary>
		/// ISchematicNode repeats the element accessors, and its OID is again an int.
		/// </summary>
		extern object ISchematicNode.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern IFields ISchematicNode.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool ISchematicNode.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ISchematicNode.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ITable ISchematicNode.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicNode.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicNode.Delete();

		extern IObjectClass ISchematicNode.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// EndPointType defaults to esriSchematicOriginOrExtremityNode, so a call with no argument
		/// uses that end-point type. The links come back as an IEnumSchematicElement enumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSchematicElement get_IncidentLinks([In] esriSchematicEndPointType EndPointType = esriSchematicEndPointType.esriSchematicOriginOrExtremityNode);

		/// <summary>
		/// The displayed variant uses the same default end-point type and returns its own
		/// enumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSchematicElement get_DisplayedIncidentLinks([In] esriSchematicEndPointType EndPointType = esriSchematicEndPointType.esriSchematicOriginOrExtremityNode);

		/// <summary>
		/// ISchematicInitialPosition exposes the same value, Fields, OID, Store and Delete surface
		/// again, under its own explicit entries.
		/// </summary>
		extern object ISchematicInitialPosition.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern IFields ISchematicInitialPosition.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool ISchematicInitialPosition.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ISchematicInitialPosition.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ITable ISchematicInitialPosition.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicInitialPosition.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicInitialPosition.Delete();

		extern IObjectClass ISchematicInitialPosition.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// These validation queries return the failing fields or rules. GetInvalidRulesByField
		/// narrows the result to the single field named in FieldName.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRules();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRulesByField([In] [MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// Validate returns a bool and also hands back a message through the out string, which is
		/// unmarshaled from a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string errorMessage);

		/// <summary>
		/// AlterAssociation changes the association using the same shape of identifiers that
		/// CreateAssociation takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterAssociation([In] int DataSourceID, [In] int UCID, [In] int UOID, [In] int USUBID, [In] [MarshalAs(UnmanagedType.BStr)] string UGUID);

		/// <summary>
		/// DeleteAssociation takes no arguments, so it acts on the association already attached to
		/// this node.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAssociation();
	}
}
