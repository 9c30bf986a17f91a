/*
 * Declares a creatable wrapper whose members have no managed bodies: the runtime forwards each
 * extern member to the COM object with the class's GUID, through the interface that member belongs
 * to. The MarshalAs attributes convert the arguments: interface types pass as COM interface
 * pointers, object values as VARIANTs and strings as BSTRs. Members that several interfaces share
 * by name, such as Store, Delete, DeleteSet, OnDisconnect and the value accessors, are declared
 * both publicly and as explicit implementations. The interface type the caller holds therefore
 * picks which declaration runs. No member preserves the signature, so a failing HRESULT from the
 * object surfaces as a .NET exception rather than a return code.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The coclass ComplexEdgeFeatureClass supports the properties and methods defined by the IComplexEdgeFeature interface as well as all the properties and methods of IRow, IRowBuffer, IRowEvents, IRowSubtypes, IRowChanges, IRowCompare, IFeature, IFeatureBuffer, IFeatureEvents, IFeatureChanges, IFeatureDraw, INetworkFeature, INetworkFeatureEvents, IEdgeFeature, IComplexNetworkFeature, IRowEdit, IFeatureEdit, IFeatureEdit2, IFeatureSimplify, IFeatureSimplify2, IRelatedObjectEvents, IValidate, IFeatureProject, ISupportErrorInfo.
	/// </summary>
	[ComImport, Guid("A30E8A2A-C50B-11d1-AEA9-0000F80372B4")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ComplexEdgeFeatureClass : ComplexEdgeFeature, IRow, IRowBuffer, IRowEvents, IRowSubtypes, IRowChanges, IRowCompare, IFeature, IFeatureBuffer, IFeatureEvents, IFeatureChanges, IFeatureDraw, INetworkFeature, INetworkFeatureEvents, IEdgeFeature, IComplexEdgeFeature, IComplexNetworkFeature, IRowEdit, IFeatureEdit, IFeatureEdit2, IFeatureSimplify, IFeatureSimplify2, IRelatedObjectEvents, IValidate, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, IFeatureProject
	{
        /// <summary>
        /// The getter and setter are each marked InternalCall, so reading or assigning the subtype
        /// code is a separate call into the COM object; it is reachable only through an
        /// IRowSubtypes reference.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The envelope comes back as a COM interface pointer wrapped for managed use; as an
		/// explicit implementation it needs a cast to IFeature.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The setter's [In] marks the geometry as input only, so nothing is marshaled back into
		/// the caller's reference after the call.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// This property has only a getter, so assigning ShapeCopy does not compile.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Class, HasOID, OID and Table are explicit, so a caller holding the class type must cast
		/// to IObject or IRow to read them.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// OID is marshaled as a 64-bit long here.
		/// </summary>
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// Being public and not explicit, Store also satisfies Store on any listed interface that
		/// has no explicit declaration below; calls through IFeature go to the explicit
		/// IFeature.Store instead.
		/// </summary>
		public virtual extern void Store();

		/// <summary>
		/// Delete follows the same split as Store: IFeature callers reach the explicit declaration,
		/// while the other interfaces that declare Delete bind here.
		/// </summary>
		public virtual extern void Delete();

		/// <summary>
		/// These callbacks take no arguments and return nothing, so any effect shows only in the
		/// object's state or as an exception.
		/// </summary>
		public virtual extern void OnChanged();

		public virtual extern void OnDelete();

		public virtual extern void OnInitialize();

		public virtual extern void OnNew();

		public virtual extern void OnValidate();

		public virtual extern void InitDefaultValues();

		/// <summary>
		/// The field index passes by value, and the VARIANT result is converted to a managed object
		/// of the matching type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);

		/// <summary>
		/// Declared explicitly so that a caller holding IFeature invokes this slot rather than the
		/// public Store.
		/// </summary>
		extern void IFeature.Store();

		extern void IFeature.Delete();

		/// <summary>
		/// The indexer reads and writes one field value by integer index, converting it to and from
		/// a VARIANT in both directions.
		/// </summary>
		extern object IFeatureBuffer.this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Only a getter is declared, so the field collection of the buffer cannot be replaced
		/// through this interface.
		/// </summary>
		extern IFields IFeatureBuffer.Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// IFeature.Shape and IFeatureBuffer.Shape are two distinct explicit properties; the cast
		/// the caller uses decides which one is called.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry IFeatureBuffer.Shape
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		public virtual extern void InitShape();

		public virtual extern void OnSplit();

		public virtual extern void OnMerge();

		/// <summary>
		/// Each interface argument passes as an [In] COM pointer, and the draw-phase and draw-style
		/// enums pass as their underlying integers.
		/// </summary>
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol symbol, [In] bool symbolInstalled, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] esriDrawStyle drawStyle);

		public virtual extern void Connect();

		public virtual extern void Disconnect();

		/// <summary>
		/// The public OnDisconnect binds for interfaces without their own declaration, while
		/// INetworkFeatureEvents callers reach the explicit one further on.
		/// </summary>
		public virtual extern void OnDisconnect();

		/// <summary>
		/// The result is wrapped as an IEnumNetEID enumerator.
		/// </summary>
		public virtual extern IEnumNetEID CreateNetworkElements();

		public virtual extern void OnConnect();

		extern void INetworkFeatureEvents.OnDisconnect();

		/// <summary>
		/// FHidden hides the member from type library browsers only; managed code can still call it
		/// like any other method.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void DisconnectAtEndpoint([In] int EID, [In] int fromEID, [In] int toEID, [In] bool disconnectFrom, [In] bool disconnectTo);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void DisconnectAtJunction([In] int EID, [In] int junctionEID);

		/// <summary>
		/// All five arguments pass as [In] interface pointers, so replacing a caller's reference
		/// inside the callee does not flow back.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] INetworkFeature callingFeature, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint oldJunctionLocation, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint newJunctionLocation, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet rigidEdges, [In] [MarshalAs(UnmanagedType.Interface)] ITransformGroup group);

		public virtual extern void SplitEdgeElement([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] int newJunctionEID);

		/// <summary>
		/// A parameterized COM property cannot be written as a named C# property, so its getter
		/// appears as a get_ method taking the two points.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_GeometryByPoints([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint fromPoint, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint toPoint);

		/// <summary>
		/// Same pattern: the edge EID is the property's index argument.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_GeometryForEID([In] int edgeEID);

		public virtual extern void ConnectAtIntermediateVertices();

		/// <summary>
		/// The result is an int EID, found from the point the caller passes in.
		/// </summary>
		public virtual extern int FindEdgeEID([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		/// <summary>
		/// The public DeleteSet serves any interface that has no explicit slot; IFeatureEdit and
		/// IFeatureEdit2 each get their own explicit declaration below.
		/// </summary>
		public virtual extern void DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

		extern void IFeatureEdit.DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

		/// <summary>
		/// The returned feedback object is wrapped from a COM interface pointer.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Display.IDisplayFeedback BeginMoveSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Start);

		public virtual extern void MoveSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		/// <summary>
		/// Angle passes as a plain double; the origin point passes as an [In] interface pointer.
		/// </summary>
		public virtual extern void RotateSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double Angle);

		/// <summary>
		/// The argument is typed IGeometry even though it is named point, and the resulting pieces
		/// come back as an ISet.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.ISet Split([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);

		/// <summary>
		/// Without [In], a by-value interface parameter still passes in only, since that is the
		/// default direction.
		/// </summary>
		public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);

		/// <summary>
		/// The IFeatureEdit2 members repeat the public ones as explicit slots, so calls through an
		/// IFeatureEdit2 reference bind here.
		/// </summary>
		extern void IFeatureEdit2.DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

		extern ESRI.ArcGIS.Display.IDisplayFeedback IFeatureEdit2.BeginMoveSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Start);

		extern void IFeatureEdit2.MoveSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		extern void IFeatureEdit2.RotateSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double Angle);

		extern ESRI.ArcGIS.esriSystem.ISet IFeatureEdit2.Split([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);

		extern void IFeatureEdit2.SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);

		/// <summary>
		/// Like Split, but this member is declared only publicly, so every interface declaring it
		/// binds to this one.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.ISet SplitWithUpdate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		public virtual extern void SimplifyGeometry([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		/// <summary>
		/// This explicit slot handles IFeatureSimplify2 callers, while the public SimplifyGeometry
		/// serves IFeatureSimplify.
		/// </summary>
		extern void IFeatureSimplify2.SimplifyGeometry([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		public virtual extern void RelatedObjectChanged([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		public virtual extern void RelatedObjectMoved([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		/// <summary>
		/// The move vector lacks [In] yet still passes by value as an input-only interface pointer.
		/// </summary>
		public virtual extern void RelatedObjectSetMoved([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		/// <summary>
		/// Origin and Angle carry no [In] attribute, but as by-value parameters they are still only
		/// inputs.
		/// </summary>
		public virtual extern void RelatedObjectRotated([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);

		public virtual extern void RelatedObjectSetRotated([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);

		public virtual extern IFields GetInvalidFields();

		public virtual extern IEnumRule GetInvalidRules();

		/// <summary>
		/// The field name is converted to a BSTR for the call.
		/// </summary>
		public virtual extern IEnumRule GetInvalidRulesByField([In] [MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// The bool result and the out message are both marshaled; the message BSTR is converted to
		/// a managed string and then freed by the marshaler.
		/// </summary>
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);

		/// <summary>
		/// The GUID goes by reference with [In], so the callee gets its address but no change is
		/// copied back; the void result means only a failing HRESULT is seen, as an exception.
		/// </summary>
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		public virtual extern void Project([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference outputSR);

		// IRowBuffer members, as callers in other parts implement them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// The value is marshaled to a VARIANT on the way in, with the index passed by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Reached only through an IRowBuffer reference, separate from the IFeatureBuffer and IRow
		/// Fields declarations.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		// IFeature members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IFeature.get_Value([System.Runtime.InteropServices.In] int Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IFeature.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Each of these explicit IFeature members shadows the same-named IRow or IObject
		/// declaration for callers holding IFeature.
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
		/// The IObject setter converts the value to a VARIANT, just like the IRow and IFeature
		/// setters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IObject.HasOID { get; }
		extern long ESRI.ArcGIS.Geodatabase.IObject.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IRow members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// This is the IRow-bound Fields getter, separate from the IRowBuffer, IFeature and IObject
		/// getters above.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
