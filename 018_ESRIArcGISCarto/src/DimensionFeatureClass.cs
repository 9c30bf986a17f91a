/*
 * Declares a creatable COM feature object for .NET callers in which every member is extern, so
 * there is no managed body and each call goes to the COM object identified by the class GUID. The
 * class implements many overlapping row, object and feature interfaces. A member shared by several
 * of them, such as value access, Fields, OID, Table, Store, Delete or Shape, is declared once as
 * public virtual and repeated as an explicit implementation for each other interface, so each
 * interface has its own declaration. Marshalling attributes fix the wire form: object values
 * travel as VARIANTs, strings as BSTRs and interface types as interface pointers. The class
 * declares no fields, so it keeps no state on the managed side.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport marks the class as having no managed implementation. ClassInterfaceType.None
	/// suppresses an automatic class interface, so callers reach members only through the listed
	/// interfaces. The Guid is the class identifier used when new creates the underlying COM
	/// object.
	/// </summary>
	[
	ComImport,
	ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	Guid("496764FC-E0C9-11D3-80CE-00C04F601565")
	]
	public class DimensionFeatureClass : DimensionFeature, IRowBuffer, IRow, IRowEdit, IRowEvents, IValidate, IRowSubtypes, IObject, IRelatedObjectEvents, IFeature, IFeatureBuffer, IFeatureDraw, IFeatureEdit, IFeatureEdit2, IFeatureChanges, IFeatureEvents, IDimensionFeature, IRowChanges, ISupportErrorInfo, IRowCompare, IFeatureSimplify, IFeatureSimplify2, IFeatureProject
	{
		# region IRowBuffer Members

		/// <summary>
		/// The VARIANT result arrives as a boxed managed value, so callers must cast or convert it
		/// to the field's actual type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int Index);

		/// <summary>
		/// Value is converted to a VARIANT before the call, so it must be of a type the interop
		/// marshaller can map.
		/// </summary>
		public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

		public virtual extern IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] get;}

		# endregion

		# region IRow Members

		/// <summary>
		/// These repeat the public IRowBuffer members so that a call made through an IRow reference
		/// is bound to an IRow declaration rather than to the IRowBuffer one.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRow.get_Value([In] int Index);

		extern void IRow.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

		extern IFields IRow.Fields{ [return: MarshalAs(UnmanagedType.Interface)] get;}

		# endregion

		# region IRowEdit Members

		/// <summary>
		/// With no MarshalAs attribute, bool uses the COM interop default, VARIANT_BOOL, as do the
		/// other unattributed bool members below.
		/// </summary>
		public virtual extern bool HasOID{get;}

		public virtual extern long OID{get;}

		public virtual extern ITable Table{ [return: MarshalAs(UnmanagedType.Interface)] get;}

		/// <summary>
		/// Store and Delete are public here and are declared again explicitly under IObject and
		/// IFeature.
		/// </summary>
		public virtual extern void Store();

		public virtual extern void Delete();

		# endregion

		# region IRowEvents Members

		/// <summary>
		/// The public DeleteSet belongs to IRowEvents, which is why the identical signature appears
		/// again as explicit IFeatureEdit and IFeatureEdit2 members further down.
		/// </summary>
		public virtual extern void DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ISet Rows);

		public virtual extern void OnChanged();

		public virtual extern void OnDelete();

		public virtual extern void OnInitialize();

		public virtual extern void OnNew();

		public virtual extern void OnValidate();

		# endregion


		# region IValidate Members

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRules();

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRulesByField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// The message comes back as an out BSTR and is turned into a managed string alongside the
		/// bool result.
		/// </summary>
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);

		# endregion

		# region IRowSubtypes Members

		/// <summary>
		/// [param: In] on the setter applies to the value being assigned, not to a method argument.
		/// </summary>
		public virtual extern int SubtypeCode{get; [param: In] set;}

		public virtual extern void InitDefaultValues();

		# endregion

		#region IObject Members
		/// <summary>
		/// IObject repeats the IRow-style members explicitly, leaving Class as its only public
		/// member in this region.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IObject.get_Value([In] int Index);

		extern void IObject.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		
		extern IFields IObject.Fields { [return: MarshalAs(UnmanagedType.Interface)] get;}

        extern bool IObject.HasOID { get;}
        extern long IObject.OID { get;}
        extern ITable IObject.Table { [return: MarshalAs(UnmanagedType.Interface)] get;}
        extern void IObject.Store();
        extern void IObject.Delete();

		/// <summary>
		/// The attribute sits on the get accessor because the interface pointer is the accessor's
		/// return value.
		/// </summary>
		public virtual extern IObjectClass Class
		{
		   [return: MarshalAs(UnmanagedType.Interface)]
		   get;
		}
		#endregion
	 
		#region IRelatedObjectEvents Members
		public virtual extern void RelatedObjectChanged([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		public virtual extern void RelatedObjectMoved([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In, MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		public virtual extern void RelatedObjectSetMoved([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In, MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		public virtual extern void RelatedObjectRotated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		public virtual extern void RelatedObjectSetRotated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In, MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);
		#endregion

		#region IFeature Members

		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IFeature.get_Value([In] int Index);

		extern void IFeature.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);


		extern IFields IFeature.Fields { [return: MarshalAs(UnmanagedType.Interface)] get;}

        extern bool IFeature.HasOID { get;}
        extern long IFeature.OID { get;}
        extern ITable IFeature.Table { [return: MarshalAs(UnmanagedType.Interface)] get;}
        extern void IFeature.Store();
        extern void IFeature.Delete();

        /// <summary>
        /// The explicit IFeature.Class shares the signature of the public Class declared under
        /// IObject.
        /// </summary>
        extern IObjectClass IFeature.Class { [return: MarshalAs(UnmanagedType.Interface)] get;}

		/// <summary>
		/// Shape, ShapeCopy and Extent all hand back interface pointers wrapped as managed
		/// interface references.
		/// </summary>
		public virtual extern IGeometry ShapeCopy
		{
		   [return: MarshalAs(UnmanagedType.Interface)]
		   get;
		}

		/// <summary>
		/// Each accessor carries its own marshalling attribute: return: for the getter, param: for
		/// the value passed to the setter.
		/// </summary>
		public virtual extern IGeometry Shape
		{
		   [return: MarshalAs(UnmanagedType.Interface)]
		   get;
		   [param: In, MarshalAs(UnmanagedType.Interface)]
		   set;
		}

		public virtual extern IEnvelope Extent
		{
		   [return: MarshalAs(UnmanagedType.Interface)]
		   get;
		}

		public virtual extern esriFeatureType FeatureType
		{
		   get;
		}
		#endregion

		#region IFeatureBuffer Members

		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IFeatureBuffer.get_Value([In] int Index);

		extern void IFeatureBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		
		extern IFields IFeatureBuffer.Fields{ [return: MarshalAs(UnmanagedType.Interface)] get;}

		/// <summary>
		/// IFeatureBuffer gets its own Shape declaration because the public Shape above is bound to
		/// IFeature.
		/// </summary>
		extern IGeometry IFeatureBuffer.Shape
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)] set;
		}

		#endregion

		#region IFeatureDraw Members
		/// <summary>
		/// The bools here, symbolInstalled included, are marshalled with the COM default,
		/// VARIANT_BOOL.
		/// </summary>
		public virtual extern void Draw([In] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In] bool symbolInstalled, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle drawStyle);
		#endregion

		#region IFeatureEvents Members
		/// <summary>
		/// The setter is listed before the getter, but accessor order inside a C# property does not
		/// change which interface member each one implements.
		/// </summary>
		public virtual extern IInvalidArea InvalidArea
		{
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		#endregion

		#region IFeatureEdit Members
		/// <summary>
		/// Explicit because the public DeleteSet is already bound to IRowEvents.
		/// </summary>
		extern void IFeatureEdit.DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ISet Rows);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDisplayFeedback BeginMoveSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] IPoint Start);

		public virtual extern void MoveSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		public virtual extern void RotateSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] double Angle);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet Split([In, MarshalAs(UnmanagedType.Interface)] IGeometry point);

		public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)]IFeature baseFeature);
		#endregion

		#region IFeatureEdit2 Members
		/// <summary>
		/// IFeatureEdit2 restates every IFeatureEdit member explicitly, so SplitWithUpdate below is
		/// its only public addition.
		/// </summary>
		extern void IFeatureEdit2.DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ISet Rows);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDisplayFeedback IFeatureEdit2.BeginMoveSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] IPoint Start);

		extern void IFeatureEdit2.MoveSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		extern void IFeatureEdit2.RotateSet([In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] double Angle);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISet IFeatureEdit2.Split([In, MarshalAs(UnmanagedType.Interface)] IGeometry point);

		extern void IFeatureEdit2.SplitAttributes([MarshalAs(UnmanagedType.Interface)]IFeature baseFeature);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet SplitWithUpdate([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
		#endregion

		#region IFeatureChanges Members
		public virtual extern bool ShapeChanged
		{
			get;
		}

		public virtual extern IGeometry OriginalShape
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern void InitShape();

		public virtual extern void OnSplit();

		public virtual extern void OnMerge();

		/// <summary>
		/// COM parameterized properties appear as get_ methods because C# cannot declare named
		/// indexed properties.
		/// </summary>
		public virtual extern bool get_ValueChanged([In] int Index);

		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);
		#endregion

		# region ISupportErrorInfo Members

		/// <summary>
		/// riid is passed by reference because the COM signature takes a pointer to the interface
		/// identifier.
		/// </summary>
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		# endregion

		#region IRowCompare Members
		/// <summary>
		/// Parameterized property exposed as a method taking the row to compare with.
		/// </summary>
		public virtual extern bool get_IsEqual([In, MarshalAs(UnmanagedType.Interface)] IRow otherRow);
		#endregion

		#region IFeatureSimplify Members
		public virtual extern void SimplifyGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
		#endregion

		#region IFeatureSimplify2 Members

		/// <summary>
		/// Explicit because the public SimplifyGeometry is already bound to IFeatureSimplify.
		/// </summary>
		extern void IFeatureSimplify2.SimplifyGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// reason is an out enum filled in by the COM object alongside the bool result.
		/// </summary>
		public virtual extern bool get_IsSimpleGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, out esriNonSimpleReasonEnum reason);
		#endregion

		#region IFeatureProject Members
		/// <summary>
		/// outputSR crosses as an interface pointer to the spatial reference to project into.
		/// </summary>
		public virtual extern void Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference outputSR);
		#endregion
	}
}
