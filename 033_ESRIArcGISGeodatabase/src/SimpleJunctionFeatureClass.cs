/*
 * Exposes a creatable COM object, identified by the Guid on the class, to managed code as a
 * network junction feature. Every member is an extern with no managed body, so each call is
 * forwarded by the runtime to the COM object behind the instance, and all state lives there rather
 * than in this class. The same object is reached through many interfaces: row and feature field
 * access, edit and event hooks, network connect and disconnect, validation, related-object notices
 * and projection. Where two interfaces share a member, it appears once as a public virtual method
 * and again as an explicit interface implementation. Arguments and results cross the boundary by
 * the MarshalAs rule on each member: interface pointers for geodatabase, geometry and display
 * objects, VARIANTs for field values and BSTRs for strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport with the Guid makes a plain new of this class activate the COM object by that
	/// class identifier instead of building it in managed code. FCanCreate marks it as creatable.
	/// ClassInterfaceType.None means no class interface is generated, so members are reached
	/// through the interfaces listed or through the public virtual methods.
	/// </summary>
	[ComImport]
	[Guid("cee8d6b8-55fe-11d1-ae55-0000f80372b4")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SimpleJunctionFeatureClass : SimpleJunctionFeature, IRow, IRowBuffer, IRowEvents, IRowSubtypes, IRowChanges, IRowCompare, IFeature, IFeatureBuffer, IFeatureEvents, IFeatureChanges, IFeatureDraw, INetworkFeature, INetworkFeatureEvents, ISimpleNetworkFeature, IJunctionFeature, ISimpleJunctionFeature, IRowEdit, IFeatureEdit, IFeatureEdit2, IFeatureSimplify, IFeatureSimplify2, IValidate, IRelatedObjectEvents, ISupportErrorInfo, IFeatureProject
	{
        /// <summary>
        /// This property is an explicit implementation, so it is only reachable after casting to
        /// IRowSubtypes. Both get and set go straight to the COM object.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The getter returns a COM interface pointer, wrapped as a managed IEnvelope.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Shape can be read and written through IFeature. The setter passes the geometry in as an
		/// interface pointer, so the COM object receives a reference to the caller's geometry
		/// object.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// This property is read-only, unlike Shape. How its result relates to Shape is decided
		/// entirely by the COM object.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// HasOID and OID are reached only through IRow. OID comes back as a 64-bit long.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Table is returned as an interface pointer and wrapped as a managed ITable.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// No PreserveSig attribute is present, so a failing HRESULT from the COM object surfaces
		/// as an exception rather than a return code. This holds for every member here. A call
		/// through IFeature lands on the explicit IFeature.Store below, not on this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		/// <summary>
		/// Calls made through IFeature go to the explicit IFeature.Delete instead of this public
		/// method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// Takes no arguments, so whatever it acts on is the COM object's own state.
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitDefaultValues();

		/// <summary>
		/// SpecialName gives this method a property-accessor style name. The result is marshaled
		/// from a VARIANT: an integer field comes back boxed as int, VT_NULL comes back as
		/// DBNull.Value, and VT_EMPTY comes back as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);

		/// <summary>
		/// This is a separate entry point from the public Store above, used only when the instance
		/// is cast to IFeature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.Delete();

		/// <summary>
		/// Values go both ways as VARIANTs. Setting a boxed int sends VT_I4, a string sends
		/// VT_BSTR, DBNull.Value sends VT_NULL, and null sends VT_EMPTY.
		/// </summary>
		extern object IFeatureBuffer.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Fields is read-only through IFeatureBuffer and is returned as an interface pointer.
		/// </summary>
		extern IFields IFeatureBuffer.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This is the IFeatureBuffer view of the shape, distinct from IFeature.Shape above. Which
		/// one a caller hits depends on the interface it cast to.
		/// </summary>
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
		/// InitShape, OnSplit and OnMerge take no arguments and return nothing. Any effect they
		/// have stays inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitShape();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSplit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMerge();

		/// <summary>
		/// The two enum arguments cross as their integer values. Under COM interop, symbolInstalled
		/// is marshaled as a VARIANT_BOOL. The display, symbol and geometry arguments are passed in
		/// as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase drawPhase, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In] bool symbolInstalled, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle drawStyle);

		/// <summary>
		/// Connect and Disconnect take no arguments and act on the feature's own state in the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		/// <summary>
		/// This public method and the explicit INetworkFeatureEvents.OnDisconnect below are
		/// separate entry points. A caller that cast to INetworkFeatureEvents reaches the explicit
		/// one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDisconnect();

		/// <summary>
		/// Returns an enumerator interface pointer, wrapped as a managed IEnumNetEID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumNetEID CreateNetworkElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnConnect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INetworkFeatureEvents.OnDisconnect();

		/// <summary>
		/// subID is passed in as a 32-bit int, and the geometry comes back as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry get_OriginalGeometryForJunctionElement([In] int subID);

		/// <summary>
		/// FHidden marks this method as hidden in type-library browsers, but it remains callable.
		/// All four arguments are passed in as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] INetworkFeature callingFeature, [In] [MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D transformation, [In] [MarshalAs(UnmanagedType.Interface)] ISet rigidEdges, [In] [MarshalAs(UnmanagedType.Interface)] ITransformGroup group);

		/// <summary>
		/// Calls through IFeatureEdit or IFeatureEdit2 land on the explicit DeleteSet declarations
		/// below. Other callers of a DeleteSet with this signature reach this public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ISet Rows);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit.DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ISet Rows);

		/// <summary>
		/// Returns an IDisplayFeedback interface pointer. Start is passed in as an IPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDisplayFeedback BeginMoveSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Start);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// Angle is passed as a double. Origin is an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] double Angle);

		/// <summary>
		/// Returns the resulting set as an ISet interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet Split([In] [MarshalAs(UnmanagedType.Interface)] IGeometry point);

		/// <summary>
		/// baseFeature is a by-value interface parameter, so it is passed in even without an In
		/// attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);

		/// <summary>
		/// The IFeatureEdit2 members from here on are explicit. They are reached only through an
		/// IFeatureEdit2 cast, while callers of the public methods above reach those instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ISet Rows);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDisplayFeedback IFeatureEdit2.BeginMoveSet([In] [MarshalAs(UnmanagedType.Interface)] ISet features, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Start);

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
		/// Takes the geometry as an interface pointer and returns an ISet interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet SplitWithUpdate([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// A call through IFeatureSimplify2 goes to the explicit declaration that follows. Callers
		/// of a SimplifyGeometry with this signature through other interfaces reach this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SimplifyGeometry([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureSimplify2.SimplifyGeometry([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// Returns the fields as an IFields interface pointer. Which fields count as invalid is
		/// decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRules();

		/// <summary>
		/// FieldName crosses as a BSTR, so a managed string is copied into a COM string for the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRulesByField([In] [MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// The bool result and the out message both come back from the COM side. ErrorMessage is
		/// marshaled from a BSTR into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectChanged([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectMoved([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In] [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// moveVector carries no In attribute, but as a by-value interface parameter it is still
		/// passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetMoved([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectRotated([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		/// <summary>
		/// Origin and Angle are passed in like the other arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetRotated([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		/// <summary>
		/// riid is passed by reference as a 16-byte Guid. With a void return, only a failing
		/// HRESULT becomes visible, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// outputSR is passed in as an interface pointer. The projection itself happens in the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Project([In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference outputSR);

		// IRowBuffer members, as callers in other parts implement them.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// The value crosses as a VARIANT, following the same boxing rules as the IFeatureBuffer
		/// indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Fields is read-only through IRowBuffer and is reached only through that cast.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IFeature members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IFeature.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// set_Value here is explicit, so only a caller holding an IFeature reference reaches it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IFeature.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Fields, HasOID, OID, Table and Class below are declared extern for IFeature. They are
		/// reached only through an IFeature cast.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IFeature.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IFeature.HasOID { get; }
		extern long IFeature.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable IFeature.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.IObjectClass IFeature.Class { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IObject members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.Geodatabase.IObject.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// set_Value here is reached only after casting to IObject.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Fields, HasOID, OID and Table below are the IObject views of the row's data. They are
		/// separate declarations from the IFeature and IRow ones.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IObject.HasOID { get; }
		extern long ESRI.ArcGIS.Geodatabase.IObject.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IRow members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// set_Value here is the IRow entry point. Its value crosses as a VARIANT, just like the
		/// other set_Value declarations.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Fields is read-only through IRow and returns an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
