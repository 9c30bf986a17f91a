/*
 * Declares a COM-imported class whose members are all extern, so none of its behaviour runs as
 * managed code. Constructing an instance asks COM to create the coclass named by the Guid
 * attribute, and each call is forwarded through the matching interface on that native object. Row
 * data (field values by index, object ID, owning table, Store, Delete) is reachable two ways:
 * through public virtual get_/set_ methods, and through explicit interface members for IRow,
 * IRowBuffer, IFeature, IFeatureBuffer and IObject. Both routes reach the same native object. The
 * marshalling attributes set how each argument crosses the boundary: object values travel as
 * VARIANTs, interface arguments as COM interface pointers, and strings as BSTRs.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The Guid is the CLSID used when the class is created with new. ClassInterfaceType.None means
	/// no automatic class interface is generated, so callers reach the object only through the
	/// interfaces listed in its declaration. FCanCreate marks the type as creatable.
	/// </summary>
	[Guid("e3676993-c682-11d2-8a2a-006097aff44e")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AnnotationFeatureClass : AnnotationFeature, IRow, IRowBuffer, IRowEvents, IRowSubtypes, IFeature, IFeatureBuffer, IFeatureEvents, IValidate, IFeatureDraw, IFeatureEdit, IFeatureEdit2, IAnnotationFeature, IAnnotationFeature2, IFeatureChanges, IFeatureSimplify, IFeatureSimplify2, IFeatureProject, IRelatedObjectEvents, IRowChanges, IRowCompare, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Display.IConnectionPointContainer
	{
        /// <summary>
        /// InternalCall tells the runtime to supply the body itself. This IRowSubtypes property
        /// reaches the same native subtype value as get_SubtypeCode and set_SubtypeCode further
        /// down.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Interface-marshalled return values arrive as runtime callable wrappers over native
		/// geometry, not as managed geometry objects. This property only has a getter, while Shape
		/// on the next line also has a setter.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// The setter's In attribute passes the geometry pointer one way. Changes the callee makes
		/// to the wrapper's identity are not copied back.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// HasOID, OID and Table are bound explicitly to IRow. A caller holding an IRow reference
		/// lands here, not on the public get_ methods. OID is a 64-bit long.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		#region Methods

		/// <summary>
		/// UnmanagedType.Struct marshals the return as a VARIANT, which the runtime converts to a
		/// boxed managed value. Index is a field position, not a field name.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int Index);
		/// <summary>
		/// The object value is converted to a VARIANT before the call. A managed type with no
		/// VARIANT mapping cannot be marshalled and fails before reaching the native side.
		/// </summary>
		public virtual extern void set_Value([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields get_Fields();
		public virtual extern bool get_HasOID();
		public virtual extern long get_OID();
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ITable get_Table();
		/// <summary>
		/// Store and Delete return void. Any failing HRESULT from the native object reaches managed
		/// code as an exception, not as a return value.
		/// </summary>
		public virtual extern void Store();
		public virtual extern void Delete();
		/// <summary>
		/// These IRowBuffer members share names and signatures with the public value methods.
		/// Because they are explicit, calls made through an IRowBuffer reference bind to this
		/// mapping.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		extern void IRowBuffer.set_Value([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		extern IFields IRowBuffer.Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// These are parameterless row-event notifications. They carry no data across the boundary,
		/// so only the call itself and any exception it raises matter to the caller.
		/// </summary>
		public virtual extern void OnChanged();
		public virtual extern void OnDelete();
		public virtual extern void OnInitialize();
		public virtual extern void OnNew();
		public virtual extern void OnValidate();
		/// <summary>
		/// Same subtype value as the SubtypeCode property, exposed as plain methods for callers
		/// that use the class type directly.
		/// </summary>
		public virtual extern int get_SubtypeCode();
		public virtual extern void set_SubtypeCode([In] int SubtypeCode);
		public virtual extern void InitDefaultValues();
		/// <summary>
		/// IFeature re-declares the row members, so it needs its own explicit value, field, OID,
		/// table, Store and Delete mappings in addition to the IRow ones.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IFeature.get_Value([In] int Index);
		extern void IFeature.set_Value([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		extern IFields IFeature.Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool IFeature.HasOID
		{
			get;
		}
		extern long IFeature.OID
		{
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.ITable IFeature.Table
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern void IFeature.Store();
		extern void IFeature.Delete();
		/// <summary>
		/// get_Class returns the owning object class as an interface pointer. The explicit
		/// IObject.Class and IFeature.Class properties reach the same native member through their
		/// own interfaces.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IObjectClass get_Class();
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_ShapeCopy();
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Shape();
		public virtual extern void set_Shape([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();
		public virtual extern ESRI.ArcGIS.Geodatabase.esriFeatureType get_FeatureType();
		/// <summary>
		/// IFeatureBuffer repeats value, field and shape access. These explicit members keep
		/// buffer-typed callers separate from the public get_Shape and set_Shape.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IFeatureBuffer.get_Value([In] int Index);
		extern void IFeatureBuffer.set_Value([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		extern IFields IFeatureBuffer.Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.Geometry.IGeometry IFeatureBuffer.Shape
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// More parameterless notifications with no arguments to marshal.
		/// </summary>
		public virtual extern void InitShape();
		public virtual extern void OnSplit();
		public virtual extern void OnMerge();
		/// <summary>
		/// The invalid-field and invalid-rule queries return COM enumerators or field collections
		/// as interface pointers. The field-name overload passes its string as a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRule GetInvalidRules();
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRule GetInvalidRulesByField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);
		/// <summary>
		/// Validate returns a bool and hands back a BSTR through the out parameter. The marshaller
		/// converts it to a managed string and frees the native copy.
		/// </summary>
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);
		/// <summary>
		/// Enum arguments such as the draw phase and draw style cross as integers. The bool
		/// symbolInstalled is marshalled using the runtime's default COM conversion for booleans.
		/// </summary>
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol symbol, [In] bool symbolInstalled, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] ESRI.ArcGIS.Geodatabase.esriDrawStyle drawStyle);
		/// <summary>
		/// set_InvalidArea and get_InvalidArea pass the area object by interface pointer in each
		/// direction.
		/// </summary>
		public virtual extern void set_InvalidArea([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IInvalidArea InvalidArea);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IInvalidArea get_InvalidArea();
		/// <summary>
		/// DeleteSet, BeginMoveSet, MoveSet and RotateSet take their features as an ISet pointer,
		/// so the whole group crosses in one call. BeginMoveSet also returns a display-feedback
		/// object.
		/// </summary>
		public virtual extern void DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.IDisplayFeedback BeginMoveSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Start);
		public virtual extern void MoveSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		public virtual extern void RotateSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double Angle);
		/// <summary>
		/// Split returns an ISet, and SplitAttributes takes the base feature as an IFeature
		/// pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ISet Split([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);
		public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature baseFeature);
		/// <summary>
		/// IFeatureEdit2 declares the same edit members again. These explicit mappings bind them
		/// for IFeatureEdit2 callers, while the public versions serve callers using the class type.
		/// </summary>
		extern void IFeatureEdit2.DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Display.IDisplayFeedback IFeatureEdit2.BeginMoveSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Start);
		extern void IFeatureEdit2.MoveSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		extern void IFeatureEdit2.RotateSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double Angle);
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.ISet IFeatureEdit2.Split([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);
		extern void IFeatureEdit2.SplitAttributes([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature baseFeature);
		/// <summary>
		/// SplitWithUpdate has only this public declaration. Through an interface it is reached
		/// only via the interface that defines it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ISet SplitWithUpdate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		/// <summary>
		/// The annotation element is exposed only through an IAnnotationFeature2 reference. The
		/// setter passes the IElement pointer in one direction.
		/// </summary>
		extern IElement IAnnotationFeature2.Annotation
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// LinkedFeatureID is a 32-bit int, narrower than the 64-bit OID above. Values beyond the
		/// int range cannot be carried by this property.
		/// </summary>
		extern int IAnnotationFeature2.LinkedFeatureID
		{
			get;
			[param: In]
			set;
		}
		/// <summary>
		/// get_ShapeChanged and get_OriginalShape give the shape's change flag and its earlier
		/// geometry as separate calls.
		/// </summary>
		public virtual extern bool get_ShapeChanged();
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_OriginalShape();
		/// <summary>
		/// SimplifyGeometry appears once publicly and once explicitly for IFeatureSimplify2. Both
		/// forward to the native object.
		/// </summary>
		public virtual extern void SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		extern void IFeatureSimplify2.SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		/// <summary>
		/// Returns a bool and fills the out enum with a reason value. The enum is marshalled as an
		/// integer.
		/// </summary>
		public virtual extern bool get_IsSimpleGeometry([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, out ESRI.ArcGIS.Geometry.esriNonSimpleReasonEnum reason);
		/// <summary>
		/// Project takes the target spatial reference as an interface pointer.
		/// </summary>
		public virtual extern void Project([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference outputSR);
		/// <summary>
		/// These related-object callbacks pass the relationship class plus the changed objects, as
		/// single IObject pointers or ISet groups. The move variants add a line, and the rotate
		/// variants add an origin point and an angle as a double.
		/// </summary>
		public virtual extern void RelatedObjectChanged([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged);
		public virtual extern void RelatedObjectMoved([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		public virtual extern void RelatedObjectSetMoved([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		public virtual extern void RelatedObjectRotated([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
		public virtual extern void RelatedObjectSetRotated([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
		/// <summary>
		/// get_ValueChanged and get_OriginalValue are index-based like get_Value. The original
		/// value returns as a VARIANT.
		/// </summary>
		public virtual extern bool get_ValueChanged([In] int Index);
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);
		/// <summary>
		/// Compares against another IRow passed by interface pointer and returns a bool.
		/// </summary>
		public virtual extern bool get_IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow otherRow);
		/// <summary>
		/// The Guid is passed by ref so it crosses as a pointer to the interface identifier, the
		/// form COM expects for an IID argument.
		/// </summary>
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		/// <summary>
		/// The enumerator comes back through the out parameter, not a return value.
		/// FindConnectionPoint also takes the interface Guid by ref.
		/// </summary>
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
		#endregion

		// IFeature members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IObjectClass IFeature.Class { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IObject members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// The IObject mappings repeat HasOID, OID and Table so that IObject-typed callers bind to
		/// their own slots, as the IRow and IFeature versions do above.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IObject.HasOID { get; }
		extern long ESRI.ArcGIS.Geodatabase.IObject.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IRow members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
