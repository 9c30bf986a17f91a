/*
 * Declares three COM-imported wrapper classes over geodatabase objects. The first is an annotation
 * feature that exposes row, feature, editing, validation, drawing and relationship-event
 * interfaces. The second is a cursor that reads and writes rows, and the third is a browse-options
 * object that persists to streams and XML. No member has a C# body: every one is extern, so the
 * runtime forwards each call to the COM object behind the instance and converts arguments as the
 * MarshalAs attributes direct. Many operations are declared twice, as a public virtual method and
 * as an explicit interface member, so the static type of the caller's reference decides which
 * declaration binds. Data crosses as COM interface pointers, VARIANTs boxed as object, and BSTR
 * strings.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Because the class is ComImport, constructing it with new makes the runtime create the COM
	/// object registered under this Guid. With ClassInterfaceType.None no extra class interface is
	/// generated, so callers reach members through the listed interfaces or the public virtual
	/// methods.
	/// </summary>
	[Guid("9C285DE9-6A15-11D3-9F58-00C04F6BDDD9")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CoverageAnnotationFeatureClass : CoverageAnnotationFeature, IRow, IRowBuffer, IRowEvents, IRowSubtypes, IRowChanges, IRowCompare, IFeature, IFeatureBuffer, IFeatureEvents, IValidate, IFeatureDraw, IFeatureEdit, IFeatureEdit2, IFeatureChanges, IFeatureSimplify, IFeatureSimplify2, ICoverageAnnotationFeature, IRelatedObjectEvents, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, IFeatureProject
	{
        /// <summary>
        /// Explicit implementation, so the subtype code can only be read or written through an
        /// IRowSubtypes reference; the int passes to the COM object as is.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Get-only; the envelope arrives as a COM interface pointer and is handed to the caller as
		/// IEnvelope.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Both accessors pass the geometry as a COM interface pointer; the setter's [In] marks it
		/// as flowing only into the COM object.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// HasOID and OID are read through an IRow reference; OID comes back as a 64-bit long.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }


		/// <summary>
		/// Public entry point for Store on a class reference; a caller holding an IFeature
		/// reference binds to the explicit IFeature.Store below instead, and both forward to this
		/// same COM instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		/// <summary>
		/// Delete follows the same pattern as Store, with an explicit IFeature twin further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// These On members are public virtual and take no arguments, so they can be called on a
		/// class reference without casting to an interface.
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
		/// No arguments and no result; any defaults it applies are set inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitDefaultValues();

		/// <summary>
		/// SpecialName with the get_ prefix marks a property-style accessor that takes a field
		/// index. The value comes back as a VARIANT boxed into object, so callers cast it to the
		/// field's type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern object get_OriginalValue([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.Store();

		/// <summary>
		/// Bound only when Delete is called through an IFeature reference; a class reference binds
		/// to the public Delete above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.Delete();

		/// <summary>
		/// Indexer reachable only through IFeatureBuffer. Both the getter and the setter move the
		/// field value as a VARIANT, so a boxed number or string travels through object.
		/// </summary>
		extern object IFeatureBuffer.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Get-only field collection, reached only through an IFeatureBuffer reference.
		/// </summary>
		extern IFields IFeatureBuffer.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Same getter and setter pair as IFeature.Shape, declared separately so that an
		/// IFeatureBuffer reference binds here.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry IFeatureBuffer.Shape
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}



		/// <summary>
		/// InitShape, OnSplit and OnMerge are public virtual, take no arguments and return nothing;
		/// all of their work happens inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitShape();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSplit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMerge();

		/// <summary>
		/// GetInvalidFields, GetInvalidRules and GetInvalidRulesByField return COM collections as
		/// interface pointers; the by-field form sends FieldName as a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IFields GetInvalidFields();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumRule GetInvalidRules();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumRule GetInvalidRulesByField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);


		/// <summary>
		/// Returns the pass/fail flag as bool and delivers the message through the out BSTR, which
		/// the marshaler turns into a managed string after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);

		/// <summary>
		/// All six arguments are inputs. The enums and the bool pass by value, while the display,
		/// symbol and geometry pass as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol symbol, [In] bool symbolInstalled, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] esriDrawStyle drawStyle);

		/// <summary>
		/// The set-based edit operations take an ISet of features. Each is declared public here and
		/// again below as an explicit IFeatureEdit2 member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Display.IDisplayFeedback BeginMoveSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Start);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double Angle);

		/// <summary>
		/// Split sends the geometry in as an interface pointer and returns an ISet interface
		/// pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.ISet Split([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);

		/// <summary>
		/// SplitAttributes takes the base feature as an IFeature interface pointer and returns
		/// nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);


		/// <summary>
		/// These are the explicit IFeatureEdit2 twins of the public set operations; a caller
		/// holding an IFeatureEdit2 reference binds to them rather than to the public methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Display.IDisplayFeedback IFeatureEdit2.BeginMoveSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Start);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.MoveSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.RotateSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double Angle);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.esriSystem.ISet IFeatureEdit2.Split([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureEdit2.SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);

		/// <summary>
		/// Unlike Split, SplitWithUpdate has no explicit twin in this class, so class and interface
		/// callers both reach this one declaration.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.ISet SplitWithUpdate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);


		/// <summary>
		/// Public form of SimplifyGeometry; an IFeatureSimplify2 reference binds to the explicit
		/// declaration below, and both take the geometry as an input interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);


		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureSimplify2.SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);


		/// <summary>
		/// The relationship callbacks pass the relationship class and the changed objects as
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectChanged([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		/// <summary>
		/// Each set variant takes two ISet arguments: the objects that need to change and the
		/// objects that changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		/// <summary>
		/// Origin and Angle carry no ref or out, so they pass by value into the COM object like the
		/// parameters marked [In].
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);


		/// <summary>
		/// riid is passed by reference as a Guid; [In] makes the marshaler treat it as input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);



		/// <summary>
		/// Takes the target spatial reference as an input interface pointer and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Project([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference outputSR);

		// IRowBuffer members, as callers in other parts implement them.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// The setter takes the field index and a VARIANT-marshaled object; the getter above
		/// returns the value the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Get-only field collection, reached only through an IRowBuffer reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IFeature members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IFeature.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// The IFeature, IObject and IRow groups repeat the same index-based accessors, so a
		/// reference of each interface type binds to its own declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IFeature.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IFeature.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IFeature.HasOID { get; }
		/// <summary>
		/// As in the IRow group above, OID is returned as a 64-bit long.
		/// </summary>
		extern long IFeature.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable IFeature.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.IObjectClass IFeature.Class { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IObject members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.Geodatabase.IObject.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// Same index and VARIANT contract as the IRowBuffer setter, bound for IObject references.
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
		/// <summary>
		/// Same contract again, bound for IRow references.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Wraps the COM cursor registered under this Guid; unlike the other two classes, it carries no
	/// TypeLibType attribute.
	/// </summary>
	[Guid("AF10D719-A61B-11D4-A64C-0008C711C8C1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class CursorClass : Cursor, ICursor
	{

		/// <summary>
		/// Sends the field name as a BSTR and returns the field's index as an int, the same index
		/// type that the row value accessors take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Each call returns a row as an IRow interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRow NextRow();

		/// <summary>
		/// UpdateRow takes the row to write as an input interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateRow([In][MarshalAs(UnmanagedType.Interface)] IRow Row);

		/// <summary>
		/// DeleteRow has no parameters, so any row it acts on is known only to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteRow();

		/// <summary>
		/// The buffer goes in as an interface pointer and the result comes back as a VARIANT boxed
		/// in object, so callers cast it to the type they expect.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object InsertRow([In][MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);

		/// <summary>
		/// Flush takes no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Flush();

		/// <summary>
		/// Unlike the explicit field properties elsewhere, this one is public virtual, so it can be
		/// read from a class reference.
		/// </summary>
		public virtual extern IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Created by this Guid, with FCanCreate marking it creatable. The listed interfaces cover XML
	/// serialization, stream persistence and version support.
	/// </summary>
	[Guid("0592F426-4F2C-4016-ADC7-0A84ED2E1BC0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DEBrowseOptionsClass : DEBrowseOptions, IDEBrowseOptions, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{

		/// <summary>
		/// Serialize and Deserialize both take a single IXMLSerializeData interface pointer, which
		/// the COM object writes to or reads from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);



		/// <summary>
		/// Public form that serves class references; an IPersistStream reference binds to the
		/// explicit GetClassID below, and both fill the out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);


		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);


		/// <summary>
		/// Takes no arguments and returns nothing to managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load takes an IStream to read from and Save takes one to write to; fClearDirty is passed
		/// as an int rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back through an out _ULARGE_INTEGER struct that the COM object fills.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);


		/// <summary>
		/// IsSupportedAtVersion and ConvertToSupportedObject both take the document version as an
		/// elteLixVersion value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// The result comes back as a VARIANT boxed in object, so callers check its type before
		/// use.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);


		/// <summary>
		/// SpecialName with the get_ prefix marks a property-style accessor; the BSTR result is
		/// converted to a managed string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern string get_MinNamespaceSupported();
	}

}
