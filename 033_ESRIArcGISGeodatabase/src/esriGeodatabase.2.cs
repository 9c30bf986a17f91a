/*
 * Declares managed wrappers for four COM classes of the geodatabase library: a raster catalog
 * helper, a raster catalog item, a raster catalog name and a raster dataset name. Each class is
 * marked ComImport with a fixed Guid, so creating one with new asks COM for the object with that
 * class identifier. Every member is extern, so calls go to the COM object and there are no C#
 * bodies. No state is held on the managed side. Data crosses the boundary only as the marshaling
 * attributes describe: strings as BSTRs, interfaces as interface pointers and object values as
 * VARIANTs. Some members appear twice, once public and once as an explicit interface
 * implementation, and which one runs depends on the reference type the caller holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
	/// object only through RasterCatalogHelper, IRasterCatalogHelper and IRasterCatalogHelper2.
	/// FCanCreate marks the class as creatable.
	/// </summary>
	[ComImport]
	[Guid("04D7FADE-B9E6-4B18-AA22-B424A17E7FB5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterCatalogHelperClass : RasterCatalogHelper, IRasterCatalogHelper, IRasterCatalogHelper2
	{
		/// <summary>
		/// The catalog is passed in as an interface pointer and nothing comes back. Because the
		/// signature keeps no HRESULT, a failing HRESULT from the COM side arrives as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateFootprint([In][MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog);

		/// <summary>
		/// This public version is reached through a class reference or an IRasterCatalogHelper
		/// reference. The explicit IRasterCatalogHelper2 version below has the identical signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateFootprintSpatialReference([In][MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog);

		/// <summary>
		/// A caller holding an IRasterCatalogHelper2 reference lands on this explicit stub, not on
		/// the public UpdateFootprint above, even though both pass the catalog the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterCatalogHelper2.UpdateFootprint([In][MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog);

		/// <summary>
		/// This is the IRasterCatalogHelper2 route for the spatial-reference update. It is kept
		/// separate from the public method so each interface has its own entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterCatalogHelper2.UpdateFootprintSpatialReference([In][MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog);

		/// <summary>
		/// Where is marshaled as a BSTR and onlyIfEmpty as a COM boolean. Cancel is passed through
		/// as an ITrackCancel interface pointer, and all four arguments are in-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateFootprintEx([In][MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog, [In][MarshalAs(UnmanagedType.BStr)] string Where, [In] bool onlyIfEmpty, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel cancel);
	}

	/// <summary>
	/// Besides the raster catalog item interfaces, this wrapper implements the full row, object and
	/// feature interfaces. The same instance can therefore be stored, edited, drawn, validated or
	/// reprojected, depending on the interface the caller casts to. Members that share a name
	/// across interfaces, such as values, fields, OID and table, each get their own explicit stub
	/// here.
	/// </summary>
	[ComImport]
	[Guid("3EAA2478-5332-40F8-8FA8-62382390A3BA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterCatalogItemClass : RasterCatalogItem, IRasterCatalogItem, IRasterCatalogItem2, IFeature, IFeatureBuffer, IFeatureChanges, IFeatureDraw, IFeatureEdit, IFeatureEvents, IFeatureSimplify, IFeatureSimplify2, IRelatedObjectEvents, IRowChanges, IRowCompare, IRowEdit, IRowEvents, IRowSubtypes, IValidate, ISupportErrorInfo, IFeatureProject
	{
        /// <summary>
        /// Both accessors go directly to the COM object. As an explicit implementation, the
        /// property is reachable only through an IRowSubtypes reference.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// This is get-only and returns the envelope as an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// The enum value is returned by value, with no marshaling attribute needed.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// This Shape belongs to IFeature only. The IFeatureBuffer.Shape further down is a separate
		/// explicit member with its own getter and setter.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Unlike Shape above it is get-only, so IFeature callers have no setter on this route.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Reached only through an IObject reference, this returns the owning class as an interface
		/// pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The OID is surfaced as a 64-bit long on this IRow route.
		/// </summary>
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// This is the IRasterCatalogItem2 route to the dataset. The
		/// IRasterCatalogItem.RasterDataset declared further down is a distinct explicit member.
		/// </summary>
		extern IRasterDataset IRasterCatalogItem2.RasterDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter takes the dataset in-only as an interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Being public, it implements Store for every listed interface that declares it, because
		/// no explicit counterpart exists here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		/// <summary>
		/// Like Store, this one public stub serves every listed interface that declares Delete.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// Field values travel as VARIANTs in both directions, since UnmanagedType.Struct on object
		/// means VARIANT. The index is passed as a plain int.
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
		/// This Fields property is read through IFeatureBuffer. IRowBuffer, IFeature, IObject and
		/// IRow each have their own explicit Fields below.
		/// </summary>
		extern IFields IFeatureBuffer.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This is the buffer-side Shape, kept separate from IFeature.Shape so each interface
		/// resolves to its own stub.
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
		/// All six arguments are in-only. The phase and style are enums passed by value, and
		/// symbolInstalled is marshaled as a COM boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In] bool symbolInstalled, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle drawStyle);

		/// <summary>
		/// This public DeleteSet serves callers using the class or IFeatureEdit. A caller holding
		/// IRowEdit reaches the explicit IRowEdit.DeleteSet further down instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ISet Rows);

		/// <summary>
		/// The feedback object comes back as an interface pointer, and the set and start point go
		/// in as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDisplayFeedback BeginMoveSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] IPoint Start);

		/// <summary>
		/// The move is described by an ILine passed in, not by separate offsets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// Angle is a double passed by value, and Origin is an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] double Angle);

		/// <summary>
		/// The argument is typed IGeometry even though it is named point. The result is returned as
		/// an ISet interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet Split([In][MarshalAs(UnmanagedType.Interface)] IGeometry point);

		/// <summary>
		/// baseFeature has no In attribute, but by-value interface parameters marshal in-only by
		/// default, so the direction is unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitShape();

		/// <summary>
		/// It takes no arguments and returns nothing, like OnMerge below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSplit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMerge();

		/// <summary>
		/// The public version serves IFeatureSimplify and class references.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// A caller holding IFeatureSimplify2 reaches this explicit stub instead of the public
		/// SimplifyGeometry above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureSimplify2.SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectChanged([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		/// <summary>
		/// The related object and the move vector are both passed as interface pointers, all
		/// in-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In][MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// moveVector lacks the In attribute that the other parameters carry. As a by-value
		/// interface pointer it still marshals in-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		/// <summary>
		/// Origin and Angle carry no attributes. They are by-value, so they flow in only: Origin as
		/// an interface pointer, Angle as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		/// <summary>
		/// The SpecialName get_ prefix makes this the accessor of an indexed property. It returns
		/// the value for the given index as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);

		/// <summary>
		/// This explicit IRowEdit version shadows the public DeleteSet for callers holding an
		/// IRowEdit reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowEdit.DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ISet Rows);

		/// <summary>
		/// The event hooks from here down take no arguments and return nothing, so any failure is
		/// visible only as an exception.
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
		/// The result is an IFields interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRules();

		/// <summary>
		/// FieldName is marshaled as a BSTR, and the matching rules come back as an IEnumRule
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRulesByField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// The boolean result is returned directly. ErrorMessage comes back as an out BSTR, which
		/// the marshaler converts to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);

		/// <summary>
		/// riid is passed by reference but marked In, so no value is copied back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// The target spatial reference is passed in as an interface pointer, and nothing is
		/// returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Project([In][MarshalAs(UnmanagedType.Interface)] ISpatialReference outputSR);

		// IRowBuffer members, as callers in other parts implement them.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// Value goes in as a VARIANT at the given index. This stub is reached only through an
		/// IRowBuffer reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// This Fields route is used only by callers holding an IRowBuffer reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IRasterCatalogItem members, as its derived interfaces and callers carry them.
		extern IRasterDataset IRasterCatalogItem.RasterDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

		// IFeature members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IFeature.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// This is the IFeature copy of the value setter, separate from the IRowBuffer, IObject and
		/// IRow copies.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IFeature.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Fields, HasOID, OID, Table and Class repeat the IObject and IRow surface, so
		/// IFeature-typed callers resolve to their own explicit entries.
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
		/// This setter is reached only through an IObject reference, and the value is marshaled as
		/// a VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// This IObject Fields accessor returns an interface pointer, like its siblings on the
		/// other interfaces.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IObject.HasOID { get; }
		extern long ESRI.ArcGIS.Geodatabase.IObject.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IRow members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.Geodatabase.IRow.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IRow callers set values through this stub, and the value is passed as a VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// This wraps the name object of a raster catalog. It combines dataset and feature-class
	/// naming, IPersistStream storage, metadata and model information, and Open returns the
	/// referenced object as a bare IUnknown.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("33FF62FC-D7D6-48E8-82D9-77C0AADBF5D1")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterCatalogNameClass : RasterCatalogName, IRasterCatalogName, IName, IDatasetName, ITableName, IObjectClassName, IFeatureClassName, IModelInfo, IPersist, IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo, ITopologyClassName
	{
        /// <summary>
        /// This explicit NameString property is reached through an IName reference. The public
        /// get_NameString and set_NameString methods below offer a second route through the class.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Through SpecialName, this and get_NameString form a NameString property pair on the
		/// class itself. The string travels as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_NameString([In][MarshalAs(UnmanagedType.BStr)] string NameString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_NameString();

		/// <summary>
		/// The result is marshaled as IUnknown and typed object, so callers must cast it to the
		/// interface they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();

		/// <summary>
		/// This public GetClassID serves IPersist and class references. The Guid is written to the
		/// out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// A caller holding IPersistStream lands on this explicit copy, not the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		/// <summary>
		/// It is declared void, so a caller learns only whether the call threw and receives no
		/// status value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// The state is read from the given IStream, which is passed in as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is passed as an int, not as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back through an out _ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The action enum and the interval int are both passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		// IDatasetName members, as callers in other parts implement them.
		extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Type is get-only, unlike Name and Category.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		/// <summary>
		/// Subset names come back as an IEnumDatasetName pointer, get-only.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		// IFeatureClassName members, as callers in other parts implement them.
		extern ESRI.ArcGIS.Geometry.esriGeometryType IFeatureClassName.ShapeType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// The feature dataset name is both read and written as an IDatasetName interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IDatasetName IFeatureClassName.FeatureDatasetName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geodatabase.esriFeatureType IFeatureClassName.FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// The shape field name travels as a BSTR in both directions.
		/// </summary>
		extern string IFeatureClassName.ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This is reached only through an IModelInfo reference, and ModelName is a BSTR in both
        /// directions.
        /// </summary>
        extern string IModelInfo.ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Being public, this one property serves every listed interface that declares Metadata.
        /// The property set moves as an IPropertySet pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

	/// <summary>
	/// This wraps the name object of a raster dataset. It shares the naming, stream persistence and
	/// metadata surface of the catalog name, and adds file stat and size, container naming and
	/// document version support.
	/// </summary>
	[ComImport]
	[Guid("75BCE6E2-8AF5-478E-8892-FA45CA50AF4D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterDatasetNameClass : RasterDatasetName, IName, IDatasetName, IPersistStream, IRasterDatasetName, IMetadata, IMetadataEdit, INativeTypeInfo, IDatasetNameFileStat, IDatasetNameFileSize, IRasterDatasetContainerName, IDocumentVersionSupportGEN
	{
        /// <summary>
        /// This is the explicit IName route, and the public get_NameString and set_NameString below
        /// give class-level access.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The string is marshaled as a BSTR, and SpecialName pairs this method with
		/// get_NameString.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_NameString([In][MarshalAs(UnmanagedType.BStr)] string NameString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_NameString();

		/// <summary>
		/// As with the catalog name, the opened object is returned as IUnknown and must be cast by
		/// the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();

		/// <summary>
		/// This single public GetClassID serves IPersistStream here, because no explicit copy is
		/// declared on this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// It is declared void, so only an exception signals a problem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int flag passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size is returned through an out _ULARGE_INTEGER.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		/// <summary>
		/// docVersion is an elteLixVersion enum passed by value, and the answer is returned as a
		/// boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		/// <summary>
		/// The converted object is returned as a VARIANT (UnmanagedType.Struct), so its runtime
		/// type depends on what the COM side places in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);

		// IDatasetName members, as callers in other parts implement them.
		extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Type is get-only here too, and the enum is returned by value.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		/// <summary>
		/// The subset names enumeration is returned as an interface pointer and cannot be set.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// This public Metadata property serves IMetadata and any other listed interface declaring
        /// Metadata, passing IPropertySet pointers both ways.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
