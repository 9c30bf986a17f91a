/*
 * Declares a managed wrapper for a COM class so that schematic sub-link objects can be handled
 * through the geodatabase, geometry, display and schematic interfaces in its base list. Every
 * member is an extern InternalCall with no managed body: the runtime forwards each call to the
 * underlying COM object, and the MarshalAs attributes fix how arguments and results cross that
 * boundary as interface pointers, VARIANTs or BSTRs. Members that several interfaces share, such
 * as Store, Delete, Fields and OID, get a separate explicit implementation per interface, so the
 * version that runs depends on the static type of the reference used. The class declares no
 * fields, so all of its state lives in the COM object.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Schematic
{

	/// <summary>
	/// ComImport with this Guid makes a `new` expression create the COM object registered under
	/// that CLSID instead of a managed instance. ClassInterfaceType.None stops the runtime from
	/// generating a class interface, so callers work through the listed interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B003E596-4724-4D6A-849D-759206223ED0")]
	[ComImport()]
	public class SchematicSubLinkClass : SchematicSubLink, ISchematicFeature, IFeature, IFeatureBuffer, IFeatureEdit, IFeatureEdit2, IFeatureDraw, IFeatureEvents, IFeatureChanges, IFeatureSimplify, IObject, ISchematicObject, IRelatedObjectEvents, IRow, IRowBuffer, IRowCompare, IRowChanges, IRowSubtypes, IRowEdit, IRowEvents, ISchematicElement, ISchematicLink, ISchematicSubLink, ISchematicElementRelation, IValidate, ISchematicElementAssociation, ISchematicElementAssociationContainer, ISchematicElementAssociatedObject
	{
		/// <summary>
		/// Store and Delete are public and carry no interface prefix. They answer calls made on a
		/// class-typed reference and calls through any listed interface that has no explicit Store
		/// or Delete below. IFeature, IObject, IRow and the three schematic interfaces each route
		/// to their own explicit version instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		#region "IFeature Implementation"

		/// <summary>
		/// get_Value and set_Value are the method form of an indexed Value property.
		/// UnmanagedType.Struct carries the value as a COM VARIANT, so the caller receives a boxed
		/// managed value converted from the VARIANT's type; for example, a VT_NULL variant arrives
		/// as DBNull.Value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IFeature.get_Value([In]int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)]object Value);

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
		/// IFeature.OID is typed long, like IObject.OID and IRow.OID, while the schematic
		/// interfaces below declare OID as int. The same object therefore answers with different
		/// CLR types depending on the interface used, and code comparing the two must convert.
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

		extern IGeometry IFeature.ShapeCopy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		/// <summary>
		/// Shape is read-write here, while ShapeCopy and Extent are read-only. The setter's
		/// attributes pass the geometry in as a COM interface pointer with In direction only.
		/// </summary>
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
		/// esriFeatureType is an enum, so it crosses as its underlying integer and needs no
		/// MarshalAs attribute.
		/// </summary>
		extern esriFeatureType IFeature.FeatureType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		#endregion

		#region "IFeatureBuffer Implementation"

		/// <summary>
		/// IFeatureBuffer repeats Value, Fields and Shape as separate explicit implementations. A
		/// reference typed as IFeatureBuffer dispatches through this interface's slots, not through
		/// IFeature's.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IFeatureBuffer.get_Value([In]int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureBuffer.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)]object Value);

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

		#endregion

		#region "IFeatureEdit Implementation"

		/// <summary>
		/// The IFeatureEdit members are public virtual, so DeleteSet, BeginMoveSet, MoveSet,
		/// RotateSet, Split and SplitAttributes on a class-typed reference resolve to these
		/// versions. The IFeatureEdit2 members with the same names are explicit and are reached
		/// only after a cast to IFeatureEdit2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ISet Rows);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDisplayFeedback BeginMoveSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] IPoint start);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In]double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet Split([In][MarshalAs(UnmanagedType.Interface)] IGeometry point);

		/// <summary>
		/// baseFeature has no [In] attribute, but a reference-type parameter passed by value
		/// marshals in by default, so it behaves like the [In] parameters around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)]IFeature baseFeature);

		#endregion

		#region "IFeatureEdit2 Implementation"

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
		/// SplitWithUpdate is the only IFeatureEdit2 member declared public. It can be called on
		/// the class directly, unlike the explicit IFeatureEdit2 members above it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet SplitWithUpdate([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		#endregion

		#region "IFeatureDraw Implementation"

		/// <summary>
		/// Draw passes the phase and style as enum integers, the display, symbol and geometry as
		/// interface pointers, and symbolInstalled as a bool flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In]esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In]bool symbolInstalled, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In]esriDrawStyle drawStyle);

		#endregion

		#region "IFeatureEvents Implementation"

		/// <summary>
		/// InvalidArea is read-write, with the setter declared first; accessor order has no meaning
		/// in C#. Both accessors pass the IInvalidArea as an interface pointer.
		/// </summary>
		public virtual extern IInvalidArea InvalidArea
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region "IFeatureChanges Implementation"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitShape();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSplit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMerge();

		/// <summary>
		/// ShapeChanged and OriginalShape have only getters on the managed side, so they can be
		/// read but not assigned through this type.
		/// </summary>
		public virtual extern bool ShapeChanged
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IGeometry OriginalShape
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion

		#region "IFeatureSimplify Implementation"

		/// <summary>
		/// SimplifyGeometry receives the geometry as an [In] interface pointer, so the marshaler
		/// does not replace the caller's reference; whatever the COM side does is seen through that
		/// same geometry object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		#endregion

		#region "IObject Implementation"

		/// <summary>
		/// IObject repeats the row members that IFeature has, as explicit implementations reached
		/// only through an IObject-typed reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IObject.get_Value([In]int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)]object Value);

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

		#endregion

		#region "ISchematicObject Implementation"

		/// <summary>
		/// Name comes back as a BSTR, which the marshaler turns into a managed string and frees.
		/// ISchematicElement.Name below is a separate explicit implementation.
		/// </summary>
		extern string ISchematicObject.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

		}

		#endregion

		#region "IRelatedObjectEvents Implementation"

		/// <summary>
		/// The IRelatedObjectEvents methods are public, so they can be called on a class-typed
		/// reference. Each one passes the relationship class and the changed object or sets as
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectChanged([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In][MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// In both set variants, objectsThatNeedToChange comes before objectsThatChanged. Swapping
		/// the two ISet arguments still compiles, so the order has to be checked by hand.
		/// moveVector, Origin and Angle have no [In] attribute but marshal in by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		#endregion

		#region "IRow Implementation"

		/// <summary>
		/// IRow repeats Value, Fields, HasOID, OID, Table, Store and Delete, without Class, again
		/// as explicit implementations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRow.get_Value([In]int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)]object Value);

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

		#endregion

		#region "IRowBuffer Implementation"

		/// <summary>
		/// IRowBuffer exposes only Value and Fields, as explicit members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In]int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)]object Value);

		extern IFields IRowBuffer.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		#endregion

		#region "IRowCompare Implementation"

		/// <summary>
		/// get_IsEqual is a method because C# can express a parameterized COM property only as a
		/// get_ method or an indexer. It takes the other row as an interface pointer and returns a
		/// bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsEqual([In][MarshalAs(UnmanagedType.Interface)] IRow otherRow);

		#endregion

		#region "IRowChanges Implementation"

		/// <summary>
		/// get_ValueChanged and get_OriginalValue take an int Index, the same parameter shape as
		/// get_Value. The original value crosses as a VARIANT and arrives boxed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValueChanged([In]int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In]int Index);

		#endregion

		#region "IRowSubtypes Implementation"

		/// <summary>
		/// SubtypeCode is a public read-write int, passed by value in both directions with no
		/// marshaling attribute.
		/// </summary>
		public virtual extern int SubtypeCode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitDefaultValues();

		#endregion

		#region "IRowEdit Implementation"

		/// <summary>
		/// IRowEdit.DeleteSet is explicit, unlike the public DeleteSet under IFeatureEdit. A
		/// reference typed as IRowEdit reaches this version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowEdit.DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ISet Rows);

		#endregion

		#region "IRowEvents Implementation"

		/// <summary>
		/// The IRowEvents handlers are public and take no arguments or results, so they can be
		/// called on the class without a cast.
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

		#endregion

		#region "ISchematicElement Implementation"

		/// <summary>
		/// ISchematicElement exposes its values through a C# indexer instead of get_Value and
		/// set_Value. element[i] on an ISchematicElement reference reads or writes a
		/// VARIANT-marshaled value selected by an int Index.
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
		/// OID here is int, unlike the long OID returned through IFeature, IObject and IRow.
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
		/// SchematicElementClass and SchematicDiagram are read-only properties that return
		/// interface pointers.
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
		/// CreateAssociation takes four ints and a string sent as a BSTR, and returns an
		/// ISchematicElementAssociation interface pointer. GUID is a plain string, not a
		/// System.Guid, so its text is passed exactly as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicElementAssociation CreateAssociation([In]int DataSourceID, [In]int CLSID, [In]int OID, [In]int SUBID, [In][MarshalAs(UnmanagedType.BStr)] string GUID);

		/// <summary>
		/// AlterPropertySet passes the IPropertySet in as an interface pointer and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterPropertySet([In][MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);

		#endregion

		#region "ISchematicLink Implementation"

		/// <summary>
		/// ISchematicLink and ISchematicSubLink repeat the indexer and row members of
		/// ISchematicElement, except Name, SchematicElementClass and SchematicDiagram. Each
		/// interface gets its own explicit set.
		/// </summary>
		extern object ISchematicLink.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern IFields ISchematicLink.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		extern bool ISchematicLink.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		extern int ISchematicLink.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		extern ITable ISchematicLink.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicLink.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicLink.Delete();

		extern IObjectClass ISchematicLink.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}
		#endregion

		#region "ISchematicSubLink Implementation"

		extern object ISchematicSubLink.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern IFields ISchematicSubLink.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		extern bool ISchematicSubLink.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		/// <summary>
		/// ISchematicSubLink.OID is int as well, matching ISchematicElement and ISchematicLink.
		/// </summary>
		extern int ISchematicSubLink.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		extern ITable ISchematicSubLink.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicSubLink.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicSubLink.Delete();

		extern IObjectClass ISchematicSubLink.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}
		#endregion

		#region "IValidate Implementation"

		/// <summary>
		/// The three IValidate getters return interface pointers. GetInvalidRulesByField sends
		/// FieldName as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRules();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRulesByField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// Validate returns its verdict as a bool and its message through an out parameter. The
		/// marshaler turns the BSTR it receives into errorMessage and frees the native string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string errorMessage);

		#endregion

		#region "ISchematicElementAssociation Implementation"

		/// <summary>
		/// AlterAssociation takes the same argument shape as CreateAssociation, an int
		/// DataSourceID, three more ints and a BSTR string, but returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterAssociation([In]int DataSourceID, [In]int UCID, [In]int UOID, [In]int USUBID, [In][MarshalAs(UnmanagedType.BStr)] string UGUID);

		#endregion

		#region "ISchematicElementAssociationContainer Implementation"

		/// <summary>
		/// DeleteAssociation is public and takes no arguments, so it can be called on a class-typed
		/// reference without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAssociation();

		#endregion
	}
}
